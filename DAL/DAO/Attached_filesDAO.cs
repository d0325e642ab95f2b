/*
 * Reads and writes rows of the SQLite table Attached_files, each tied to a parent record by the
 * pair id_from_type and type. Lookups build a SELECT string and pass it to MakeAttached_files,
 * which maps only the first row, or to MakeAttached_filesList, which maps every row. Both of these
 * fetch a DataTable through DBHelper and return null when it has no rows. Insert and Update first
 * stamp the entity's Customer_id from DBHelper.GetGuidWorkingDirectory, bind SQLite parameters,
 * and store Date as an eight-digit yyyyMMdd string. Each query method rethrows whatever DBHelper
 * throws.
 */
using System;
using System.Data;
using System.Data.SQLite;
using BusinessEntities;
using System.Collections.Generic;
using DAL.Helper;

namespace DAL.DAO
{
	public class Attached_filesDAO
    {
		public Attached_filesDAO() { }


		/// <summary>
		/// Returns every attachment whose id_from_type and type both match, or null rather than an
		/// empty list when none match.
		/// </summary>
		public virtual List<Attached_files> SelectAllBy(int id_from_type, string type)
		{
			List<Attached_files> _ObjList = null;

			try
			{
				string sqlStatement;
                // Single quotes inside type are doubled so the value stays inside its SQL literal;
                // a null type becomes an empty string and so matches only rows stored with an
                // empty type.
                sqlStatement = "Select * from Attached_files where id_from_type='" + id_from_type.ToString() + "' and type='" + (type ?? string.Empty).Replace("'", "''") + "'" ;
				_ObjList = MakeAttached_filesList(sqlStatement);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ObjList;
		}

        /// <summary>
        /// Runs the same filter as SelectAllBy but keeps only the first returned row, or null when
        /// nothing matches; which row comes first is not fixed by the query.
        /// </summary>
        public virtual Attached_files SelectBy(int id_from_type, string type)
        {
            Attached_files _Obj = null;

            try
            {
                string sqlStatement;
                sqlStatement = "Select * from Attached_files where id_from_type='" + id_from_type.ToString() + "' and type='" + (type ?? string.Empty).Replace("'", "''") + "'" ;
                _Obj = MakeAttached_files(sqlStatement);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return _Obj;
        }

        /// <summary>
        /// Adds one row and returns the new id that SQLite reports through last_insert_rowid, which
        /// the same command selects after the INSERT.
        /// </summary>
        public virtual int Insert(Attached_files attached_file)
		{
			int _result = -1;
			try
			{
                // Overwrites whatever Customer_id the caller set, and the change stays on the
                // passed object after the call.
                attached_file.Customer_id = DBHelper.GetGuidWorkingDirectory();
				// Both statements run in one ExecuteScalar call, so the scalar returned is the
				// rowid of the row just inserted.
				string sqlStatement = 
					@"INSERT INTO Attached_files( 
					type,
					id_from_type,
					file_name,
					path,
                    date,
                    customer_id,
                    location_id 
                    
					) VALUES (@type, @id_from_type, @file_name, @path, @date, @customer_id, @location_id); select last_insert_rowid();";

				SQLiteParameter[] parameters = new SQLiteParameter[]
				{
					new SQLiteParameter("@type", attached_file.Type ?? string.Empty),
					new SQLiteParameter("@id_from_type", attached_file.Id_from_type.ToString()),
					new SQLiteParameter("@file_name", attached_file.File_name ?? string.Empty),
					new SQLiteParameter("@path", attached_file.Path ?? string.Empty),
					new SQLiteParameter("@date", attached_file.Date.ToString("yyyyMMdd")),
					new SQLiteParameter("@customer_id", attached_file.Customer_id.ToString()),
					new SQLiteParameter("@location_id", attached_file.Location_id.ToString())
				};

				// Convert.ToInt32 narrows the 64-bit SQLite rowid, so ids above Int32.MaxValue
				// would overflow.
				_result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, sqlStatement, parameters));
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return _result;
		}

