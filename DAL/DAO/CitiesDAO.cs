/*
 * Reads and writes rows of the SQLite table Cities by integer id, with each city carrying name,
 * active, customer_id and location_id. Insert and Update overwrite the entity's Customer_id from
 * DBHelper.GetGuidWorkingDirectory before binding parameters. Lookups send a SELECT to MakeCities,
 * which maps only the first row, or to MakeCitiesList, which maps every row, and both return null
 * when no row comes back. Each query method rethrows whatever DBHelper throws.
 */
using System;
using System.Data;
using System.Data.SQLite;
using BusinessEntities;
using System.Collections.Generic;
using DAL.Helper;
using DAL.DAOPartial;

namespace DAL.DAO
{
	public class CitiesDAO : EntityDAO
    {
		public CitiesDAO() { }


		/// <summary>
		/// Inserts one city and returns the rowid SQLite reports through last_insert_rowid,
		/// converted to int. The passed object's Customer_id is replaced first and stays replaced.
		/// </summary>
		public virtual int Insert(Cities citie)
		{
			int _result = -1;
			try
			{
                citie.Customer_id = DBHelper.GetGuidWorkingDirectory();
				string sqlStatement = 
					@"INSERT INTO Cities( 
					name,
					active,
					customer_id,
                    location_id
                    
					) VALUES (@name, @active, @customer_id, @location_id); select last_insert_rowid();";

				SQLiteParameter[] parameters = new SQLiteParameter[]
				{
					new SQLiteParameter("@name", citie.Name ?? string.Empty),
					new SQLiteParameter("@active", citie.Active.ToString()),
					new SQLiteParameter("@customer_id", citie.Customer_id.ToString()),
					new SQLiteParameter("@location_id", citie.Location_id.ToString())
				};

				// The INSERT and the rowid SELECT run as one command, so the scalar is the id of
				// the row just added.
				_result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, sqlStatement, parameters));
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return _result;
		}

		/// <summary>
		/// Rewrites name, active, customer_id and location_id for the row whose id equals citie.Id
		/// and returns DBHelper.ExecuteNonQuery's result.
		/// </summary>
		public virtual int Update(Cities citie)
		{
			int _result = -1;
			try
			{
                citie.Customer_id = DBHelper.GetGuidWorkingDirectory();
				// Only the id is concatenated into the SQL; all column values are bound as
				// parameters.
				string sqlStatement =
				@"UPDATE Cities SET name=@name" + 
					@" ,active=@active" + 
                    @", customer_id=@customer_id" +
                    @", location_id=@location_id" +
                    @" WHERE id=" + citie.Id + "";

				SQLiteParameter[] parameters = new SQLiteParameter[]
				{
					new SQLiteParameter("@name", citie.Name ?? string.Empty),
					new SQLiteParameter("@active", citie.Active.ToString()),
					new SQLiteParameter("@customer_id", citie.Customer_id.ToString()),
					new SQLiteParameter("@location_id", citie.Location_id.ToString())
				};
				
				_result = DBHelper.ExecuteNonQuery(CommandType.Text, sqlStatement, parameters);
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return _result;
		}



		/// <summary>
		/// Deletes the city with the given id and returns DBHelper.ExecuteNonQuery's result.
		/// </summary>
		public virtual int Delete(int id)
		{
			int _result = -1;
			try
			{
				string sqlStatement = @"DELETE from Cities WHERE id=" + id;
				_result = DBHelper.ExecuteNonQuery(CommandType.Text, sqlStatement);
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return _result;
		}


		

		/// <summary>
		/// Returns the city with that id, or null when none exists.
		/// </summary>
		public virtual Cities Select(int id)
		{
			Cities _Obj = null;

			try
			{
				string sqlStatement = @"Select * from Cities WHERE id=" + id + "";
				_Obj = MakeCities(sqlStatement);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _Obj;
		}


       /// <summary>
       /// Gives the unmapped table contents as a DataTable.
       /// </summary>
       public System.Data.DataTable SelectAllElementsIntoDataTable()
		{
			System.Data.DataTable _Obj = null;

			try
			{
				string sqlStatement = @"Select * from Cities ";
				_Obj = DBHelper.GetDataTable(CommandType.Text, sqlStatement);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _Obj;
		}


		/// <summary>
		/// Maps every city. The result is null, not an empty list, when the table has no rows.
		/// </summary>
		public virtual List<Cities> SelectAll()
		{
			List<Cities> _ObjList = null;
			try
			{
				string sqlStatement = "Select * from Cities ";
				_ObjList = MakeCitiesList(sqlStatement);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ObjList;
		}


		
		/// <summary>
		/// Maps only the first row of the result and leaves the method returning null on an empty
		/// result.
		/// </summary>
		protected virtual Cities MakeCities(string Statement)
		{
			Cities _Cities = null;
			System.Data.DataTable _dt = DBHelper.GetDataTable(CommandType.Text, Statement);
			if (_dt.Rows.Count > 0)
			{
                _Cities = new Cities();
                _Cities.Id = DBHelper.GetValue(_dt.Rows[0], "Id", 0);
                _Cities.Name = DBHelper.GetValue(_dt.Rows[0], "Name", string.Empty);
                // Active is written as its ToString text but read back with an integer fallback of
                // 0.
                _Cities.Active = DBHelper.GetValue(_dt.Rows[0], "Active", 0);
                _Cities.Customer_id = DBHelper.GetValue(_dt.Rows[0], "Customer_id", Guid.Empty);
                _Cities.Location_id = DBHelper.GetValue(_dt.Rows[0], "Location_id", 0);
			}

			return _Cities;
		}

		/// <summary>
		/// Builds one Cities object per row in table order. The list exists only when at least one
		/// row came back.
		/// </summary>
		protected virtual List<Cities> MakeCitiesList(string Statement)
		{
			List<Cities> _CitiesCollection = null;
			
			System.Data.DataTable _dt = DBHelper.GetDataTable(CommandType.Text, Statement);
			
			if (_dt.Rows.Count > 0)
			{
                _CitiesCollection = new List<Cities>() ;
                Cities _Cities;
				foreach (DataRow _dr in _dt.Rows)
				{
                    _Cities = new Cities();
                    _Cities.Id = DBHelper.GetValue(_dr, "Id", 0);
                    _Cities.Name = DBHelper.GetValue(_dr, "Name", string.Empty);
                    _Cities.Active = DBHelper.GetValue(_dr, "Active", 0);
                    _Cities.Customer_id = DBHelper.GetValue(_dr, "Customer_id", Guid.Empty);
                    _Cities.Location_id = DBHelper.GetValue(_dr, "Location_id", 0);
                    _CitiesCollection.Add(_Cities);
				}
            }
			
			return _CitiesCollection;
		}
    }
}
