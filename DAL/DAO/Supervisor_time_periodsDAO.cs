/*
 * Stores and loads Supervisor_time_periods rows in SQLite through DBHelper, one entity per row.
 * Insert and Update first overwrite Customer_id with DBHelper.GetGuidWorkingDirectory(). They then
 * build their SQL from the entity, concatenating the integer fields and binding Time_from,
 * Time_to, Comment and the customer id as parameters. Select and SelectAll pass a SELECT text to a
 * single-row mapper or a list mapper. Both mappers read the same eight columns with typed
 * defaults. Unlike the subtreatment DAO, this class derives from no base class.
 */
using System;
using System.Collections.Generic;
using BusinessEntities;
using System.Data.SQLite;
using System.Data;
using DAL.Helper;
using DAL.Enums;


namespace DAL.DAO{
	/// <summary>
	///  This methods or interface declarations make up the interface for the operations 
	///  of DAO(Data Access Object) of the table Supervisor_time_periodsDAO.
	/// </summary>

	public class Supervisor_time_periodsDAO {
		/// <summary>
		///  Constructor
		/// </summary>
		public Supervisor_time_periodsDAO()
		{}	
		/// <summary>
		///  INSERT statement --- insert the entity record into database.
		///  - function implementation
		/// </summary>
		public virtual int Insert(Supervisor_time_periods supervisor_time_period)
		{
            // Never returned: the try either assigns result or the exception is rethrown.
            int result = -1;
            try
            {
                // The customer id always comes from DBHelper.GetGuidWorkingDirectory() and replaces the
                // value on the passed entity, so the caller's object reflects the stored customer
                // afterwards.
                supervisor_time_period.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // The column list and the value list line up by position. Id is left out, so its
                // value comes from the table definition. Active is an int and goes into the text
                // as a number, as do the supervisor and location ids.
                String Statement = "INSERT INTO " + Supervisor_time_periods.tablename + " (" +
                    Supervisor_time_periods.COLUMN_ACTIVE + ", " +
                    Supervisor_time_periods.COLUMN_TIME_FROM + ", " +
                    Supervisor_time_periods.COLUMN_TIME_TO + ", " +
                    Supervisor_time_periods.COLUMN_ID_OF_SUPERVISOR + ", " +
                    Supervisor_time_periods.COLUMN_COMMENT + ", " +
                    Supervisor_time_periods.COLUMN_CUSTOMER_ID + ", " +
                    Supervisor_time_periods.COLUMN_LOCATION_ID + ")" +
                    " VALUES (" +
                    supervisor_time_period.Active + ", " +
                    "@time_from, " +
                    "@time_to, " +
                    supervisor_time_period.Id_of_supervisor + ", " +
                    "@comment, " +
                    "@customer_id, " +
                    supervisor_time_period.Location_id + ")";
                // Time_from and Time_to are strings bound as text. Null becomes "" for them and
                // for Comment, so those columns never receive NULL from here. The customer id is
                // written in the Guid's default hyphenated form.
                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@time_from", supervisor_time_period.Time_from ?? String.Empty),
                    new SQLiteParameter("@time_to", supervisor_time_period.Time_to ?? String.Empty),
                    new SQLiteParameter("@comment", supervisor_time_period.Comment ?? String.Empty),
                    new SQLiteParameter("@customer_id", supervisor_time_period.Customer_id.ToString())
                };
                // The returned number is DBHelper.ExecuteScalar's result passed through
                // Convert.ToInt32, which throws if the value cannot be converted.
                result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, Statement, parameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
		}
		
