using BusinessEntities;
using System;
using System.Collections.Generic;
using System.Data;
using DAL.Helper;
using System.Data.SQLite;

namespace DAL.DAO
{
    /// <summary>
    /// Summary description for Treatment_of_appointment_historyDAO
    /// </summary>
    public class Treatment_of_appointment_historyDAO
    {
        public Treatment_of_appointment_historyDAO()
        {
        }

        /// <summary>
        /// SelectAllBy
        /// </summary>
        public virtual List<Treatment_of_appointment_history> SelectAllBy(int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history)
        {
            List<Treatment_of_appointment_history> treatment_of_appointment_historyList = null;

            try
            {
                // Unlike the general data table, the history id here matches the row's own id
                // column. A value of zero drops that filter and returns all non-deleted history of
                // the appointment.
                string strSQL = "SELECT * FROM Treatment_of_appointment_history WHERE id_of_treatment_of_appointment = " +
                    id_of_treatment_of_appointment + (id_of_treatment_of_appointment_history != 0 ? " AND id = " + id_of_treatment_of_appointment_history : string.Empty) +
                    " AND ifnull(deleted, 0) = 0;";
                treatment_of_appointment_historyList = MakeTreatment_of_appointment_historyList(strSQL);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_historyList;
        }

        /// <summary>
        /// SelectAllBy
        /// </summary>
        public virtual List<Treatment_of_appointment_history> SelectAllBy(int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history, DateTime dateFrom, DateTime dateTo)
        {
            List<Treatment_of_appointment_history> treatment_of_appointment_historyList = null;

            try
            {
                // Both dates are inclusive bounds compared as text in the
                // NOT_FORMATTED_DB_DATE_FORMAT layout. The stored Date column is written with
                // UNFORMATED_DB_DATETIME_FORMAT, so the comparison only works if those two formats
                // sort the same way.
                string strSQL = "SELECT * FROM Treatment_of_appointment_history WHERE id_of_treatment_of_appointment = " +
                     id_of_treatment_of_appointment + (id_of_treatment_of_appointment_history != 0 ? " AND id = " + id_of_treatment_of_appointment_history : string.Empty) +
                    " AND Date >= '" +
                      dateFrom.ToString(DBConstants.NOT_FORMATTED_DB_DATE_FORMAT) + "' AND" + " Date <= '" +
                      dateTo.ToString(DBConstants.NOT_FORMATTED_DB_DATE_FORMAT) + "' AND ifnull(deleted, 0) = 0;";
                treatment_of_appointment_historyList = MakeTreatment_of_appointment_historyList(strSQL);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_historyList;
        }

        /// <summary>
        /// SelectAllBy
        /// </summary>
        public virtual List<Treatment_of_appointment_history> SelectAllBy(int id_of_treatment_of_appointment)
        {
            List<Treatment_of_appointment_history> treatment_of_appointment_historyList = null;

            try
            {
                // Returns all non-deleted history rows of one appointment, or null when there are
                // none.
                string strSQL = "SELECT * FROM Treatment_of_appointment_history WHERE id_of_treatment_of_appointment = " + id_of_treatment_of_appointment +
                               " AND ifnull(deleted,0) = 0;";
                treatment_of_appointment_historyList = MakeTreatment_of_appointment_historyList(strSQL);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_historyList;
        }

        /// <summary>
        /// SelectAllCheckedInBy
        /// </summary>
        public virtual List<Treatment_of_appointment_history> SelectAllCheckedInBy(int id_of_treatment_of_appointment_history, DateTime date)
        {
            List<Treatment_of_appointment_history> treatment_of_appointment_historyList = null;

            try
            {
                // The parameter named id_of_treatment_of_appointment_history is matched against
                // the id_of_treatment_of_appointment column. Checked_in_date must equal the given
                // value exactly in UNFORMATED_DB_DATETIME_FORMAT, including any time part that
                // format carries.
                string strSQL = "SELECT * " +
                   "FROM Treatment_of_appointment_history " +
                            "WHERE id_of_treatment_of_appointment = " + id_of_treatment_of_appointment_history +
                            " AND Checked_in_date = '" + date.ToString(DBConstants.UNFORMATED_DB_DATETIME_FORMAT) + "'" + " AND ifnull(deleted, 0) = 0;";
                treatment_of_appointment_historyList = MakeTreatment_of_appointment_historyList(strSQL);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_historyList;
        }

        /// <summary>
        /// SelectAll
        /// </summary>
        public virtual List<Treatment_of_appointment_history> SelectAll(int idOfSupervisorResource, DateTime dateFrom, DateTime dateTo, bool isSupervisor)
        {
            List<Treatment_of_appointment_history> treatment_of_appointment_historyList = null;

            try
            {
                // The flag picks the column: supervisor when true, resource otherwise. The date
                // bounds are inclusive, and soft-deleted rows are left out.
                string strSQL = "SELECT * " +
                            "FROM Treatment_of_appointment_history th " +
                            "WHERE (" + (isSupervisor ? "th.id_of_supervisor = " : "th.id_of_resource = ") + idOfSupervisorResource + ") AND Date >= '" +
                                dateFrom.ToString(DBConstants.NOT_FORMATTED_DB_DATE_FORMAT) + "' AND " +
                                     "Date <= '" + dateTo.ToString(DBConstants.NOT_FORMATTED_DB_DATE_FORMAT) + "' AND ifnull(th.deleted, 0) = 0;";
                treatment_of_appointment_historyList = MakeTreatment_of_appointment_historyList(strSQL);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_historyList;
        }

        /// <summary>
        /// Insert
        /// </summary>
        public virtual int Insert(Treatment_of_appointment_history treatment_of_appointment_history)
        {
            int rowsAffected = -1;

            try
            {
                // The customer id is overwritten on the passed entity before the insert.
                treatment_of_appointment_history.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Dates are written as quoted text in UNFORMATED_DB_DATETIME_FORMAT. Time strings
                // go in as parameters, and Visited and the ids are written as raw numbers. The
                // appended last_insert_rowid() makes the scalar result the new row id.
                string strSQL = "INSERT INTO Treatment_of_appointment_history (" +
                    "id_of_treatment_of_appointment" +
                    ",Checked_in_date" +
                    ",Checked_out_date" +
                    ",Checked_in_time" +
                    ",Checked_out_time" +
                    ",Date" +
                    ",Time_from" +
                     ",Time_to" +
                         ",Visited" +
                    ",id_of_supervisor" +
                    ",id_of_resource" +
                    ",customer_id" +
                    ",location_id" +
                    ") VALUES (" +
                    treatment_of_appointment_history.Id_of_treatment_of_appointment +

                    ",'" + treatment_of_appointment_history.Checked_in_date.ToString(DBConstants.UNFORMATED_DB_DATETIME_FORMAT) + "'" +
                    ",'" + treatment_of_appointment_history.Checked_out_date.ToString(DBConstants.UNFORMATED_DB_DATETIME_FORMAT) + "'" +
                    ",@checked_in_time" +
                    ",@checked_out_time" +
                    ",'" + treatment_of_appointment_history.Date.ToString(DBConstants.UNFORMATED_DB_DATETIME_FORMAT) + "'" +
                    ",@time_from" +
                    ",@time_to" +
                     "," + treatment_of_appointment_history.Visited +
                    "," + treatment_of_appointment_history.Id_of_supervisor +
                    "," + treatment_of_appointment_history.Id_of_resource +
                    ",'" + treatment_of_appointment_history.Customer_id + "'" +
                    "," + treatment_of_appointment_history.Location_id +
                     ");" +
                    " select last_insert_rowid(); ";

                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@checked_in_time", treatment_of_appointment_history.Checked_in_time ?? string.Empty),
                    new SQLiteParameter("@checked_out_time", treatment_of_appointment_history.Checked_out_time ?? string.Empty),
                    new SQLiteParameter("@time_from", treatment_of_appointment_history.Time_from ?? string.Empty),
                    new SQLiteParameter("@time_to", treatment_of_appointment_history.Time_to ?? string.Empty)
                };

                // The method returns the new history row id, not a row count.
                rowsAffected = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, strSQL, parameters));
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return rowsAffected;
        }

        /// <summary>
        /// Update
        /// </summary>
        public virtual int Update(Treatment_of_appointment_history treatment_of_appointment_history)
        {
            int rowsAffected = -1;

            try
            {
                // The stored customer id is always reset to the current one when a row is updated.
                treatment_of_appointment_history.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Overwrites every column except deleted on the row matched by Id. The result is
                // the number of rows changed, normally 1, or 0 when no row has that id.
                string strSQL = "UPDATE Treatment_of_appointment_history SET " +
                    "id_of_treatment_of_appointment =" + treatment_of_appointment_history.Id_of_treatment_of_appointment +
                    ",Checked_in_date = '" + treatment_of_appointment_history.Checked_in_date.ToString(DBConstants.UNFORMATED_DB_DATETIME_FORMAT) + "'" +
                    ",Checked_out_date = '" + treatment_of_appointment_history.Checked_out_date.ToString(DBConstants.UNFORMATED_DB_DATETIME_FORMAT) + "'" +
                    ",Checked_in_time = @checked_in_time" +
                    ",Checked_out_time = @checked_out_time" +
                    ",Date = '" + treatment_of_appointment_history.Date.ToString(DBConstants.UNFORMATED_DB_DATETIME_FORMAT) + "'" +
                      ",Time_from = @time_from" +
                     ",Time_to = @time_to" +
                    ",Visited = " + treatment_of_appointment_history.Visited +
                       ",id_of_supervisor =" + treatment_of_appointment_history.Id_of_supervisor +
                    ",id_of_resource =" + treatment_of_appointment_history.Id_of_resource +
                    ",customer_id ='" + treatment_of_appointment_history.Customer_id + "'" +
                    ",location_id =" + treatment_of_appointment_history.Location_id +
                    " WHERE id = " + treatment_of_appointment_history.Id;

                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@checked_in_time", treatment_of_appointment_history.Checked_in_time ?? string.Empty),
                    new SQLiteParameter("@checked_out_time", treatment_of_appointment_history.Checked_out_time ?? string.Empty),
                    new SQLiteParameter("@time_from", treatment_of_appointment_history.Time_from ?? string.Empty),
                    new SQLiteParameter("@time_to", treatment_of_appointment_history.Time_to ?? string.Empty)
                };

                rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, strSQL, parameters);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return rowsAffected;
        }

        /// <summary>
        /// Delete
        /// </summary>
        public virtual int Delete(int id)
        {
            int rowsAffected = -1;

            try
            {
                // Soft delete. Queries that do not check deleted will still return the row, as
                // Select(int) does.
                String strSQL = "UPDATE Treatment_of_appointment_history SET deleted=1 WHERE id = " + id;

                rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, strSQL, null);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return rowsAffected;
        }

        /// <summary>
        /// Select
        /// </summary>
        public virtual Treatment_of_appointment_history Select(int id)
        {
            Treatment_of_appointment_history treatment_of_appointment_history = null;

            try
            {
                String strSQL = "SELECT * FROM Treatment_of_appointment_history WHERE id = " + id;

                treatment_of_appointment_history = MakeTreatment_of_appointment_history(strSQL);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_history;
        }

        /// <summary>
        /// SelectAllElementsIntoDataTable
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dataTable = null;

            try
            {
                // Only non-deleted rows are returned, unlike the general data DAO's counterpart.
                string strSQL = "SELECT * FROM Treatment_of_appointment_history WHERE ifnull(deleted, 0) = 0;";

                dataTable = DBHelper.GetDataTable(CommandType.Text, strSQL, null);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return dataTable;
        }

        /// <summary>
        /// SelectAll
        /// </summary>
        public virtual List<Treatment_of_appointment_history> SelectAll()
        {
            List<Treatment_of_appointment_history> treatment_of_appointment_historyList = null;

            try
            {
                treatment_of_appointment_historyList = MakeTreatment_of_appointment_historyList("SELECT * FROM Treatment_of_appointment_history WHERE ifnull(deleted, 0) = 0;");
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_historyList;
        }
        /// <summary>
        /// Builds an entity from the first result row, or returns null when there is none. Missing
        /// dates come back as DateTime.MinValue, so callers testing for "not set" must compare
        /// against it.
        /// </summary>
        protected virtual Treatment_of_appointment_history MakeTreatment_of_appointment_history(string Statement)
        {
            Treatment_of_appointment_history treatment_of_appointment_history = null;

            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                treatment_of_appointment_history = new Treatment_of_appointment_history();

                treatment_of_appointment_history.Id = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.ID, 0);

                treatment_of_appointment_history.Id_of_treatment_of_appointment = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.ID_OF_TREATMENT_OF_APPOINTMENT, 0);

                treatment_of_appointment_history.Checked_in_date = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.CHECKED_IN_DATE, DateTime.MinValue);

                treatment_of_appointment_history.Checked_out_date = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.CHECKED_OUT_DATE, DateTime.MinValue);

                treatment_of_appointment_history.Checked_in_time = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.CHECKED_IN_TIME, string.Empty);

