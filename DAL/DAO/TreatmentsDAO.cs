/*
 * Reads and writes rows of the treatments table in a SQLite database through DBHelper, and maps
 * each row to and from a Treatments entity. Every insert and update first overwrites the caller's
 * treatment.Customer_id with DBHelper.GetGuidWorkingDirectory(), so the passed object is changed
 * as a side effect. It then writes numbers into the SQL text in invariant culture and passes the
 * four text fields as parameters from MakeTextParameters. Reads pass a SELECT to MakeTreatments or
 * MakeTreatmentsList, which copy each column into a new Treatments. The InvariantCulture
 * insert/update pair leaves Location_id out, while Insert and Update write it.
 */
using System;
using System.Globalization;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using BusinessEntities;
using DAL;
using DAL.DAOPartial;
using DAL.Helper;

namespace DAL.DAO
{
    /// <summary>
    /// Data Access Class for Treatments.
    /// </summary>
    public  class TreatmentsDAO : EntityDAO
    {
        // class constructor        
        public TreatmentsDAO()
        {
        }

        public DataTable SelectAllElementsIntoDataTableBy(string table, string name,int activity, int idOfGroup, bool calledFromReception, bool calledFromManagingTreatment)
        {
            // Stays null only if the query throws, since GetDataTable's result is assigned on
            // every path that reaches the return.
            DataTable dataTable = null;

            try
            {

                string sSQLQuery = string.Empty;

                // With activity 2 no Active condition is added, so rows with any Active value
                // match. Any other number is compared with t.Active as written.
                if (activity ==2)
                {
                    // An idOfGroup of 0 adds no Group_id condition, so treatments of every group
                    // are searched.
                    if (idOfGroup == 0)
                    {
                        // The name condition lets the optional " AND ..." parts be added without
                        // checking whether a condition came before them.
                        sSQLQuery = "SELECT * FROM " + table + " t WHERE t.name LIKE @name"
                            + (calledFromReception ? " AND active=1" : string.Empty)
                            + (calledFromManagingTreatment ? " AND active=1" : string.Empty) + " Order By t.[Order] ASC";
                    }
                    else
                    {
                        // The group id is an int, so it goes into the SQL as a plain integer
                        // literal after Group_id=.
                        sSQLQuery = "SELECT * FROM " + table + " t WHERE t.name LIKE @name AND t.Group_id=" + idOfGroup
                            + (calledFromReception ? " AND active=1" : string.Empty)
                            + (calledFromManagingTreatment ? " AND active=1" : string.Empty) + " Order By t.[Order] ASC";

                    }
                }
                else
                {
                    // Same split on idOfGroup as above, but here the Active filter is always
                    // present because activity is not 2.
                    if (idOfGroup == 0)
                    {
                        // activity is written as an integer literal, e.g. activity 0 yields "AND
                        // t.Active=0".
                        sSQLQuery = "SELECT * FROM " + table + " t WHERE t.name LIKE @name AND t.Active=" + activity
                            + (calledFromReception ? " AND active=1" : string.Empty)
                            + (calledFromManagingTreatment ? " AND active=1" : string.Empty) + " Order By t.[Order] ASC";
                    }
                    else
                    {
                        // Both filters apply here: the given Active value and the given group.
                        sSQLQuery = "SELECT * FROM " + table + " t WHERE t.name LIKE @name AND t.Active=" + activity + " AND t.Group_id=" + idOfGroup
                            + (calledFromReception ? " AND active=1" : string.Empty)
                            + (calledFromManagingTreatment ? " AND active=1" : string.Empty) + " Order By t.[Order] ASC";
                    }
                }
                // table is placed into the SQL text as an identifier, so it must be an exact table
                // name as the database knows it; name is the search text that a treatment's name contains.
                dataTable = DBHelper.GetDataTable(CommandType.Text, sSQLQuery, new SQLiteParameter[] { new SQLiteParameter("@name", "%" + name + "%") });
            }
            catch (Exception exc)
            {
                throw exc;
            }
            // Results come sorted ascending by the Order column whichever branch built the query.
            return dataTable;
        }
        /// <summary>
        /// Inserts a record into the treatments table using the CommandType.Text
        /// </summary>
        /// <returns>Returns Id of the new row inserted.</returns>
        public virtual int InsertWithInvariantCulture(Treatments treatment)
        {
            // Keeps -1 only until the scalar result is assigned. Convert.ToInt32 turns a null
            // scalar into 0, not -1.
            int ID = -1;
            try
            {
                // Invariant culture writes a decimal 12.5 as "12.5". Under a culture with a
                // decimal comma it would be "12,5", which the VALUES list would read as two
                // separate values and so break the column count.
                CultureInfo ci = CultureInfo.InvariantCulture;

                //Assign Customer GUID
                treatment.Customer_id = DBHelper.GetGuidWorkingDirectory();

                //sql insert statement
                string sSQLInsertQuery = "INSERT INTO treatments (Group_id, Name, Latin_name, " +
                    "Label, Price, Tax, Quantity, Id_of_unit_of_measure, Comment, " +
                    "Active, Has_couldown, Has_checkin_checkout, Count_down_on_checkout, Automatic_checkin,Has_more_checkins_on_same_date, Customer_id) " +
                    " VALUES (" + treatment.Id_of_treatment_group + ",@Name,@Latin_name,@Label," + treatment.Price.ToString(ci) + "," + treatment.Tax.ToString(ci) + "," +
                     treatment.Quantity.ToString(ci) + "," + treatment.Id_of_unit_of_measure +
                    ",@Comment," + treatment.Active + "," + treatment.Has_countdown + "," + treatment.Has_checkin_checkout + "," +
                    treatment.Count_down_on_checkout + "," + treatment.Automatic_checkin + "," + treatment.Has_more_checkins_on_same_date + ",'" + treatment.Customer_id + "')";
                                    
                // The four @ placeholders in the statement are filled from MakeTextParameters. The
                // scalar DBHelper returns is converted to the int this method gives back.
                ID = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, sSQLInsertQuery, MakeTextParameters(treatment)));
                
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return ID;
        }


