/*
 * Reads and writes rows of the Treatment_of_appointment_general_data SQLite table and maps them to
 * Treatment_of_appointment_general_data entities. Every query goes through DBHelper. The read
 * methods build a SELECT string and hand it to one of two protected mappers, which copy columns
 * into entities by the names in DBConstants.DBAttributes. Insert and Update overwrite the entity's
 * Customer_id from DBHelper.GetGuidWorkingDirectory() before writing, and bind the two free-text
 * fields as parameters. Delete only sets a deleted flag, and only SelectAllBy and SelectBy leave
 * flagged rows out.
 */
using BusinessEntities;
using System;
using System.Collections.Generic;
using System.Data;
using DAL.Helper;
using System.Data.SQLite;

namespace DAL.DAO
{
    /// <summary>
    /// Summary description for Treatment_of_appointment_general_dataDAO
    /// </summary>
    public class Treatment_of_appointment_general_dataDAO
    {
        public Treatment_of_appointment_general_dataDAO()
        {
        }

        /// <summary>
        /// Returns the live rows for one appointment treatment, or null when none match, because
        /// the list mapper yields null rather than an empty list. A history id of 0 means no
        /// history filter: (5, 0) builds WHERE id_of_treatment_of_appointment = 5 AND
        /// ifnull(deleted, 0) = 0, while (5, 3) also adds AND
        /// id_of_treatment_of_appointment_history = 3.
        /// </summary>
        public virtual List<Treatment_of_appointment_general_data> SelectAllBy(int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history)
        {
            List<Treatment_of_appointment_general_data> treatment_of_appointment_general_dataList = null;

            try
            {
                // ifnull makes a NULL deleted column count as not deleted, so only rows set to 1
                // by Delete are skipped.
                string strSQL = "SELECT * FROM Treatment_of_appointment_general_data WHERE id_of_treatment_of_appointment = " +
                    id_of_treatment_of_appointment + (id_of_treatment_of_appointment_history != 0 ? " AND id_of_treatment_of_appointment_history = " + id_of_treatment_of_appointment_history : string.Empty) +
                    " AND ifnull(deleted, 0) = 0;";
                treatment_of_appointment_general_dataList = MakeTreatment_of_appointment_general_dataList(strSQL);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_general_dataList;
        }

        /// <summary>
        /// SelectBy
        /// </summary>
        public virtual Treatment_of_appointment_general_data SelectBy(int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history)
        {
            Treatment_of_appointment_general_data treatment_of_appointment_general_data = null;

            try
            {
                // The filter is the same as in SelectAllBy, with history 0 again meaning any
                // history. The single-row mapper keeps only the first returned row, and with no
                // ORDER BY the query does not fix which of several matches comes first.
                string strSQL = "SELECT * FROM Treatment_of_appointment_general_data WHERE id_of_treatment_of_appointment = " +
                    id_of_treatment_of_appointment + (id_of_treatment_of_appointment_history != 0 ? " AND id_of_treatment_of_appointment_history = " + id_of_treatment_of_appointment_history : string.Empty) +
                    " AND ifnull(deleted, 0) = 0;";
                treatment_of_appointment_general_data = MakeTreatment_of_appointment_general_data(strSQL);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_general_data;
        }

        /// <summary>
        /// Insert
        /// </summary>
        public virtual int Insert(Treatment_of_appointment_general_data treatment_of_appointment_general_data)
        {
            int rowsAffected = -1;

            try
            {
                // The caller's entity is changed too: after the call its Customer_id holds the
                // value written to the row.
                treatment_of_appointment_general_data.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // The id column is not listed, so SQLite assigns it. The deleted column is also
                // omitted, and if it is left NULL the ifnull filters treat the row as live. The
                // Guid customer id is written as quoted text.
                String strSQL = "INSERT INTO Treatment_of_appointment_general_data (" +
                    "id_of_treatment_of_appointment" +
                    ",id_of_treatment_of_appointment_history" +
                    ",client_reason_to_come" +
                    ",supervisor_notes" +
                    ",measurements_id" +
                    ",customer_id" +
                    ",location_id" +
                    ") VALUES (" +
                     treatment_of_appointment_general_data.Id_of_treatment_of_appointment +
                    "," + treatment_of_appointment_general_data.Id_of_treatment_of_appointment_history +
                    ", @client_reason_to_come" +
                    ", @supervisor_notes" +
                    "," + treatment_of_appointment_general_data.Measurements_id +
                    ",'" + treatment_of_appointment_general_data.Customer_id + "'" +
                    "," + treatment_of_appointment_general_data.Location_id +
                     ");" +
                    " select last_insert_rowid(); ";

                // Only the two free-text fields are bound as parameters, and a null field is
                // stored as an empty string, so rows written here never hold NULL in those
                // columns.
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@client_reason_to_come", treatment_of_appointment_general_data.Client_reason_to_come ?? string.Empty),
                    new SQLiteParameter("@supervisor_notes", treatment_of_appointment_general_data.Supervisor_notes ?? string.Empty)
                };

                // The result is not a row count: the statement ends with select
                // last_insert_rowid(), so ExecuteScalar yields the id SQLite gave the new row,
                // converted to int.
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
        public virtual int Update(Treatment_of_appointment_general_data treatment_of_appointment_general_data)
        {
            int rowsAffected = -1;

            try
            {
                // As in Insert, the stored customer id is replaced by
                // DBHelper.GetGuidWorkingDirectory() on every update, whatever the entity held before.
                treatment_of_appointment_general_data.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Every column except id and deleted is rewritten from the entity, so a property
                // left at its default overwrites the stored value. A row flagged deleted stays
                // flagged after an update. The row is chosen by the entity's Id alone.
                String strSQL = "UPDATE Treatment_of_appointment_general_data SET " +
                    "id_of_treatment_of_appointment =" + treatment_of_appointment_general_data.Id_of_treatment_of_appointment +
                    ",id_of_treatment_of_appointment_history =" + treatment_of_appointment_general_data.Id_of_treatment_of_appointment_history +
                    ",client_reason_to_come = @client_reason_to_come" +
                    ",supervisor_notes = @supervisor_notes" +
                    ",measurements_id =" + treatment_of_appointment_general_data.Measurements_id +
                    ",customer_id ='" + treatment_of_appointment_general_data.Customer_id + "'" +
                    ",location_id =" + treatment_of_appointment_general_data.Location_id +
                    " WHERE id = " + treatment_of_appointment_general_data.Id;

                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@client_reason_to_come", treatment_of_appointment_general_data.Client_reason_to_come ?? string.Empty),
                    new SQLiteParameter("@supervisor_notes", treatment_of_appointment_general_data.Supervisor_notes ?? string.Empty)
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
                // This is a soft delete: the row is kept and only its flag is set. Calling it
                // twice on one id just sets the flag again, and an id with no row changes nothing.
                String strSQL = "UPDATE Treatment_of_appointment_general_data SET deleted=1 WHERE id = " + id;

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
        public virtual Treatment_of_appointment_general_data Select(int id)
        {
            Treatment_of_appointment_general_data treatment_of_appointment_general_data = null;

            try
            {
                // There is no deleted filter here, so a row removed by Delete can still be loaded
                // by its id. Null is returned when no row has that id.
                String strSQL = "SELECT * FROM Treatment_of_appointment_general_data WHERE id = " + id;

                treatment_of_appointment_general_data = MakeTreatment_of_appointment_general_data(strSQL);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_general_data;
        }

        /// <summary>
        /// SelectAllElementsIntoDataTable
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dataTable = null;

            try
            {
                // Unlike SelectAll, this returns the raw DataTable with every column as stored,
                // including deleted, rather than mapped entities.
                String strSQL = "SELECT * FROM Treatment_of_appointment_general_data;";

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
        public virtual List<Treatment_of_appointment_general_data> SelectAll()
        {
            List<Treatment_of_appointment_general_data> treatment_of_appointment_general_dataList = null;

            try
            {
                // Loads every row, flagged ones included, and gives null rather than an empty list
                // for an empty table.
                treatment_of_appointment_general_dataList = MakeTreatment_of_appointment_general_dataList("SELECT * FROM Treatment_of_appointment_general_data;");
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return treatment_of_appointment_general_dataList;
        }
       

        /// <summary>
        /// Maps only dt.Rows[0] and ignores any further rows, and returns null when the query
        /// yields none. Each column is read through DBHelper.GetValue with a fallback of the
        /// property's own type: 0, string.Empty or a default Guid.
        /// </summary>
        protected virtual Treatment_of_appointment_general_data MakeTreatment_of_appointment_general_data(string Statement)
        {
            Treatment_of_appointment_general_data treatment_of_appointment_general_data = null;

            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                treatment_of_appointment_general_data = new Treatment_of_appointment_general_data();

                // Column names come from DBConstants.DBAttributes, so those constants must match
                // the table's column names for the values to be found.
                treatment_of_appointment_general_data.Id = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.ID, 0);

                treatment_of_appointment_general_data.Id_of_treatment_of_appointment = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.ID_OF_TREATMENT_OF_APPOINTMENT, 0);

                treatment_of_appointment_general_data.Id_of_treatment_of_appointment_history = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY, 0);

                treatment_of_appointment_general_data.Client_reason_to_come = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.CLIENT_REASON_TO_COME, string.Empty);

                treatment_of_appointment_general_data.Supervisor_notes = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.SUPERVISOR_NOTES, string.Empty);

                treatment_of_appointment_general_data.Measurements_id = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.MEASUREMENTS_ID, 0);

                treatment_of_appointment_general_data.Customer_id = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.CUSTOMER_ID, new Guid());

                treatment_of_appointment_general_data.Location_id = DBHelper.GetValue(dt.Rows[0], DBConstants.DBAttributes.LOCATION_ID, 0);
            }

            return treatment_of_appointment_general_data;
        }

