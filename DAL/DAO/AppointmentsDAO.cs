using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using DAL.Helper;
using BusinessEntities;

namespace DAL.DAO
{
    public class AppointmentsDAO
    {

        #region constructor

        public AppointmentsDAO()
        {
        }

        #endregion

        #region AppointmentsDAO Members

        #region Select All

        //Get list of appointments
        public DataTable SelectAllElementsIntoDataTableBy(int clientId, int supervisorId, int resourceId, DateTime date,
            bool onlyMainTreatments, bool started, bool notStarted, bool finished, bool notFinished, 
            bool showSeparatelyFromTOAandTOAH, bool showByGeneral, bool visited, bool notVisited)
        {
            DataTable dataTable = null;

            try
            {
                string statement = string.Empty;
                // The three count branches differ: showSeparatelyFromTOAandTOAH with showByGeneral
                // false counts only treatments whose prefix is like 'TOA'; with showByGeneral true
                // it counts every treatment whose prefix is not like 'TOAH'; otherwise it counts
                // 'TOA' or 'TOAH' and adds a WIP column that counts all treatments active on the
                // day. Only that last shape returns a WIP column, so callers must not expect it in
                // the other two.
                statement = "SELECT tbAppointments.Id, tbAppointments.Id_of_client, tbConsumers.Name, tbSupervisors.Name AS Supervisor_name, " +
                                    "tbAppointments.Price_sum, tbAppointments.Debt_sum, tbAppointments.Started, tbAppointments.Finished, " +
                                    "tbAppointments.Accomplished, tbAppointments.Grid_row_color, tbAppointments.Comment AS Comment, " +

                                    " (SELECT count('X') FROM tbTreatments " +

                                    ((showSeparatelyFromTOAandTOAH == true) ?
                                        ((showByGeneral == false) ?
                                            "WHERE tbTreatments.id_treatment_prefix like 'TOA' " +
                                            "and tbTreatments.Id_of_appointment = tbAppointments.Id AND tbTreatments.Date_from <= '" + date.ToString("yyyy-MM-dd") +
                                            "' and tbTreatments.Date_to >= '" + date.ToString("yyyy-MM-dd") +
                                            "') as TOA, " +
                                            "Sum(tbAppointments.Accomplished) AS accomplished, " +
                                            "tbAppointments.Customer_id " +
                                            "FROM (((( tbAppointments INNER JOIN tbTreatments ON tbAppointments.Id = tbTreatments.Id_of_appointment) " +
                                            "INNER JOIN tbConsumers ON tbAppointments.Id_of_client = tbConsumers.Id) " +
                                            "INNER JOIN tbResources ON tbTreatments.Id_resource = tbResources.Id) " +
                                            "INNER JOIN tbSupervisors ON tbSupervisors.Id = tbTreatments.Id_of_Supervisor) " +
                                            "WHERE 1 = 1 " :
                                            "WHERE tbTreatments.id_treatment_prefix not like 'TOAH' " +
                                            "and tbTreatments.Id_of_appointment = tbAppointments.Id AND tbTreatments.Date_from <= '" + date.ToString("yyyy-MM-dd") +
                                            "' and tbTreatments.Date_to >= '" + date.ToString("yyyy-MM-dd") +
                                            "') as TOA, " +
                                            "Sum(tbAppointments.Accomplished) AS accomplished, " +
                                            "tbAppointments.Customer_id " +
                                            "FROM (((( tbAppointments INNER JOIN tbTreatments ON tbAppointments.Id = tbTreatments.Id_of_appointment) " +
                                            "INNER JOIN tbConsumers ON tbAppointments.Id_of_client = tbConsumers.Id) " +
                                            "INNER JOIN tbResources ON tbTreatments.Id_resource = tbResources.Id) " +
                                            "INNER JOIN tbSupervisors ON tbSupervisors.Id = tbTreatments.Id_of_Supervisor) " +
                                            "WHERE 1 = 1 ") :
                                        "WHERE (tbTreatments.id_treatment_prefix like 'TOA' or tbTreatments.id_treatment_prefix like 'TOAH') " +
                                        "and tbTreatments.Id_of_appointment = tbAppointments.Id AND tbTreatments.Date_from <= '" + date.ToString("yyyy-MM-dd") +
                                        "' and tbTreatments.Date_to >= '" + date.ToString("yyyy-MM-dd") +
                                        "') as TOA, " +
                                        "(select count('X') FROM tbTreatments WHERE tbTreatments.Id_of_appointment = tbAppointments.Id AND tbTreatments.Date_from <= '" + date.ToString("yyyy-MM-dd") +
                                        "' and tbTreatments.Date_to >= '" + date.ToString("yyyy-MM-dd") +
                                        "') as WIP, " +
                                        "Sum(tbAppointments.Accomplished) AS accomplished, " +
                                        "tbAppointments.Customer_id " +
                                        "FROM (((( tbAppointments INNER JOIN tbTreatments ON tbAppointments.Id = tbTreatments.Id_of_appointment) " +
                                        "INNER JOIN tbConsumers ON tbAppointments.Id_of_client = tbConsumers.Id) " +
                                        "INNER JOIN tbResources ON tbTreatments.Id_resource = tbResources.Id) " +
                                        "INNER JOIN tbSupervisors ON tbSupervisors.Id = tbTreatments.Id_of_Supervisor) " +
                                        "WHERE 1 = 1 ") +

                                    ((clientId != 0) ? " AND tbAppointments.Id_of_client = " + clientId.ToString() : string.Empty) +
                                    ((supervisorId != 0) ? " AND tbTreatments.Id_of_Supervisor = " + supervisorId.ToString() : string.Empty) +

                                    ((resourceId != 0) ? " AND tbTreatments.Id_resource = " + resourceId.ToString() : string.Empty) +
                                    ((onlyMainTreatments ==true) ? " And tbTreatments.Main_treatment = " + 1 : string.Empty) +

                                    ((started == true && notStarted == true) ?
                                        " and (tbAppointments.Started = " + 1 + " or tbAppointments.Started = " + 0 + ")" : string.Empty) +
                                    ((started == true && notStarted == false) ? 
                                        " and tbAppointments.Started = " + 1 :  string.Empty) +
                                    ((started == false && notStarted == true) ? 
                                        " and tbAppointments.Started = " + 0 :  string.Empty) +
                                    ((started == false && notStarted == false) ?
                                        " and (tbAppointments.Started = " + 1 + " or tbAppointments.Started = " + 0 + ")" : string.Empty) +

                                    ((finished == true && notFinished == true) ?
                                        " and (tbAppointments.Finished = " + 1 + " or tbAppointments.Finished = " + 0 + ")" : string.Empty) +
                                    ((finished == true && notFinished == false)?
                                        " and tbAppointments.Finished = " + 1 : string.Empty) +
                                    ((finished == false && notFinished == true) ? 
                                        " and tbAppointments.Finished = " + 0 : string.Empty) +
                                    ((finished == false && notFinished == false) ?
                                        " and (tbAppointments.Finished = " + 1 + " or tbAppointments.Finished = " + 0 + ")" : string.Empty) +

                                    ((visited == true && notVisited == true) ?
                                        " and (tbAppointments.Accomplished <= " + 1 + " or tbAppointments.Accomplished > " + 0 + ")" : string.Empty) +
                                    ((visited == true && notVisited == false) ?
                                        " and tbAppointments.Accomplished >= " + 1 : string.Empty) +
                                    ((visited == false && notVisited == true) ?
                                        " and (tbAppointments.Accomplished <= " + 0 + ")" : string.Empty) +
                                    ((visited == false && notVisited == false) ?
                                        " and (tbAppointments.Accomplished <= " + 1 + " or tbAppointments.Accomplished > " + 0 + ")" : string.Empty) +

                               
                               " GROUP BY tbAppointments.Id, tbAppointments.Id_of_client, tbConsumers.Name, Supervisor_name, tbAppointments.Price_sum, tbAppointments.Debt_sum, tbAppointments.Started, tbAppointments.Finished, tbAppointments.Accomplished, tbAppointments.Grid_row_color, tbAppointments.Comment " +
                               "ORDER BY tbAppointments.Id ASC";

                // The ids and the date go into the text as numbers or a fixed format, so the
                // statement needs no parameters.
                dataTable = DBHelper.GetDataTable(CommandType.Text, statement);
            }
            catch (Exception exc)
            {
                // Rethrowing with "throw exc" resets the stack trace to this method, and every
                // method in this class follows the same pattern.
                throw exc;
            }

            return dataTable;
        }