		/// <summary>
		///  UPDATE statement --- update the entity record in database, according to the specified id
		///  - function implementation
		/// </summary>
		public virtual int Update(Supervisor_time_periods supervisor_time_period)
		{
            // As in Insert, -1 is never returned, because a failure is rethrown.
            int result = -1;
            try
            {
                // As in Insert, every update replaces the stored customer id with
                // DBHelper.GetGuidWorkingDirectory(), and the caller's entity carries the new
                // value afterwards.
                supervisor_time_period.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // Every column except Id is rewritten from the entity, and the row is selected by
                // entity.Id only. An Id with no matching row updates nothing.
                String Statement = "UPDATE " + Supervisor_time_periods.tablename + " SET " +
                    Supervisor_time_periods.COLUMN_ACTIVE + "=" + supervisor_time_period.Active + ", " +
                    Supervisor_time_periods.COLUMN_TIME_FROM + "=@time_from, " +
                    Supervisor_time_periods.COLUMN_TIME_TO + "=@time_to, " +
                    Supervisor_time_periods.COLUMN_ID_OF_SUPERVISOR + "=" + supervisor_time_period.Id_of_supervisor + ", " +
                    Supervisor_time_periods.COLUMN_COMMENT + "=@comment, " +
                    Supervisor_time_periods.COLUMN_CUSTOMER_ID + "=@customer_id, " +
                    Supervisor_time_periods.COLUMN_LOCATION_ID + "=" + supervisor_time_period.Location_id +
                    " WHERE " + Supervisor_time_periods.COLUMN_ID + "=" + supervisor_time_period.Id;
                // Same parameters and null-to-empty rule as Insert, so both paths store the text
                // columns the same way.
                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@time_from", supervisor_time_period.Time_from ?? String.Empty),
                    new SQLiteParameter("@time_to", supervisor_time_period.Time_to ?? String.Empty),
                    new SQLiteParameter("@comment", supervisor_time_period.Comment ?? String.Empty),
                    new SQLiteParameter("@customer_id", supervisor_time_period.Customer_id.ToString())
                };
                result = DBHelper.ExecuteNonQuery(CommandType.Text, Statement, parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
		}
		
		/// <summary>
		///  DELETE statement --- delete the entity record in database, according to the specified id
		///  - function implementation
		/// </summary>
		public virtual int Delete(int id)
		{
            int result = -1;
            try
            {
                // Deletes by id only; if no row has that id, SQLite removes nothing and raises no
                // error.
                String Statement = "DELETE FROM " + Supervisor_time_periods.tablename + " WHERE " + Supervisor_time_periods.COLUMN_ID + "=" + id;
                result = DBHelper.ExecuteNonQuery(CommandType.Text, Statement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
		}
		
		/// <summary>
		///  SELECT statement --- select the entity record in database, according to the specified id
		///  - function implementation
		/// </summary>
		public virtual Supervisor_time_periods Select(int id)
		{
            Supervisor_time_periods supervisor_time_period = null;
            try
            {
                // Returns the matching row, or null when no row has that id.
                String Statement = "SELECT * FROM " + Supervisor_time_periods.tablename + " WHERE " + Supervisor_time_periods.COLUMN_ID + "=" + id;
                supervisor_time_period = MakeSupervisor_time_periods(Statement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return supervisor_time_period;
		}
		
		/// <summary>
		/// Returns the whole table as a raw, unsorted DataTable with no entity mapping. Unlike the
		/// other public members it is not virtual.
		/// </summary>
		public DataTable SelectAllElementsIntoDataTable()
		{
            DataTable dt=null;
			try {
                String Statement = "SELECT * FROM " + Supervisor_time_periods.tablename;
                dt = DBHelper.GetDataTable(CommandType.Text, Statement);
			}catch(Exception ex){
				throw ex;
			}
			return dt;
		}

		/// <summary>
		///  SELECT ALL statement --- select all the entity records in database
		///  - function implementation
		/// </summary>
		public virtual List<Supervisor_time_periods> SelectAll()
		{
            List<Supervisor_time_periods> supervisor_time_periodList = null;
            try
            {
                // No order clause, so list order is whatever SQLite returns. The result is null,
                // not empty, when the table has no rows.
                supervisor_time_periodList = MakeSupervisor_time_periodsList(
                    "SELECT * FROM " + Supervisor_time_periods.tablename);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return supervisor_time_periodList;
		}

        /// <summary>
        /// Maps only the first row of the result; further rows are ignored and zero rows give null.
        /// Each GetValue call passes a default of the field's type: 0, an empty string or
        /// Guid.Empty.
        /// </summary>
        protected virtual Supervisor_time_periods MakeSupervisor_time_periods(String Statement)
        {
            Supervisor_time_periods supervisor_time_period = null;
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dt.Rows.Count > 0)
            {
                supervisor_time_period = new Supervisor_time_periods();
                supervisor_time_period.Id = DBHelper.GetValue(dt.Rows[0], Supervisor_time_periods.COLUMN_ID, 0);
                supervisor_time_period.Active = DBHelper.GetValue(dt.Rows[0], Supervisor_time_periods.COLUMN_ACTIVE, 0);
                supervisor_time_period.Time_from = DBHelper.GetValue(dt.Rows[0], Supervisor_time_periods.COLUMN_TIME_FROM, String.Empty);
                supervisor_time_period.Time_to = DBHelper.GetValue(dt.Rows[0], Supervisor_time_periods.COLUMN_TIME_TO, String.Empty);
                supervisor_time_period.Id_of_supervisor = DBHelper.GetValue(dt.Rows[0], Supervisor_time_periods.COLUMN_ID_OF_SUPERVISOR, 0);
                supervisor_time_period.Comment = DBHelper.GetValue(dt.Rows[0], Supervisor_time_periods.COLUMN_COMMENT, String.Empty);
                supervisor_time_period.Customer_id = DBHelper.GetValue(dt.Rows[0], Supervisor_time_periods.COLUMN_CUSTOMER_ID, Guid.Empty);
                supervisor_time_period.Location_id = DBHelper.GetValue(dt.Rows[0], Supervisor_time_periods.COLUMN_LOCATION_ID, 0);
            }
            return supervisor_time_period;
        }

        /// <summary>
        /// Maps every row using the same eight columns as MakeSupervisor_time_periods. The list is
        /// created only when at least one row exists, so an empty result returns null.
        /// </summary>
        protected virtual List<Supervisor_time_periods> MakeSupervisor_time_periodsList(String Statement)
        {
            List<Supervisor_time_periods> supervisor_time_periodList = null;
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dt.Rows.Count > 0)
            {
                supervisor_time_periodList = new List<Supervisor_time_periods>();
                foreach (DataRow dr in dt.Rows)
                {
                    Supervisor_time_periods supervisor_time_period = new Supervisor_time_periods();
                    supervisor_time_period.Id = DBHelper.GetValue(dr, Supervisor_time_periods.COLUMN_ID, 0);
                    supervisor_time_period.Active = DBHelper.GetValue(dr, Supervisor_time_periods.COLUMN_ACTIVE, 0);
                    supervisor_time_period.Time_from = DBHelper.GetValue(dr, Supervisor_time_periods.COLUMN_TIME_FROM, String.Empty);
                    supervisor_time_period.Time_to = DBHelper.GetValue(dr, Supervisor_time_periods.COLUMN_TIME_TO, String.Empty);
                    supervisor_time_period.Id_of_supervisor = DBHelper.GetValue(dr, Supervisor_time_periods.COLUMN_ID_OF_SUPERVISOR, 0);
                    supervisor_time_period.Comment = DBHelper.GetValue(dr, Supervisor_time_periods.COLUMN_COMMENT, String.Empty);
                    supervisor_time_period.Customer_id = DBHelper.GetValue(dr, Supervisor_time_periods.COLUMN_CUSTOMER_ID, Guid.Empty);
                    supervisor_time_period.Location_id = DBHelper.GetValue(dr, Supervisor_time_periods.COLUMN_LOCATION_ID, 0);
                    supervisor_time_periodList.Add(supervisor_time_period);
                }
            }
            return supervisor_time_periodList;
        }

	}//end Supervisor_time_periodsDAO

}