        /// <summary>
        /// Updates a record into the treatments table using the  CommandType.Text
        /// </summary>
        /// <returns>Returns no of rows affected.</returns>
        public virtual int UpdateWithInvariantCulture(Treatments treatment)
        {
            // Replaced by ExecuteNonQuery's count before returning, unless an exception leaves the
            // method first.
            int rowsAffected = -1;
            try
            {
                // Same invariant formatting as the insert, so decimal prices, taxes and quantities
                // keep a dot separator in the SET list.
                CultureInfo ci = CultureInfo.InvariantCulture;

                //Assign Customer GUID
                treatment.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // Matches the row by ID and rewrites every listed column from the entity.
                // Location_id is not in the SET list, so the stored value stays as it was. For
                // treatment.Id 7 the statement ends "WHERE ID = 7"; a missing ID updates nothing.
                string sSQLUpdateQuery = "UPDATE treatments SET Group_id = " + treatment.Id_of_treatment_group + ", Name = @Name, Latin_name = @Latin_name" +
                    ", Label = @Label, Price = " + treatment.Price.ToString(ci) + ", Tax = " + treatment.Tax.ToString(ci) + ", Quantity = " + treatment.Quantity.ToString(ci) +
                    ", Id_of_unit_of_measure = " + treatment.Id_of_unit_of_measure + ", Comment = @Comment, Active = " + treatment.Active + ", Has_couldown = " + treatment.Has_countdown + 
                     ", Has_checkin_checkout = " + treatment.Has_checkin_checkout +
                    ", Count_down_on_checkout = " + treatment.Count_down_on_checkout + ", Automatic_checkin = " + treatment.Automatic_checkin + ", Has_more_checkins_on_same_date = " + treatment.Has_more_checkins_on_same_date + ", Customer_id = '" + treatment.Customer_id + "' WHERE ID = " + treatment.Id;
                // Returns the count from ExecuteNonQuery, e.g. 1 when the row with that ID exists
                // and 0 when it does not.
                rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, sSQLUpdateQuery, MakeTextParameters(treatment));
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return rowsAffected;
        }

        /// <summary>
        /// Returns null rather than an empty list when no treatment has this Group_id, because
        /// MakeTreatmentsList creates the list only when rows exist. Callers must check for null
        /// before iterating.
        /// </summary>
        public virtual List<Treatments> GetTreatmentsForGroup(int treatmentGroupID)
        {
            List<Treatments> treatments = null;

            // The group id is an int and is written straight into the WHERE clause as a literal.
            String sSqlQuery = "SELECT * FROM treatments WHERE Group_id=" + treatmentGroupID;

            treatments = MakeTreatmentsList(sSqlQuery);

            return treatments;
        }

