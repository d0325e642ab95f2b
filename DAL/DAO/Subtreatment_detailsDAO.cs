/*
 * Reads and writes Subtreatment_details rows in SQLite through DBHelper, mapping each DataTable
 * row to an entity and each entity to an INSERT or UPDATE. Select uses a single-row mapper.
 * SelectAll and the by-treatment and by-unit lookups use a full-column list mapper. SelectAllBy
 * uses an extended mapper that also reads three display columns. Integer fields are concatenated
 * into the SQL text, while strings, the date and the customer id are bound as SQLite parameters.
 * Insert and Update first overwrite the entity's Customer_id with
 * DBHelper.GetGuidWorkingDirectory(). The list mappers return null, not an empty list, when
 * nothing matches.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using BusinessEntities;
using System.Data.SQLite;
using System.Data;
using DAL.Helper;
using DAL.Enums;

namespace DAL.DAO{
	/// <summary>
	///  This methods or interface declarations make up the interface for the operations 
	///  of DAO(Data Access Object) of the table Subtreatment_detailsDAO.
	/// </summary>

	public class Subtreatment_detailsDAO:DAL.DAOPartial.EntityDAO {
		/// <summary>
		///  Constructor
		/// </summary>
		public Subtreatment_detailsDAO()
		{}	

        /// <summary>
        /// Returns the rows of one treatment-of-appointment id, optionally narrowed to one history
        /// id, ordered by id ascending. A history id of 0 turns that filter off, so rows whose
        /// stored history id is 0 cannot be picked out on their own here; they come back together
        /// with every other history of the same appointment. Returns null when no row matches.
        /// </summary>
        public virtual List<Subtreatment_details> SelectAllBy(int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history)
        {
            List<Subtreatment_details> SubtreatmentsList = null;
            try
            {
                // Both ids are appended as plain integers, so no quoting is needed. With a history
                // id of 0 the ternary yields an empty string: SelectAllBy(7, 0) gives "... where
                // <appointment column>=7 order by <table>.<id> asc", while SelectAllBy(7, 3) adds
                // " and <history column>=3" before the order clause.
                string Statement = "select * from " + Subtreatment_details.tablename +
                                   " where " + Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT + "=" + id_of_treatment_of_appointment +
                                   ((id_of_treatment_of_appointment_history != 0) ? " and " + Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY + "=" + id_of_treatment_of_appointment_history : string.Empty) +
                                   " order by " + Subtreatment_details.tablename + "." + Subtreatment_details.COLUMN_ID + " asc";
                // Uses the extended mapper, not MakeSubtreatment_detailsList. The result therefore
                // has Uom, Subtreatment_name and Treatment_group read, while
                // Treatment_of_appointment_general_data_id, Customer_id and Location_id are not
                // read and keep whatever a new Subtreatment_details holds.
                SubtreatmentsList = MakeSubtreatment_detailsListExtended(Statement);
            }
            catch (Exception ex)
            {
                // Any failure from building or running the query reaches the caller; there is no
                // fallback value.
                throw ex;
            }
            return SubtreatmentsList;
        }


        /// <summary>
        /// Maps each row of the query result, in the order the statement returns them, to a
        /// Subtreatment_details. Unlike MakeSubtreatment_detailsList it also fills Uom,
        /// Subtreatment_name and Treatment_group, and it does not read the general-data id,
        /// Customer_id or Location_id. Each DBHelper.GetValue call passes a default whose type
        /// matches the field: 0, 0m, an empty string or DateTime.MinValue.
        /// </summary>
        protected virtual List<Subtreatment_details> MakeSubtreatment_detailsListExtended(String Statement)
        {
            List<Subtreatment_details> SubtreatmentsList = null;
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement);
            // With zero rows the list is never created, so callers get null and must check for it
            // before iterating.
            if (dt.Rows.Count > 0)
            {
                SubtreatmentsList = new List<Subtreatment_details>();
                foreach (DataRow dr in dt.Rows)
                {
                    Subtreatment_details subtreatments = new Subtreatment_details();
                    subtreatments.Id = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID, 0);
                    subtreatments.Description = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_DESCRIPTION, String.Empty);
                    subtreatments.Remarks = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_REMARKS, String.Empty);
                    // Quantity is a decimal, hence the 0m default; Insert and Update write it back
                    // with invariant-culture formatting.
                    subtreatments.Quantity = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_QUANTITY, 0m);
                    subtreatments.Id_of_unit_of_measure = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID_OF_UNIT_OF_MEASURE, 0);
                    // The four stage markers are ints rather than bools, and Insert and Update
                    // store them as plain numbers.
                    subtreatments.Is_beginning = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_IS_BEGINNING, 0);
                    subtreatments.Is_aborting = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_IS_ABORTING, 0);
                    subtreatments.Is_continuation = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_IS_CONTINUATION, 0);
                    subtreatments.Is_completion = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_IS_COMPLETION, 0);
                    subtreatments.Id_of_treatment_of_appointment = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT, 0);
                    subtreatments.Id_of_treatment_of_appointment_history = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY, 0);
                    subtreatments.Id_of_treatment = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID_OF_TREATMENT, 0);
                    subtreatments.Form = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_FORM, String.Empty);
                    // These three columns are read by literal name, not by a table column
                    // constant. If the row has no such column, the value depends on how
                    // DBHelper.GetValue handles a missing column, so the query that feeds this
                    // method decides whether they are set.
                    subtreatments.Uom = DBHelper.GetValue(dr, "uom", String.Empty);
                    subtreatments.Subtreatment_name = DBHelper.GetValue(dr, "subtreatment_name", String.Empty);
                    subtreatments.Treatment_group = DBHelper.GetValue(dr, "treatment_group", String.Empty);
                    // Date defaults to DateTime.MinValue; Insert and Update store it as text in
                    // the "s" sortable format.
                    subtreatments.Date = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_DATE, DateTime.MinValue);
                    SubtreatmentsList.Add(subtreatments);
                }
            }
            return SubtreatmentsList;
        }


        /// <summary>
        /// Returns every row with the given treatment id, mapped with all table columns, in
        /// whatever order SQLite returns them, since there is no order clause. Returns null when
        /// none match. With no try/catch here, a DBHelper exception reaches the caller directly.
        /// </summary>
        public virtual List<Subtreatment_details> GetSubtreatmentsByTreatment(int treatmentID)
        {
            List<Subtreatment_details> SubtreatmentsList = null;
            string Statement = "SELECT * FROM " + Subtreatment_details.tablename + " WHERE " + Subtreatment_details.COLUMN_ID_OF_TREATMENT + "=" + treatmentID;
            SubtreatmentsList = MakeSubtreatment_detailsList(Statement);
            return SubtreatmentsList;
        }
        
        /// <summary>
        /// Same as GetSubtreatmentsByTreatment but filtered on the unit-of-measure id, for example
        /// uomID 4 gives "... WHERE &lt;unit column&gt;=4". Returns null when no row uses that
        /// unit.
        /// </summary>
        public virtual List<Subtreatment_details> GetSubtreatmentsByUOM(int uomID)
        {
            List<Subtreatment_details> SubtreatmentsList = null;
            string Statement = "SELECT * FROM " + Subtreatment_details.tablename + " WHERE " + Subtreatment_details.COLUMN_ID_OF_UNIT_OF_MEASURE + "=" + uomID;
            SubtreatmentsList = MakeSubtreatment_detailsList(Statement);
            return SubtreatmentsList;
        }

		/// <summary>
		///  INSERT statement --- insert the entity record into database.
		///  - function implementation
		/// </summary>
		public virtual int Insert(Subtreatment_details subtreatment_detail)
		{
            // The -1 start value is never returned: the try either assigns result or the exception
            // is rethrown.
            int result = -1;
            try
            {
                // The customer id is always taken from DBHelper.GetGuidWorkingDirectory() and written back
                // onto the passed entity before it is stored. Any Customer_id the caller set is
                // overwritten, and the caller sees the new value after the call.
                subtreatment_detail.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // The column list and the value list match by position, so adding or moving a
                // column means editing both at the same place. Id is not listed, so its value is
                // left to the table definition. Quantity uses CultureInfo.InvariantCulture, so 2.5
                // is written as 2.5 even under a culture that formats it as 2,5, which would add
                // an extra comma-separated value and break the statement.
                String Statement = "INSERT INTO " + Subtreatment_details.tablename + " (" +
                    Subtreatment_details.COLUMN_ID_OF_TREATMENT + ", " +
                    Subtreatment_details.COLUMN_DESCRIPTION + ", " +
                    Subtreatment_details.COLUMN_REMARKS + ", " +
                    Subtreatment_details.COLUMN_QUANTITY + ", " +
                    Subtreatment_details.COLUMN_ID_OF_UNIT_OF_MEASURE + ", " +
                    Subtreatment_details.COLUMN_IS_BEGINNING + ", " +
                    Subtreatment_details.COLUMN_IS_ABORTING + ", " +
                    Subtreatment_details.COLUMN_IS_CONTINUATION + ", " +
                    Subtreatment_details.COLUMN_IS_COMPLETION + ", " +
                    Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY + ", " +
                    Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT + ", " +
                    Subtreatment_details.COLUMN_FORM + ", " +
                    Subtreatment_details.COLUMN_DATE + ", " +
                    Subtreatment_details.COLUMN_TREATMENT_OF_APPOINTMENT_GENERAL_DATA_ID + ", " +
                    Subtreatment_details.COLUMN_CUSTOMER_ID + ", " +
                    Subtreatment_details.COLUMN_LOCATION_ID + ")" +
                    " VALUES (" +
                    subtreatment_detail.Id_of_treatment + ", " +
                    "@description, " +
                    "@remarks, " +
                    subtreatment_detail.Quantity.ToString(CultureInfo.InvariantCulture) + ", " +
                    subtreatment_detail.Id_of_unit_of_measure + ", " +
                    subtreatment_detail.Is_beginning + ", " +
                    subtreatment_detail.Is_aborting + ", " +
                    subtreatment_detail.Is_continuation + ", " +
                    subtreatment_detail.Is_completion + ", " +
                    subtreatment_detail.Id_of_treatment_of_appointment_history + ", " +
                    subtreatment_detail.Id_of_treatment_of_appointment + ", " +
                    "@form, " +
                    "@date, " +
                    subtreatment_detail.Treatment_of_appointment_general_data_id + ", " +
                    "@customer_id, " +
                    subtreatment_detail.Location_id + ")";
                // Null Description, Remarks and Form become empty strings, so those columns
                // receive "" rather than NULL. Date.ToString("s") yields text in the pattern
                // yyyy-MM-ddTHH:mm:ss with no fractional seconds or offset. The Guid is stored in
                // its default hyphenated form. Each parameter name must match a placeholder in the
                // statement text.
                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@description", subtreatment_detail.Description ?? String.Empty),
                    new SQLiteParameter("@remarks", subtreatment_detail.Remarks ?? String.Empty),
                    new SQLiteParameter("@form", subtreatment_detail.Form ?? String.Empty),
                    new SQLiteParameter("@date", subtreatment_detail.Date.ToString("s")),
                    new SQLiteParameter("@customer_id", subtreatment_detail.Customer_id.ToString())
                };
                // The meaning of the number depends on what DBHelper.ExecuteScalar returns for
                // this statement. This method only converts it with Convert.ToInt32, which throws
                // if the value cannot be converted.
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
		public virtual int Update(Subtreatment_details subtreatment_detail)
		{
            // As in Insert, -1 is never returned; the try either assigns result or rethrows.
            int result = -1;
            try
            {
                // Like Insert, this replaces the entity's Customer_id before the statement is
                // built. Every update therefore rewrites the stored customer id with this value,
                // and the caller's object holds it afterwards.
                subtreatment_detail.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // Every column except Id is rewritten from the entity, so fields the caller left
                // at defaults overwrite stored values. The row is chosen by entity.Id alone, and
                // an Id with no matching row changes nothing. Quantity uses invariant formatting
                // for the same reason as in Insert.
                String Statement = "UPDATE " + Subtreatment_details.tablename + " SET " +
                    Subtreatment_details.COLUMN_ID_OF_TREATMENT + "=" + subtreatment_detail.Id_of_treatment + ", " +
                    Subtreatment_details.COLUMN_DESCRIPTION + "=@description, " +
                    Subtreatment_details.COLUMN_REMARKS + "=@remarks, " +
                    Subtreatment_details.COLUMN_QUANTITY + "=" + subtreatment_detail.Quantity.ToString(CultureInfo.InvariantCulture) + ", " +
                    Subtreatment_details.COLUMN_ID_OF_UNIT_OF_MEASURE + "=" + subtreatment_detail.Id_of_unit_of_measure + ", " +
                    Subtreatment_details.COLUMN_IS_BEGINNING + "=" + subtreatment_detail.Is_beginning + ", " +
                    Subtreatment_details.COLUMN_IS_ABORTING + "=" + subtreatment_detail.Is_aborting + ", " +
                    Subtreatment_details.COLUMN_IS_CONTINUATION + "=" + subtreatment_detail.Is_continuation + ", " +
                    Subtreatment_details.COLUMN_IS_COMPLETION + "=" + subtreatment_detail.Is_completion + ", " +
                    Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY + "=" + subtreatment_detail.Id_of_treatment_of_appointment_history + ", " +
                    Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT + "=" + subtreatment_detail.Id_of_treatment_of_appointment + ", " +
                    Subtreatment_details.COLUMN_FORM + "=@form, " +
                    Subtreatment_details.COLUMN_DATE + "=@date, " +
                    Subtreatment_details.COLUMN_TREATMENT_OF_APPOINTMENT_GENERAL_DATA_ID+ "=" + subtreatment_detail.Treatment_of_appointment_general_data_id + ", " +
                    Subtreatment_details.COLUMN_CUSTOMER_ID + "=@customer_id, " +
                    Subtreatment_details.COLUMN_LOCATION_ID + "=" + subtreatment_detail.Location_id +
                    " WHERE "+Subtreatment_details.COLUMN_ID +"="+subtreatment_detail.Id;
                // Same parameter set and null-to-empty rule as Insert, so both methods store text,
                // the date and the customer id in the same form.
                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@description", subtreatment_detail.Description ?? String.Empty),
                    new SQLiteParameter("@remarks", subtreatment_detail.Remarks ?? String.Empty),
                    new SQLiteParameter("@form", subtreatment_detail.Form ?? String.Empty),
                    new SQLiteParameter("@date", subtreatment_detail.Date.ToString("s")),
                    new SQLiteParameter("@customer_id", subtreatment_detail.Customer_id.ToString())
                };
                // Returns whatever DBHelper.ExecuteNonQuery reports for the statement, unchanged.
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
                // Deletes by primary key only, with no parameters. In SQLite an id with no row
                // removes nothing and raises no error.
                String Statement = "DELETE FROM " + Subtreatment_details.tablename + " WHERE " + Subtreatment_details.COLUMN_ID + "=" + id;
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
		public virtual Subtreatment_details Select(int id)
		{
            // Returns the row with that id, or null when there is none.
            Subtreatment_details subtreatment_detail = null;
            try
            {
                String Statement = "SELECT * FROM " + Subtreatment_details.tablename + " WHERE " + Subtreatment_details.COLUMN_ID + "=" + id;
                subtreatment_detail = MakeSubtreatment_details(Statement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return subtreatment_detail;
		}
		
		/// <summary>
		/// Returns the whole table as an unsorted DataTable, with no mapping to entities. Unlike
		/// the other public members it is not virtual, so a subclass cannot override it.
		/// </summary>
		public DataTable SelectAllElementsIntoDataTable()
		{
            DataTable dt=null;
			try {
                String Statement = "SELECT * FROM " + Subtreatment_details.tablename;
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
		public virtual List<Subtreatment_details> SelectAll()
		{
            // No filter or order clause, so list order is whatever SQLite returns; the result is
            // null when the table is empty.
            List<Subtreatment_details> subtreatment_detailList = null;
            try
            {
                subtreatment_detailList = MakeSubtreatment_detailsList(
                    "SELECT * FROM " + Subtreatment_details.tablename);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return subtreatment_detailList;
		}

        /// <summary>
        /// Maps only dt.Rows[0]; if the statement matched several rows, the rest are ignored, and
        /// zero rows give null. It reads every table column, including Customer_id (default
        /// Guid.Empty) and Location_id, but not the display columns the extended mapper reads.
        /// </summary>
        protected virtual Subtreatment_details MakeSubtreatment_details(String Statement)
        {
            Subtreatment_details subtreatment_detail = null;
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dt.Rows.Count > 0)
            {
                subtreatment_detail = new Subtreatment_details();
                subtreatment_detail.Id = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_ID, 0);
                subtreatment_detail.Id_of_treatment = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_ID_OF_TREATMENT, 0);
                subtreatment_detail.Description = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_DESCRIPTION, String.Empty);
                subtreatment_detail.Remarks = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_REMARKS, String.Empty);
                subtreatment_detail.Quantity = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_QUANTITY, 0m);
                subtreatment_detail.Id_of_unit_of_measure = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_ID_OF_UNIT_OF_MEASURE, 0);
                subtreatment_detail.Is_beginning = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_IS_BEGINNING, 0);
                subtreatment_detail.Is_aborting = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_IS_ABORTING, 0);
                subtreatment_detail.Is_continuation = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_IS_CONTINUATION, 0);
                subtreatment_detail.Is_completion = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_IS_COMPLETION, 0);
                subtreatment_detail.Id_of_treatment_of_appointment_history = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY, 0);
                subtreatment_detail.Id_of_treatment_of_appointment = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT, 0);
                subtreatment_detail.Form = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_FORM, String.Empty);
                subtreatment_detail.Date = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_DATE, DateTime.MinValue);
                subtreatment_detail.Treatment_of_appointment_general_data_id = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_TREATMENT_OF_APPOINTMENT_GENERAL_DATA_ID, 0);
                // Reads back the customer id that Insert and Update wrote as a Guid string;
                // converting the stored text to a Guid is left to DBHelper.GetValue.
                subtreatment_detail.Customer_id = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_CUSTOMER_ID, Guid.Empty);
                subtreatment_detail.Location_id = DBHelper.GetValue(dt.Rows[0], Subtreatment_details.COLUMN_LOCATION_ID, 0);
            }
            return subtreatment_detail;
        }//end MakeSubtreatment_details

        /// <summary>
        /// Full-column counterpart of MakeSubtreatment_detailsListExtended, reading the same fields
        /// as MakeSubtreatment_details for each row. Returns null rather than an empty list when
        /// there are no rows.
        /// </summary>
        protected virtual List<Subtreatment_details> MakeSubtreatment_detailsList(String Statement)
        {
            List<Subtreatment_details> subtreatment_detailList = null;
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dt.Rows.Count > 0)
            {
                subtreatment_detailList = new List<Subtreatment_details>();
                foreach (DataRow dr in dt.Rows)
                {
                    Subtreatment_details subtreatment_detail = new Subtreatment_details();
                    subtreatment_detail.Id = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID, 0);
                    subtreatment_detail.Id_of_treatment = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID_OF_TREATMENT, 0);
                    subtreatment_detail.Description = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_DESCRIPTION, String.Empty);
                    subtreatment_detail.Remarks = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_REMARKS, String.Empty);
                    subtreatment_detail.Quantity = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_QUANTITY, 0m);
                    subtreatment_detail.Id_of_unit_of_measure = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID_OF_UNIT_OF_MEASURE, 0);
                    subtreatment_detail.Is_beginning = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_IS_BEGINNING, 0);
                    subtreatment_detail.Is_aborting = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_IS_ABORTING, 0);
                    subtreatment_detail.Is_continuation = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_IS_CONTINUATION, 0);
                    subtreatment_detail.Is_completion = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_IS_COMPLETION, 0);
                    subtreatment_detail.Id_of_treatment_of_appointment_history = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY, 0);
                    subtreatment_detail.Id_of_treatment_of_appointment = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_ID_OF_TREATMENT_OF_APPOINTMENT, 0);
                    subtreatment_detail.Form = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_FORM, String.Empty);
                    subtreatment_detail.Date = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_DATE, DateTime.MinValue);
                    subtreatment_detail.Treatment_of_appointment_general_data_id = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_TREATMENT_OF_APPOINTMENT_GENERAL_DATA_ID, 0);
                    subtreatment_detail.Customer_id = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_CUSTOMER_ID, Guid.Empty);
                    subtreatment_detail.Location_id = DBHelper.GetValue(dr, Subtreatment_details.COLUMN_LOCATION_ID, 0);
                    subtreatment_detailList.Add(subtreatment_detail);
                }
            }
            return subtreatment_detailList;
        }//end MakeSubtreatment_detailsList

	}//end Subtreatment_detailsDAO

}