        #endregion

        #region insert

        public virtual int Insert(Appointments appointment)
        {
            int result = -1;
            try
            {
                // A fresh Customer_id is written back onto the passed object before the insert, so
                // the caller sees the stored value.
                appointment.Customer_id = Guid.NewGuid();
                // Numeric fields are written as quoted literals and SQLite converts them by column
                // affinity. Price_sum and Debt_sum are formatted with the invariant culture, so the
                // decimal separator is always '.'.
                string statement = "INSERT INTO tbAppointments (Id_of_client, Price_sum, Debt_sum, Started, Finished, Accomplished, Grid_row_color, Comment, Customer_id, Location_id) " +
                                        "VALUES('" + appointment.Id_of_client +
                                        "', " + "'" + appointment.Price_sum.ToString(CultureInfo.InvariantCulture) +
                                        "', " + "'" + appointment.Debt_sum.ToString(CultureInfo.InvariantCulture) +
                                        "', " + "'" + appointment.Started +
                                        "', " + "'" + appointment.Finished +
                                        "', " + "'" + appointment.Accomplished +
                                        "', " + "@Grid_row_color" +
                                        ", " + "@Comment" +
                                        ", " + "'" + appointment.Customer_id +
                                        "', " + "'" + appointment.Location_id + "')";
                // Null color or comment is stored as an empty string, never as NULL.
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@Grid_row_color", appointment.Grid_row_color ?? string.Empty),
                    new SQLiteParameter("@Comment", appointment.Comment ?? string.Empty)
                };
                // The returned number comes from whatever the scalar call yields; an INSERT alone
                // yields no row, so the result depends on DBHelper.
                result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, statement, parameters));
            }
            catch (Exception exc)
            {
                throw exc;
            }
            
            return result;
        }

        #endregion

        #region Update

        public virtual int Update(Appointments appointment)
        {
            int result = -1;
            try
            {
                // Customer_id is written back as the appointment holds it, so the value given at
                // the insert is kept.
                // Only the row whose Id equals appointment.Id is changed; if that Id is missing,
                // nothing is updated and the row count is 0.
                string statement = "UPDATE tbAppointments SET Id_of_client = " + "'" + appointment.Id_of_client + "'" +
                                                         ", Price_sum = " + "'" + appointment.Price_sum.ToString(CultureInfo.InvariantCulture) + "'" +
                                                         ", Debt_sum = " + "'" + appointment.Debt_sum.ToString(CultureInfo.InvariantCulture) + "'" +
                                                         ", Started = " + "'" + appointment.Started + "'" +
                                                         ", Finished = " + "'" + appointment.Finished + "'" +
                                                         ", Accomplished = " + "'" + appointment.Accomplished + "'" +
                                                         ", Grid_row_color = " + "@Grid_row_color" +
                                                         ", Comment = " + "@Comment" +
                                                         ", Customer_id = " + "'" + appointment.Customer_id + "'" +
                                                         ", Location_id = " + "'" + appointment.Location_id + "'" +
                                                         " WHERE Id = " + appointment.Id;
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@Grid_row_color", appointment.Grid_row_color ?? string.Empty),
                    new SQLiteParameter("@Comment", appointment.Comment ?? string.Empty)
                };

                // Returns the affected row count: 1 on success and 0 when no row has that Id.
                result = DBHelper.ExecuteNonQuery(CommandType.Text, statement, parameters);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return result;
        }

        #endregion

        #region Delete

        public virtual int Delete(int id)
        {
            int result = -1;
            try
            {
                // Only the appointment row is deleted here; its tbTreatments rows are left unless
                // the schema removes them.
                string statement = "DELETE FROM tbAppointments WHERE Id = " + id;
                result = DBHelper.ExecuteNonQuery(CommandType.Text, statement);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return result;
        }

        #endregion

        #region Select 

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public virtual Appointments Select(int id)
        {
            Appointments appointment = null;
            try
            {
                string statement = "SELECT Id, Id_of_client, Price_sum, Debt_sum, Started, Finished, Accomplished, Grid_row_color, Comment, Customer_id, Location_id " +
                                   "FROM tbAppointments WHERE id = " + id;
                appointment = MakeAppointments(statement);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return appointment;
        }

        //Return all appointments into DataTable
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dataTable = null;
            try
            {
                string statement = "SELECT Id, Id_of_client, Price_sum, Debt_sum, Started, Finished, Accomplished, Grid_row_color, Comment, Customer_id, Location_id FROM tbAppointments";

                dataTable = DBHelper.GetDataTable(CommandType.Text, statement);              
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return dataTable;
        }

        //Return the appointments with a treatment of the supervisor into DataTable
        public DataTable SelectAllElementsIntoDataTableBy(int supervisorID)
        {
            DataTable dataTable = null;
            try
            {
                string statement = "SELECT Id, Id_of_client, Price_sum, Debt_sum, Started, Finished, Accomplished, Grid_row_color, Comment, Customer_id, Location_id FROM tbAppointments " +
                                   "WHERE Id IN (SELECT id_of_appointment FROM treatments_of_appointment WHERE id_of_supervisor = @supervisorID AND ifnull(deleted, 0) = 0)";

                dataTable = DBHelper.GetDataTable(CommandType.Text, statement, new SQLiteParameter[] { new SQLiteParameter("@supervisorID", supervisorID) });
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return dataTable;
        }

        public virtual List<Appointments> SelectAll()
        {
            List<Appointments> appointmentsList = null;
            try
            {
                appointmentsList = MakeAppointmentsList("SELECT Id, Id_of_client, Price_sum, Debt_sum, Started, Finished, Accomplished, Grid_row_color, Comment, Customer_id, Location_id FROM tbAppointments");
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return appointmentsList;
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Only the first row is mapped, and null is returned for an empty result. Missing or null
        /// columns fall back to 0, an empty string or Guid.Empty.
        /// </summary>
        protected virtual Appointments MakeAppointments(string Statement)
        {
            Appointments appointment = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);

            if (dataTable.Rows.Count > 0)
            {
                appointment = new Appointments();

                appointment.Id = (int)DBHelper.GetValue(dataTable.Rows[0], "Id", 0);
                appointment.Id_of_client = (int)DBHelper.GetValue(dataTable.Rows[0], "Id_of_client", 0);
                appointment.Price_sum = DBHelper.GetValue(dataTable.Rows[0], "Price_sum", 0m);
                appointment.Debt_sum = DBHelper.GetValue(dataTable.Rows[0], "Debt_sum", 0m);
                appointment.Started = (int)DBHelper.GetValue(dataTable.Rows[0], "Started", 0);
                appointment.Finished = (int)DBHelper.GetValue(dataTable.Rows[0], "Finished", 0);
                appointment.Accomplished = (int)DBHelper.GetValue(dataTable.Rows[0], "Accomplished", 0);
                appointment.Grid_row_color = (string)DBHelper.GetValue(dataTable.Rows[0], "Grid_row_color", string.Empty);
                appointment.Comment = (string)DBHelper.GetValue(dataTable.Rows[0], "Comment", string.Empty);
                appointment.Customer_id = DBHelper.GetValue(dataTable.Rows[0], "Customer_id", Guid.Empty);
                appointment.Location_id = (int)DBHelper.GetValue(dataTable.Rows[0], "Location_id", 0);
            }

            return appointment;
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no rows, so callers must check for
        /// null before iterating.
        /// </summary>
        protected virtual List<Appointments> MakeAppointmentsList(string Statement)
        {
            List<Appointments> appointmentsList = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);

            if (dataTable.Rows.Count > 0)
            {
                appointmentsList = new List<Appointments>();

                foreach (DataRow dr in dataTable.Rows)
                {
                    Appointments appointment = new Appointments();
                    appointment.Id = (int)DBHelper.GetValue(dr, "Id", 0);
                    appointment.Id_of_client = (int)DBHelper.GetValue(dr, "Id_of_client", 0);
                    appointment.Price_sum = DBHelper.GetValue(dr, "Price_sum", 0m);
                    appointment.Debt_sum = DBHelper.GetValue(dr, "Debt_sum", 0m);
                    appointment.Started = (int)DBHelper.GetValue(dr, "Started", 0);
                    appointment.Finished = (int)DBHelper.GetValue(dr, "Finished", 0);
                    appointment.Accomplished = (int)DBHelper.GetValue(dr, "Accomplished", 0);
                    appointment.Grid_row_color = (string)DBHelper.GetValue(dr, "Grid_row_color", string.Empty);
                    appointment.Comment = (string)DBHelper.GetValue(dr, "Comment", string.Empty);
                    appointment.Customer_id = DBHelper.GetValue(dr, "Customer_id", Guid.Empty);
                    appointment.Location_id = (int)DBHelper.GetValue(dr, "Location_id", 0);
                    appointmentsList.Add(appointment);
                }
            }

            return appointmentsList;
        }

        #endregion

        #endregion
    }
}