        /// <summary>
        /// Lists the treatments that use a given unit of measure; like GetTreatmentsForGroup it
        /// returns null when none match.
        /// </summary>
        public virtual List<Treatments> GetTreatmentsByUOM(int uomID)
        {
            List<Treatments> treatments = null;

            // Filters on Id_of_unit_of_measure with the int written as a literal.
            String sSqlQuery = "SELECT * FROM treatments WHERE Id_of_unit_of_measure=" + uomID;

            treatments = MakeTreatmentsList(sSqlQuery);

            return treatments;
        }

        /// <summary>
        /// Inserts a record into the Treatments table.
        /// </summary>
        /// <returns>Returns Id of the new row inserted.</returns>
        public virtual int Insert(Treatments treatment)
        {
            // Same statement as InsertWithInvariantCulture plus a Location_id column, giving 17
            // columns and 17 values. Adding a column means adding its value at the same position
            // in the VALUES list, or values land in the wrong columns.
            int ID = -1;
            try
            {
                //Assign Customer GUID
                treatment.Customer_id = DBHelper.GetGuidWorkingDirectory();

                //sql insert statement
                string sSQLInsertQuery = "INSERT INTO treatments (Group_id, Name, Latin_name, "+
                    "Label, Price, Tax, Quantity, Id_of_unit_of_measure, Comment, " +
                    "Active, Has_couldown,Has_checkin_checkout, Count_down_on_checkout,Automatic_checkin,Has_more_checkins_on_same_date, Customer_id,Location_id) " +
                    " VALUES (" + treatment.Id_of_treatment_group + ",@Name,@Latin_name,@Label," + treatment.Price.ToString(CultureInfo.InvariantCulture) + "," + treatment.Tax.ToString(CultureInfo.InvariantCulture) + "," +
                     treatment.Quantity.ToString(CultureInfo.InvariantCulture) + "," + treatment.Id_of_unit_of_measure +
                    ",@Comment," + treatment.Active + ","+treatment.Has_countdown+ "," + treatment.Has_checkin_checkout + "," +
                    treatment.Count_down_on_checkout + "," + treatment.Automatic_checkin + "," + treatment.Has_more_checkins_on_same_date + ",'" + treatment.Customer_id+"'," + treatment.Location_id+")";

                //execute query now
                ID = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, sSQLInsertQuery, MakeTextParameters(treatment)));
            }
            catch (Exception exc)
            {
                throw exc;
            }
            // Returns the converted scalar from ExecuteScalar; a null scalar becomes 0.
            return ID;
        }

        /// <summary>
        /// Updates a record into the Treatments table.
        /// </summary>
        /// <returns>Returns no of rows affected.</returns>
        public virtual int Update(Treatments treatment)
        {
            // Same update as UpdateWithInvariantCulture except that Location_id is also rewritten
            // from the entity.
            int rowsAffected = -1;
            try
            {
                //Assign Customer GUID
                treatment.Customer_id = DBHelper.GetGuidWorkingDirectory();
                //sql update statement
                String sSQLUpdateQuery = "UPDATE treatments SET Group_id = " + treatment.Id_of_treatment_group + ", Name = @Name, Latin_name = @Latin_name" +
                    ", Label = @Label, Price = " + treatment.Price.ToString(CultureInfo.InvariantCulture) + ", Tax = " + treatment.Tax.ToString(CultureInfo.InvariantCulture) + ", Quantity = " + treatment.Quantity.ToString(CultureInfo.InvariantCulture) + 
                    ", Id_of_unit_of_measure = " + treatment.Id_of_unit_of_measure + ", Comment = @Comment, Active = " + treatment.Active + ", Has_couldown = " + treatment.Has_countdown +
                    ", Has_checkin_checkout = " + treatment.Has_checkin_checkout +
                    ", Count_down_on_checkout = " + treatment.Count_down_on_checkout + ", Automatic_checkin = " + treatment.Automatic_checkin + ", Has_more_checkins_on_same_date = " + treatment.Has_more_checkins_on_same_date + ", Customer_id = '" + treatment.Customer_id + "', Location_id=" + treatment.Location_id + " WHERE ID = " + treatment.Id;

                //execute query now
                rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, sSQLUpdateQuery, MakeTextParameters(treatment));
            }
            catch (Exception exc)
            {
                throw exc;
            }
            // Row count from ExecuteNonQuery; 0 means no row had treatment.Id.
            return rowsAffected;
        }

        /// <summary>
        /// Deletes a record from the Treatments table by a Key.
        /// </summary>
        /// <returns>Returns no of rows deleted.</returns>
        public virtual int Delete(int id)
        {
            // Deletes by ID only, with no check on Active or group; the return is the number of
            // rows removed, 0 if the ID is absent.
            int rowsAffected = -1;
            try
            {
                String sSQLDeleteQuery = "DELETE FROM treatments WHERE ID = " + id; // Here Id is key

                rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, sSQLDeleteQuery);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return rowsAffected;
        }

        /// <summary>
        /// Fetches a single record from the Treatments table by a Key.
        /// Could be used for Edit or Detailed view.
        /// </summary>
        /// <returns>Returns a single row using Treatments class.</returns>
        public virtual Treatments Select(int id)
        {
            // Returns null when no row has this ID, since MakeTreatments only builds an object
            // when the query returns rows.
            Treatments treatment = null;
            try
            {
                String sSqlQuery = "SELECT * FROM treatments WHERE ID = " + id;

                treatment = MakeTreatments(sSqlQuery);

            }
            catch (Exception exc)
            {
                throw exc;
            }
            return treatment;
        }

        /// <summary>
        /// Returns every treatment row as a raw DataTable, unfiltered and in whatever order SQLite
        /// yields, unlike SelectAllElementsIntoDataTableBy.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dataTable = null;
            try
            {
                String sSQLSelectQuery = "SELECT * FROM treatments";
                dataTable = DBHelper.GetDataTable(CommandType.Text, sSQLSelectQuery);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return dataTable;
        }

        /// <summary>
        /// Fetches the records from the Treatments table.
        /// </summary>
        /// <returns>Returns a List<> collection of Treatments class.</returns>
        public virtual List<Treatments> SelectAll()
        {
            // Null, not an empty list, when the treatments table has no rows.
            List<Treatments> treatments = null;
            try
            {
                treatments = MakeTreatmentsList("SELECT * FROM treatments");
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return treatments;
        }

        /// <summary>
        /// This method references a single record from the specified sql query and returns a Treatments
        /// object with its properties populated from database.
        /// </summary>
        protected virtual Treatments MakeTreatments(String Statement)
        {
            // Maps only the first row of the result; any further rows the statement returns are
            // ignored. Each GetValue call passes a default whose type matches the property, e.g.
            // 0m for the decimal Price and Guid.Empty for Customer_id.
            Treatments treatment = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                treatment = new Treatments();
                treatment.Id = DBHelper.GetValue(dataTable.Rows[0], "ID", 0);
                treatment.Id_of_treatment_group = DBHelper.GetValue(dataTable.Rows[0], "Group_id", 0);
                treatment.Name = DBHelper.GetValue(dataTable.Rows[0], "Name", string.Empty);
                treatment.Latin_name = DBHelper.GetValue(dataTable.Rows[0], "Latin_name", string.Empty);
                treatment.Label = DBHelper.GetValue(dataTable.Rows[0], "Label", string.Empty);
                treatment.Price = DBHelper.GetValue(dataTable.Rows[0], "Price", 0m);
                treatment.Tax = DBHelper.GetValue(dataTable.Rows[0], "Tax", 0m);
                treatment.Quantity = DBHelper.GetValue(dataTable.Rows[0], "Quantity", 0m);
                treatment.Id_of_unit_of_measure = DBHelper.GetValue(dataTable.Rows[0], "Id_of_unit_of_measure", 0);
                treatment.Comment = DBHelper.GetValue(dataTable.Rows[0], "Comment", string.Empty);
                treatment.Active = DBHelper.GetValue(dataTable.Rows[0], "Active", 0);
                // The column is spelled Has_couldown here and in every insert and update
                // statement, while the property is Has_countdown. A rename must change all of them
                // together.
                treatment.Has_countdown = DBHelper.GetValue(dataTable.Rows[0], "Has_couldown", 0);
                treatment.Has_checkin_checkout = DBHelper.GetValue(dataTable.Rows[0], "Has_checkin_checkout", 0);
                treatment.Count_down_on_checkout = DBHelper.GetValue(dataTable.Rows[0], "Count_down_on_checkout", 0);
                treatment.Automatic_checkin = DBHelper.GetValue(dataTable.Rows[0], "Automatic_checkin", 0);
                treatment.Has_more_checkins_on_same_date = DBHelper.GetValue(dataTable.Rows[0], "Has_more_checkins_on_same_date", 0);
                // Read back as a Guid to match the value written as a quoted text literal by the
                // insert and update statements.
                treatment.Customer_id = DBHelper.GetValue(dataTable.Rows[0], "Customer_id", Guid.Empty);
                treatment.Location_id = DBHelper.GetValue(dataTable.Rows[0], "Location_id", 0);
            }
            return treatment;
        }
        
        /// <summary>
        /// This method references a series of records from the specified sql query and return a collection of 
        /// Treatments class and populates its properties from database.
        /// </summary>
        protected virtual List<Treatments> MakeTreatmentsList(String Statement)
        {
            // Stays null when the statement returns no rows, so every list method in the class
            // passes that null on to its caller.
            List<Treatments> treatments = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                treatments = new List<Treatments>();
                // Builds one new Treatments per row in result order, so the list keeps whatever
                // ORDER BY the statement used.
                foreach (DataRow row in dataTable.Rows)
                {
                    Treatments treatment = new Treatments();
                    treatment.Id = DBHelper.GetValue(row, "ID", 0);
                    treatment.Id_of_treatment_group = DBHelper.GetValue(row, "Group_id", 0);
                    treatment.Name = DBHelper.GetValue(row, "Name", string.Empty);
                    treatment.Latin_name = DBHelper.GetValue(row, "Latin_name", string.Empty);
                    treatment.Label = DBHelper.GetValue(row, "Label", string.Empty);
                    treatment.Price = DBHelper.GetValue(row, "Price", 0m);
                    treatment.Tax = DBHelper.GetValue(row, "Tax", 0m);
                    treatment.Quantity = DBHelper.GetValue(row, "Quantity", 0m);
                    treatment.Id_of_unit_of_measure = DBHelper.GetValue(row, "Id_of_unit_of_measure", 0);
                    treatment.Comment = DBHelper.GetValue(row, "Comment", string.Empty);
                    treatment.Active = DBHelper.GetValue(row, "Active", 0);
                    // Uses the same Has_couldown column spelling as MakeTreatments and the write
                    // statements.
                    treatment.Has_countdown = DBHelper.GetValue(row, "Has_couldown", 0);
                    treatment.Has_checkin_checkout = DBHelper.GetValue(row, "Has_checkin_checkout", 0);
                    treatment.Count_down_on_checkout = DBHelper.GetValue(row, "Count_down_on_checkout", 0);
                    treatment.Automatic_checkin = DBHelper.GetValue(row, "Automatic_checkin", 0);
                    treatment.Has_more_checkins_on_same_date = DBHelper.GetValue(row, "Has_more_checkins_on_same_date", 0);
                    treatment.Customer_id = DBHelper.GetValue(row, "Customer_id", Guid.Empty);
                    treatment.Location_id = DBHelper.GetValue(row, "Location_id", 0);
                    treatments.Add(treatment);
                }
            }
            return treatments;
        }

        /// <summary>
        /// Builds the parameters for the text columns of a treatment.
        /// </summary>
        private static SQLiteParameter[] MakeTextParameters(Treatments treatment)
        {
            // Supplies @Name, @Latin_name, @Label and @Comment, the names every insert and update
            // statement in the class uses. Each null text becomes an empty string, so a treatment
            // with Comment null stores "" in that column.
            return new SQLiteParameter[]
            {
                new SQLiteParameter("@Name", treatment.Name ?? string.Empty),
                new SQLiteParameter("@Latin_name", treatment.Latin_name ?? string.Empty),
                new SQLiteParameter("@Label", treatment.Label ?? string.Empty),
                new SQLiteParameter("@Comment", treatment.Comment ?? string.Empty)
            };
        }
    }
}