		/// <summary>
		/// Rewrites all seven data columns of the row whose id equals attached_file.Id and returns
		/// DBHelper.ExecuteNonQuery's result. If no row has that id, nothing changes.
		/// </summary>
		public virtual int Update(Attached_files attached_file)
		{
			int _result = -1;
			try
			{
                attached_file.Customer_id = DBHelper.GetGuidWorkingDirectory();
				// Only the id is put into the text; every other value goes through the parameter
				// array below.
				string sqlStatement =
				@"UPDATE Attached_files SET type=@type" + 
					@" ,id_from_type=@id_from_type" + 
					@" ,file_name=@file_name" + 
					@" ,path=@path" + 
                    @" ,date=@date" + 
                    @", customer_id=@customer_id" +
                    @", location_id=@location_id" +
                    @" WHERE id=" + attached_file.Id + "";

				SQLiteParameter[] parameters = new SQLiteParameter[]
				{
					new SQLiteParameter("@type", attached_file.Type ?? string.Empty),
					new SQLiteParameter("@id_from_type", attached_file.Id_from_type.ToString()),
					new SQLiteParameter("@file_name", attached_file.File_name ?? string.Empty),
					new SQLiteParameter("@path", attached_file.Path ?? string.Empty),
					new SQLiteParameter("@date", attached_file.Date.ToString("yyyyMMdd")),
					new SQLiteParameter("@customer_id", attached_file.Customer_id.ToString()),
					new SQLiteParameter("@location_id", attached_file.Location_id.ToString())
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
		/// Removes the row with the given id and returns DBHelper.ExecuteNonQuery's result.
		/// </summary>
		public virtual int Delete(int id)
		{
			int _result = -1;
			try
			{
				string sqlStatement = @"DELETE from Attached_files WHERE id=" + id;
				_result = DBHelper.ExecuteNonQuery(CommandType.Text, sqlStatement);
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return _result;
		}


		

		/// <summary>
		/// Fetches one attachment by primary key, or null when no row has that id.
		/// </summary>
		public virtual Attached_files Select(int id)
		{
			Attached_files _Obj = null;

			try
			{
				string sqlStatement = @"Select * from Attached_files WHERE id=" + id + "";
				_Obj = MakeAttached_files(sqlStatement);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _Obj;
		}


       /// <summary>
       /// Returns the whole table as a raw DataTable, with no mapping into Attached_files objects.
       /// </summary>
       public System.Data.DataTable SelectAllElementsIntoDataTable()
		{
			System.Data.DataTable _Obj = null;

			try
			{
				string sqlStatement = @"Select * from Attached_files ";
				_Obj = DBHelper.GetDataTable(CommandType.Text, sqlStatement);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _Obj;
		}


		/// <summary>
		/// Maps every row of the table; callers get null, not an empty list, when the table is
		/// empty.
		/// </summary>
		public virtual List<Attached_files> SelectAll()
		{
			List<Attached_files> _ObjList = null;
			try
			{
				string sqlStatement = "Select * from Attached_files ";
				_ObjList = MakeAttached_filesList(sqlStatement);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _ObjList;
		}


		
		/// <summary>
		/// Runs Statement and maps only row 0. Each column gets a fallback of 0, empty string,
		/// DateTime.MinValue or Guid.Empty, passed to DBHelper.GetValue.
		/// </summary>
		protected virtual Attached_files MakeAttached_files(string Statement)
		{
			Attached_files _Attached_files = null;
			System.Data.DataTable _dt = DBHelper.GetDataTable(CommandType.Text, Statement);
			if (_dt.Rows.Count > 0)
			{
                _Attached_files = new Attached_files();
                _Attached_files.Id = DBHelper.GetValue(_dt.Rows[0], "Id", 0);
                _Attached_files.Type = DBHelper.GetValue(_dt.Rows[0], "Type", string.Empty);
                _Attached_files.Id_from_type = DBHelper.GetValue(_dt.Rows[0], "Id_from_type", 0);
                _Attached_files.File_name = DBHelper.GetValue(_dt.Rows[0], "File_name", string.Empty);
                _Attached_files.Path = DBHelper.GetValue(_dt.Rows[0], "Path", string.Empty);
				_Attached_files.Date = DBHelper.GetValue(_dt.Rows[0], "Date", DateTime.MinValue);
                _Attached_files.Customer_id = DBHelper.GetValue(_dt.Rows[0], "Customer_id", Guid.Empty);
                _Attached_files.Location_id = DBHelper.GetValue(_dt.Rows[0], "Location_id", 0);
			}

			return _Attached_files;
		}

		/// <summary>
		/// Maps each row in table order. The list is created only inside the row-count check, so a
		/// query with no rows yields null.
		/// </summary>
		protected virtual List<Attached_files> MakeAttached_filesList(string Statement)
		{
			List<Attached_files> _Attached_filesCollection = null;
			
			System.Data.DataTable _dt = DBHelper.GetDataTable(CommandType.Text, Statement);
			
			if (_dt.Rows.Count > 0)
			{
                _Attached_filesCollection = new List<Attached_files>() ;
                Attached_files _Attached_files;
				foreach (DataRow _dr in _dt.Rows)
				{
                    _Attached_files = new Attached_files();
                    _Attached_files.Id = DBHelper.GetValue(_dr, "Id", 0);
                    _Attached_files.Type = DBHelper.GetValue(_dr, "Type", string.Empty);
                    _Attached_files.Id_from_type = DBHelper.GetValue(_dr, "Id_from_type", 0);
                    _Attached_files.File_name = DBHelper.GetValue(_dr, "File_name", string.Empty);
                    _Attached_files.Path = DBHelper.GetValue(_dr, "Path", string.Empty);
					_Attached_files.Date = DBHelper.GetValue(_dr, "Date", DateTime.MinValue);
                    _Attached_files.Customer_id = DBHelper.GetValue(_dr, "Customer_id", Guid.Empty);
                    _Attached_files.Location_id = DBHelper.GetValue(_dr, "Location_id", 0);
                    _Attached_filesCollection.Add(_Attached_files);
				}
            }
			
			return _Attached_filesCollection;
		}
    }
}