                treatment_of_appointment_history.Checked_out_time = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.CHECKED_OUT_TIME, string.Empty);

                treatment_of_appointment_history.Date = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.DATE, DateTime.MinValue);

                treatment_of_appointment_history.Time_from = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.TIME_FROM, string.Empty);

                treatment_of_appointment_history.Time_to = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.TIME_TO, string.Empty);

                treatment_of_appointment_history.Visited = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.VISITED, 0);

                treatment_of_appointment_history.Id_of_supervisor = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.ID_OF_SUPERVISOR, 0);

                treatment_of_appointment_history.Id_of_resource = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.ID_OF_RESOURCE, 0);

                treatment_of_appointment_history.Customer_id = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.CUSTOMER_ID, new Guid());

                treatment_of_appointment_history.Location_id = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.LOCATION_ID, 0);
            }

            return treatment_of_appointment_history;
        }

        /// <summary>
        /// Builds one entity per row and returns null for an empty result, not an empty list.
        /// </summary>
        protected virtual List<Treatment_of_appointment_history> MakeTreatment_of_appointment_historyList(string Statement)
        {
            List<Treatment_of_appointment_history> treatment_of_appointment_historyList = null;

            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                treatment_of_appointment_historyList = new List<Treatment_of_appointment_history>();

                foreach (DataRow dr in dt.Rows)
                {
                    Treatment_of_appointment_history treatment_of_appointment_history = new Treatment_of_appointment_history();

                    treatment_of_appointment_history.Id = DBHelper.GetValue(dr, DBConstants.DBAttributes.ID, 0);

                    treatment_of_appointment_history.Id_of_treatment_of_appointment = DBHelper.GetValue(dr, DBConstants.DBAttributes.ID_OF_TREATMENT_OF_APPOINTMENT, 0);

                    treatment_of_appointment_history.Checked_in_date = DBHelper.GetValue(dr, DBConstants.DBAttributes.CHECKED_IN_DATE, DateTime.MinValue);

                    treatment_of_appointment_history.Checked_out_date = DBHelper.GetValue(dr, DBConstants.DBAttributes.CHECKED_OUT_DATE, DateTime.MinValue);

                    treatment_of_appointment_history.Checked_in_time = DBHelper.GetValue(dr, DBConstants.DBAttributes.CHECKED_IN_TIME, string.Empty);

                    treatment_of_appointment_history.Checked_out_time = DBHelper.GetValue(dr, DBConstants.DBAttributes.CHECKED_OUT_TIME, string.Empty);

                    treatment_of_appointment_history.Date = DBHelper.GetValue(dr, DBConstants.DBAttributes.DATE, DateTime.MinValue);

                    treatment_of_appointment_history.Time_from = DBHelper.GetValue(dr, DBConstants.DBAttributes.TIME_FROM, string.Empty);

                    treatment_of_appointment_history.Time_to = DBHelper.GetValue(dr, DBConstants.DBAttributes.TIME_TO, string.Empty);

                    treatment_of_appointment_history.Visited = DBHelper.GetValue(dr, DBConstants.DBAttributes.VISITED, 0);

                    treatment_of_appointment_history.Id_of_supervisor = DBHelper.GetValue(dr, DBConstants.DBAttributes.ID_OF_SUPERVISOR, 0);

                    treatment_of_appointment_history.Id_of_resource = DBHelper.GetValue(dr, DBConstants.DBAttributes.ID_OF_RESOURCE, 0);

                    treatment_of_appointment_history.Customer_id = DBHelper.GetValue(dr, DBConstants.DBAttributes.CUSTOMER_ID, new Guid());

                    treatment_of_appointment_history.Location_id = DBHelper.GetValue(dr, DBConstants.DBAttributes.LOCATION_ID, 0);

                    treatment_of_appointment_historyList.Add(treatment_of_appointment_history);
                }
            }

            return treatment_of_appointment_historyList;
        }

    }
}
