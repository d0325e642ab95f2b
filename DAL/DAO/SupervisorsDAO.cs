/*
 * Reads and writes rows of the Supervisors table by building SQL text and running it through
 * DBHelper, then copying each result row onto a BusinessEntities.Supervisors object. The write
 * paths do three things before running the statement: they overwrite Customer_id from
 * DBHelper.GetGuidWorkingDirectory, pass text fields through Escape, and format the date and
 * hourly rate in fixed forms. The read paths pass their statement to MakeSupervisors for one row
 * or MakeSupervisorsList for many, and both give null when nothing matches. Each public query or
 * write method catches and rethrows, so failures reach the caller as exceptions. The class keeps
 * no state between calls.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using BusinessEntities;
using DAL.Helper;


namespace DAL.DAO
{
    /// <summary>
    /// Has no fields of its own. Every method composes a statement, runs it and maps the rows
    /// itself, so calls can be made in any order.
    /// </summary>
    public class SupervisorsDAO : DAL.DAOPartial.EntityDAO
    {
        public SupervisorsDAO()
        {

        }

         /// <summary>
         /// Always filters on is_resource and active, and filters on gender only when gender is not
         /// the empty string. The booleans become the literals 1 and 0.
         /// </summary>
         public virtual List<BusinessEntities.Supervisors> SelectAllBy(string gender, bool isResource, bool active)
         {
             List<BusinessEntities.Supervisors> lBusinessEntityObjects = null;

             try
             {
                 // WHERE 1=1 lets every filter start with "and". For example, ("F", true, false)
                 // yields "... WHERE 1=1 and gender = 'F' and is_resource = 1 and active = 0". A
                 // null gender is not equal to string.Empty, and Escape(null) concatenates as
                 // nothing, so null filters on gender = ''.
                 string _Statement = "Select * from Supervisors " + " WHERE 1=1 " + (gender != string.Empty ? "and gender = '" + Escape(gender) + "'" : " ") + " and is_resource = " + (isResource? "1" : "0") + " and active = " + (active ? "1" : "0") ;
                 // MakeSupervisorsList gives null, not an empty list, when no row matches, so
                 // callers must test for null before iterating.
                 lBusinessEntityObjects = MakeSupervisorsList(_Statement);
                 
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return lBusinessEntityObjects;
         }

         /// <summary>
         /// Adds one row and returns its new id. The caller's object is changed as a side effect,
         /// because its Customer_id is replaced before the statement is built.
         /// </summary>
         public virtual int Insert(BusinessEntities.Supervisors supervisor)
         {
             // The -1 only stands until the scalar is read. A failure arrives as the rethrown
             // exception, never as -1.
             int result = -1;
             try
             {
                 // Any Customer_id the caller set is discarded. Both the stored row and the passed
                 // object end up with the value from GetGuidWorkingDirectory.
                 supervisor.Customer_id = DBHelper.GetGuidWorkingDirectory();

                 // The column list and the values list each hold 27 entries in matching order, so
                 // a column must be added to both at the same position. Text fields are quoted
                 // after Escape, so it's becomes 'it''s'. Flags, counts and ids are appended
                 // unquoted in their string form. Customer_id is quoted as the Guid's text.
                 string _Statement = "Insert into Supervisors (name, id_of_licence, DOB, Gender, Comment, Active, has_timetable, need_to_check_timetable, has_multiple_clients_at_same_time, weekdays_available_from, weekdays_available_to, saturday_available_from, saturday_available_to, sunday_available_from, sunday_available_to, comment_for_timetable, hourly_rate, is_resource,Max_Clients, Min_Clients,can_view_treatments_of_other_supervisor_resource,can_see_treatments_of_other_supervisor_resource, can_manage_treatments_of_other_supervisor_resource, can_add_treatments_to_other_supervisor_resource, can_view_history_treatments_of_other_supervisor_resource, customer_id, location_id)"
                                 + " values(" + "'" + Escape(supervisor.Name) + "'" + "," + "'" + Escape(supervisor.Id_of_licence) + "'" + "," + "'" + supervisor.DOB.ToString("yyyy-MM-dd") + "'" + "," + "'" + Escape(supervisor.Gender) + "'" + "," + "'" + Escape(supervisor.Comment) + "'" + "," + supervisor.Active + "," + supervisor.Has_timetable + "," + supervisor.Need_to_check_timetable + "," + supervisor.Has_multiple_clients_at_same_time + "," + "'" + Escape(supervisor.Weekdays_available_from) + "'" + "," + "'" + Escape(supervisor.Weekdays_available_to) + "'" + "," + "'" + Escape(supervisor.Saturday_available_from) + "'" + "," + "'" + Escape(supervisor.Saturday_available_to) + "'" + "," + "'" + Escape(supervisor.Sunday_available_from) + "'" + "," + "'" + Escape(supervisor.Sunday_available_to) + "'" + "," + "'" + Escape(supervisor.Comment_for_timetable) + "'" + "," + supervisor.Hourly_rate.ToString(CultureInfo.InvariantCulture) + "," + supervisor.Is_resource + "," + supervisor.Max_clients + "," + supervisor.Min_clients + "," + supervisor.CanViewTreatmentsOfOtherSupervisorResource + "," + supervisor.CanSeeTreatmentsOfOtherSupervisorResource + "," + supervisor.CanManageTreatmentsOfOtherSupervisorResource + "," + supervisor.CanAddTreatmentsToOtherSupervisorResource + "," + supervisor.CanViewHistoryTreatmentsOfOtherSupervisorResource + ",'"  + supervisor.Customer_id + "'" + "," + supervisor.Location_id + "); select last_insert_rowid()";
                 // ExecuteScalar runs both statements, and the scalar comes from
                 // last_insert_rowid(), SQLite's id of the latest insert on that connection.
                 // Convert.ToInt32 narrows that 64-bit value, so an id above int.MaxValue would
                 // throw OverflowException.
                 result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, _Statement));
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return result;
         }

         /// <summary>
         /// Rewrites every column except ID on the row whose ID equals supervisor.Id, customer_id
         /// included. It returns whatever DBHelper.ExecuteNonQuery reports for the statement.
         /// </summary>
         public virtual int Update(BusinessEntities.Supervisors supervisor)
         {
             int result = -1;
             try
             {
                 // Same stamping as Insert: the caller's Customer_id is replaced before the SET
                 // list is built, so an update also moves the row to the current working-directory
                 // Guid.
                 supervisor.Customer_id = DBHelper.GetGuidWorkingDirectory();

                 // Hourly_rate uses the invariant culture, so its decimal separator is always a
                 // dot: 12.5 is written as 12.5 and never as 12,5, which SQL would read as two
                 // list items. DOB is formatted yyyy-MM-dd, so any time of day is dropped. The
                 // WHERE uses supervisor.Id, which this statement never changes.
                 string _Statement = "UPDATE Supervisors SET name="+ "'" + Escape(supervisor.Name) + "'" + ", id_of_licence=" + "'" + Escape(supervisor.Id_of_licence) + "'" + ", DOB="+ "'" + supervisor.DOB.ToString("yyyy-MM-dd") + "'" + ",Gender=" + "'" + Escape(supervisor.Gender) + "'" + ",Comment=" + "'" + Escape(supervisor.Comment) + "'" + ",Active=" + supervisor.Active + ",Has_timetable=" + supervisor.Has_timetable + ",Need_to_check_timetable=" + supervisor.Need_to_check_timetable + ",Has_multiple_clients_at_same_time=" + supervisor.Has_multiple_clients_at_same_time + ", weekdays_available_from=" + "'" + Escape(supervisor.Weekdays_available_from) + "'" + ", weekdays_available_to=" + "'" + Escape(supervisor.Weekdays_available_to) + "'" + ", saturday_available_from=" + "'" + Escape(supervisor.Saturday_available_from) + "'" + ", saturday_available_to=" + "'" + Escape(supervisor.Saturday_available_to) + "'" + ", sunday_available_from=" + "'" + Escape(supervisor.Sunday_available_from) + "'" + ", sunday_available_to=" + "'" + Escape(supervisor.Sunday_available_to) + "'" + " ,comment_for_timetable=" + "'" + Escape(supervisor.Comment_for_timetable) + "'" + ", Hourly_rate=" + supervisor.Hourly_rate.ToString(CultureInfo.InvariantCulture) + ",Is_resource=" + supervisor.Is_resource + ",MAX_CLIENTS=" + supervisor.Max_clients + ",MIN_CLIENTS=" + supervisor.Min_clients + ", can_view_treatments_of_other_supervisor_resource =" + supervisor.CanViewTreatmentsOfOtherSupervisorResource + ", can_see_treatments_of_other_supervisor_resource =" + supervisor.CanSeeTreatmentsOfOtherSupervisorResource + ", can_manage_treatments_of_other_supervisor_resource =" + supervisor.CanManageTreatmentsOfOtherSupervisorResource + ", can_add_treatments_to_other_supervisor_resource =" + supervisor.CanAddTreatmentsToOtherSupervisorResource + ",can_view_history_treatments_of_other_supervisor_resource=" + supervisor.CanViewHistoryTreatmentsOfOtherSupervisorResource + ",customer_id=" + "'" + supervisor.Customer_id + "'" + ", location_id=" + supervisor.Location_id + "  WHERE ID=" + supervisor.Id;
                 result = DBHelper.ExecuteNonQuery(CommandType.Text, _Statement);

             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return result;
         }

         /// <summary>
         /// Removes the row with the given ID. The id is an int, so it is appended without quotes.
         /// The return value is what DBHelper.ExecuteNonQuery reports.
         /// </summary>
         public virtual int Delete(int id)
         {
             int result = -1;
             try
             {
                 string _Statement = "Delete From Supervisors WHERE ID=" + id;
                 result = DBHelper.ExecuteNonQuery(CommandType.Text, _Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return result;
         }

         /// <summary>
         /// Returns the row with that ID mapped to an object, or null when no such row exists,
         /// because MakeSupervisors checks the row count.
         /// </summary>
         public virtual BusinessEntities.Supervisors Select(int id)
         {
             BusinessEntities.Supervisors lBusinessEntityObject = null;
             try
             {
                 string _Statement = "Select * from Supervisors" + " WHERE ID=" + id;                 
                 lBusinessEntityObject = MakeSupervisors(_Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return lBusinessEntityObject;
         }

        /// <summary>
        /// Returns every row and column as a raw DataTable with no mapping. Unlike the other
        /// readers, this method is not virtual.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
         {
             DataTable dt=null;
             try
             {
                 string _Statement = "Select * from Supervisors";
                 dt = DBHelper.GetDataTable(CommandType.Text, _Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return dt;
         }

         /// <summary>
         /// Maps every row of the table. The result is null rather than an empty list when the
         /// table has no rows.
         /// </summary>
         public virtual List<BusinessEntities.Supervisors> SelectAll()
         {
             List<BusinessEntities.Supervisors> lBusinessEntityObjects = null;
             try
             {
                 string _Statement = "Select * from Supervisors";
                 lBusinessEntityObjects = MakeSupervisorsList(_Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return lBusinessEntityObjects;
         }

         /// <summary>
         /// Runs Statement and maps only Rows[0], so any further rows are ignored and an empty
         /// result gives null. Each column is read by name through DBHelper.GetValue with a typed
         /// default: int 0, string.Empty, DateTime.MinValue, decimal 0 or Guid.Empty.
         /// </summary>
         protected virtual BusinessEntities.Supervisors MakeSupervisors(string Statement)
         {
             BusinessEntities.Supervisors lBusinessEntityObject = null;
             DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
             if (dataTable.Rows.Count > 0)
             {
                 lBusinessEntityObject = new BusinessEntities.Supervisors();
                 lBusinessEntityObject.Id = DBHelper.GetValue(dataTable.Rows[0], "id", (int)0);
                 lBusinessEntityObject.Name = DBHelper.GetValue(dataTable.Rows[0], "name", (string)string.Empty);
                 lBusinessEntityObject.Id_of_licence = DBHelper.GetValue(dataTable.Rows[0], "id_of_licence", (string)string.Empty);
                 lBusinessEntityObject.DOB = DBHelper.GetValue(dataTable.Rows[0], "DOB", (DateTime)DateTime.MinValue);
                lBusinessEntityObject.Gender = DBHelper.GetValue(dataTable.Rows[0], "gender", (string)string.Empty);
                 lBusinessEntityObject.Comment = DBHelper.GetValue(dataTable.Rows[0], "Comment", (string)string.Empty);
                 lBusinessEntityObject.Active = DBHelper.GetValue(dataTable.Rows[0], "Active", (int)0);
                lBusinessEntityObject.Has_timetable = DBHelper.GetValue(dataTable.Rows[0], "has_timetable", (int)0);
                lBusinessEntityObject.Need_to_check_timetable = DBHelper.GetValue(dataTable.Rows[0], "need_to_check_timetable", (int)0);
                lBusinessEntityObject.Has_multiple_clients_at_same_time = DBHelper.GetValue(dataTable.Rows[0], "has_multiple_clients_at_same_time", (int)0);
                lBusinessEntityObject.Weekdays_available_from = DBHelper.GetValue(dataTable.Rows[0], "weekdays_available_from", (string)string.Empty);
                lBusinessEntityObject.Weekdays_available_to = DBHelper.GetValue(dataTable.Rows[0], "weekdays_available_to", (string)string.Empty);
                 lBusinessEntityObject.Saturday_available_from = DBHelper.GetValue(dataTable.Rows[0], "Saturday_available_from", (string)string.Empty);
                 lBusinessEntityObject.Saturday_available_to = DBHelper.GetValue(dataTable.Rows[0], "Saturday_available_to", (string)string.Empty);
                 lBusinessEntityObject.Sunday_available_from = DBHelper.GetValue(dataTable.Rows[0], "Sunday_available_from", (string)string.Empty);
                 lBusinessEntityObject.Sunday_available_to = DBHelper.GetValue(dataTable.Rows[0], "Sunday_available_to", (string)string.Empty);
                lBusinessEntityObject.Comment_for_timetable = DBHelper.GetValue(dataTable.Rows[0], "comment_for_timetable", (string)string.Empty);
                // Read as decimal, matching the invariant-culture text that Insert and Update
                // write for hourly_rate.
                lBusinessEntityObject.Hourly_rate = DBHelper.GetValue(dataTable.Rows[0], "hourly_rate", (decimal)0);
                lBusinessEntityObject.Is_resource = DBHelper.GetValue(dataTable.Rows[0], "is_resource", (int)0);
                lBusinessEntityObject.Max_clients = DBHelper.GetValue(dataTable.Rows[0], "MAX_CLIENTS", (int)0);
                lBusinessEntityObject.Min_clients = DBHelper.GetValue(dataTable.Rows[0], "MIN_CLIENTS", (int)0);
                lBusinessEntityObject.CanViewTreatmentsOfOtherSupervisorResource = DBHelper.GetValue(dataTable.Rows[0], "can_view_treatments_of_other_supervisor_resource", (int)0);
                lBusinessEntityObject.CanSeeTreatmentsOfOtherSupervisorResource = DBHelper.GetValue(dataTable.Rows[0], "can_see_treatments_of_other_supervisor_resource", (int)0);
                lBusinessEntityObject.CanManageTreatmentsOfOtherSupervisorResource = DBHelper.GetValue(dataTable.Rows[0], "can_manage_treatments_of_other_supervisor_resource", (int)0);
                lBusinessEntityObject.CanAddTreatmentsToOtherSupervisorResource = DBHelper.GetValue(dataTable.Rows[0], "can_add_treatments_to_other_supervisor_resource", (int)0);
                lBusinessEntityObject.CanViewHistoryTreatmentsOfOtherSupervisorResource = DBHelper.GetValue(dataTable.Rows[0], "can_view_history_treatments_of_other_supervisor_resource", (int)0);
                // customer_id is read as a Guid with a Guid.Empty default. Insert and Update store
                // it as the quoted text of the working-directory Guid.
                lBusinessEntityObject.Customer_id = DBHelper.GetValue(dataTable.Rows[0], "customer_id", Guid.Empty);
                lBusinessEntityObject.Location_id = DBHelper.GetValue(dataTable.Rows[0], "location_id", (int)0);
             }
             return lBusinessEntityObject;

         }

         /// <summary>
         /// Applies the same column mapping as MakeSupervisors to every row. The list is created
         /// only when at least one row exists, so an empty result is null. A column added to the
         /// table must be added here, in MakeSupervisors, and in Insert and Update.
         /// </summary>
         protected virtual List<BusinessEntities.Supervisors> MakeSupervisorsList(string Statement)
         {
             #region

                List<BusinessEntities.Supervisors> lBusinessEntityObjects = null;
             DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
             if (dataTable.Rows.Count > 0)
             {
                 lBusinessEntityObjects = new List<BusinessEntities.Supervisors>();
                 BusinessEntities.Supervisors lEntityObject;
                 // Rows are added in the order the query returned them. Neither SelectAll nor
                 // SelectAllBy adds an ORDER BY.
                 foreach (DataRow dataRow in dataTable.Rows)
                 {
                     lEntityObject = new BusinessEntities.Supervisors();
                     lEntityObject.Id = DBHelper.GetValue(dataRow, "id", (int)0);
                     lEntityObject.Name = DBHelper.GetValue(dataRow, "name", (string)string.Empty);
                     lEntityObject.Id_of_licence = DBHelper.GetValue(dataRow, "id_of_licence", (string)string.Empty);
                     lEntityObject.DOB = DBHelper.GetValue(dataRow, "DOB", (DateTime)DateTime.MinValue);
                     lEntityObject.Gender = DBHelper.GetValue(dataRow, "gender", (string)string.Empty);
                     lEntityObject.Comment = DBHelper.GetValue(dataRow, "Comment", (string)string.Empty);
                     lEntityObject.Active = DBHelper.GetValue(dataRow, "Active", (int)0);
                    lEntityObject.Has_timetable = DBHelper.GetValue(dataRow, "has_timetable", (int)0);
                    lEntityObject.Need_to_check_timetable = DBHelper.GetValue(dataRow, "need_to_check_timetable", (int)0);
                    lEntityObject.Has_multiple_clients_at_same_time = DBHelper.GetValue(dataRow, "has_multiple_clients_at_same_time", (int)0);
                    lEntityObject.Weekdays_available_from = DBHelper.GetValue(dataRow, "weekdays_available_from", (string)string.Empty);
                    lEntityObject.Weekdays_available_to = DBHelper.GetValue(dataRow, "weekdays_available_to", (string)string.Empty);
                     lEntityObject.Saturday_available_from = DBHelper.GetValue(dataRow, "Saturday_available_from", (string)string.Empty);
                     lEntityObject.Saturday_available_to = DBHelper.GetValue(dataRow, "Saturday_available_to", (string)string.Empty);
                     lEntityObject.Sunday_available_from = DBHelper.GetValue(dataRow, "Sunday_available_from", (string)string.Empty);
                     lEntityObject.Sunday_available_to = DBHelper.GetValue(dataRow, "Sunday_available_to", (string)string.Empty);
                    lEntityObject.Comment_for_timetable = DBHelper.GetValue(dataRow, "comment_for_timetable", (string)string.Empty);
                    lEntityObject.Hourly_rate = DBHelper.GetValue(dataRow, "hourly_rate", (decimal)0);
                    lEntityObject.Is_resource = DBHelper.GetValue(dataRow, "is_resource", (int)0);
                     lEntityObject.Max_clients = DBHelper.GetValue(dataRow, "MAX_CLIENTS", (int)0);
                     lEntityObject.Min_clients = DBHelper.GetValue(dataRow, "MIN_CLIENTS", (int)0);
                    lEntityObject.CanViewTreatmentsOfOtherSupervisorResource = DBHelper.GetValue(dataRow, "can_view_treatments_of_other_supervisor_resource", (int)0);
                    lEntityObject.CanSeeTreatmentsOfOtherSupervisorResource = DBHelper.GetValue(dataRow, "can_see_treatments_of_other_supervisor_resource", (int)0);
                    lEntityObject.CanManageTreatmentsOfOtherSupervisorResource = DBHelper.GetValue(dataRow, "can_manage_treatments_of_other_supervisor_resource", (int)0);
                    lEntityObject.CanAddTreatmentsToOtherSupervisorResource = DBHelper.GetValue(dataRow, "can_add_treatments_to_other_supervisor_resource", (int)0);
                    lEntityObject.CanViewHistoryTreatmentsOfOtherSupervisorResource = DBHelper.GetValue(dataRow, "can_view_history_treatments_of_other_supervisor_resource", (int)0);
                     lEntityObject.Customer_id = DBHelper.GetValue(dataRow, "customer_id", Guid.Empty);
                     lEntityObject.Location_id = DBHelper.GetValue(dataRow, "location_id", (int)0);
                     lBusinessEntityObjects.Add(lEntityObject);
                 }
             }
             return lBusinessEntityObjects;
             #endregion
         }

         /// <summary>
         /// Doubles each single quote so text can sit inside a quoted SQL literal: it's becomes
         /// it''s. A null input stays null, which the callers' string concatenation renders as
         /// nothing, giving ''.
         /// </summary>
         private static string Escape(string value)
         {
             return value == null ? null : value.Replace("'", "''");
         }


    }
}