        /// <summary>
        /// Builds one entity per row in table order, using the same column mapping as
        /// MakeTreatment_of_appointment_general_data, so the two must be kept in step when a column
        /// is added. Returns null, not an empty list, when there are no rows, so callers of
        /// SelectAll and SelectAllBy must check for null.
        /// </summary>
        protected virtual List<Treatment_of_appointment_general_data> MakeTreatment_of_appointment_general_dataList(string Statement)
        {
            List<Treatment_of_appointment_general_data> treatment_of_appointment_general_dataList = null;

            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                treatment_of_appointment_general_dataList = new List<Treatment_of_appointment_general_data>();

                foreach (DataRow dr in dt.Rows)
                {
                    Treatment_of_appointment_general_data treatment_of_appointment_general_data = new Treatment_of_appointment_general_data();

                    treatment_of_appointment_general_data.Id = DBHelper.GetValue(dr, DBConstants.DBAttributes.ID, 0);

                    treatment_of_appointment_general_data.Id_of_treatment_of_appointment = DBHelper.GetValue(dr, DBConstants.DBAttributes.ID_OF_TREATMENT_OF_APPOINTMENT, 0);

                    treatment_of_appointment_general_data.Id_of_treatment_of_appointment_history = DBHelper.GetValue(dr, DBConstants.DBAttributes.ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY, 0);

                    treatment_of_appointment_general_data.Client_reason_to_come = DBHelper.GetValue(dr, DBConstants.DBAttributes.CLIENT_REASON_TO_COME, string.Empty);

                    treatment_of_appointment_general_data.Supervisor_notes = DBHelper.GetValue(dr, DBConstants.DBAttributes.SUPERVISOR_NOTES, string.Empty);

                    treatment_of_appointment_general_data.Measurements_id = DBHelper.GetValue(dr, DBConstants.DBAttributes.MEASUREMENTS_ID, 0);

                    treatment_of_appointment_general_data.Customer_id = DBHelper.GetValue(dr, DBConstants.DBAttributes.CUSTOMER_ID,new Guid());

                    treatment_of_appointment_general_data.Location_id = DBHelper.GetValue(dr, DBConstants.DBAttributes.LOCATION_ID, 0);

                    treatment_of_appointment_general_dataList.Add(treatment_of_appointment_general_data);
                }
            }

            return treatment_of_appointment_general_dataList;
        }


    }
}
