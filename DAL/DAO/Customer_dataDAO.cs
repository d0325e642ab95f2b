/*
 * Maps customer records between Customer_data objects and the SQLite table customer_data, with all
 * database work going through DBHelper. Insert and Update share one parameter array from
 * MakeParameters, which binds the text columns and the customer_id Guid as strings. Active and
 * location_id are not bound; they are written straight into the statement text. Select and
 * SelectAll run a query through DBHelper.GetDataTable and pass the result to MakeCustomer_data or
 * MakeCustomer_dataList, which copy each column into a new object and give GetValue a default for
 * every column. Each public method catches an exception only to throw it again, so database errors
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

using DAL.Helper;
using BusinessEntities;

namespace DAL.DAO
{
    /// <summary>
    /// The class holds no state, so one instance can serve any number of calls. Its virtual members
    /// let a subclass replace single operations or the row mapping.
    /// </summary>
    public class Customer_dataDAO
    {
        public Customer_dataDAO()
        {
        }

        /// <summary>
        /// Returns the value of last_insert_rowid() for the new row, converted to int. That value
        /// is the kind of id Update, Delete and Select work with.
        /// </summary>
        public virtual int Insert(Customer_data customer_data)
        {
            int rv = -1;

            try
            {
                // The new Guid replaces any Customer_id the caller had set. It is set on the
                // caller's object before the SQL runs, so the object keeps it even if the insert
                // then fails.
                customer_data.Customer_id = Guid.NewGuid();

                // Active and Location_id go into the text through their string form, so for Active
                // 1 and Location_id 7 the values list reads " 1, " and " 7". The trailing SELECT
                // runs in the same command, so the scalar result is the new rowid rather than a
                // row count.
                string Statement =
                    "INSERT INTO customer_data (" +
                    "name, " +
                    "comment, " +
                    "active, " +

                    "location_name, " +
                    "address_line1, " +
                    "address_line2, " +
                    "address_line3, " +
                    "country, " +
                    "state, " +

                    "phone1, " +
                    "phone2, " +
                    "phone3, " +
                    "phone_fax, " +
                    "email, " +
                    "website, " +
                    "customer_id, " +

                    "location_id" +
                    ") VALUES (" +
                    "@name, " +
                    "@comment, " +
                    " " + customer_data.Active + ", " +

                    "@location_name, " +
                    "@address_line1, " +
                    "@address_line2, " +
                    "@address_line3, " +
                    "@country, " +
                    "@state, " +

                    "@phone1, " +
                    "@phone2, " +
                    "@phone3, " +
                    "@phone_fax, " +
                    "@email, " +
                    "@website, " +

                    "@customer_id, " +
                    " " + customer_data.Location_id + "" +
                    ")" +

                    "; SELECT last_insert_rowid();";

                // MakeParameters supplies fifteen named values, and each one must match an @ name
                // in the statement above.
                rv = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, Statement, MakeParameters(customer_data)));
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return rv;
        }

        /// <summary>
        /// Rewrites every column of the row whose id equals customer_data.Id and returns whatever
        /// DBHelper.ExecuteNonQuery reports. Customer_data.Id itself is only used in the WHERE
        /// clause and is never written.
        /// </summary>
        public virtual int Update(Customer_data customer_data)
        {
            int rv = -1;

            try
            {
                // Customer_id is written back as the record holds it, so the value given at the
                // insert is kept.

                string Statement =
                    "UPDATE customer_data " +
                    " SET " +
                    "name = @name " +
                    ",comment = @comment " +
                    ",active = " + "" + customer_data.Active + "" +

                    ",location_name = @location_name " +
                    ",address_line1 = @address_line1 " +
                    ",address_line2 = @address_line2 " +
                    ",address_line3 = @address_line3 " +
                    ",country = @country " +
                    ",state = @state " +

                    ",phone1 = @phone1 " +
                    ",phone2 = @phone2 " +
                    ",phone3 = @phone3 " +
                    ",phone_fax = @phone_fax " +
                    ",email = @email " +
                    ",website = @website " +

                    ",customer_id = @customer_id " +
                    ",location_id = " + "" + customer_data.Location_id + "" +
                    " WHERE id= " + customer_data.Id;

                // Uses the same parameter set as Insert, so a column added to one statement has to
                // be added to the other and to MakeParameters.
                rv = DBHelper.ExecuteNonQuery(CommandType.Text, Statement, MakeParameters(customer_data));
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return rv;
        }

        /// <summary>
        /// The id is an int, so it enters the SQL text as plain digits. No parameters are needed,
        /// so null is passed in place of the array.
        /// </summary>
        public virtual int Delete(int id)
        {
            int rv = -1;

            try
            {
                string Statement = "DELETE FROM customer_data" +
                    " WHERE id= " + id;

                rv = DBHelper.ExecuteNonQuery(CommandType.Text, Statement, null);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return rv;
        }

        /// <summary>
        /// Returns null when no row has the given id, so callers must check the result before using
        /// it.
        /// </summary>
        public virtual Customer_data Select(int id)
        {
            Customer_data rv = null;

            try
            {
                string Statement = "SELECT * FROM customer_data " +
                    "WHERE id= " + id;

                rv = MakeCustomer_data(Statement);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return rv;
        }

        /// <summary>
        /// Returns the raw table with every column as the database gives it, without mapping the
        /// rows to Customer_data.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable rv = null;

            try
            {
                string Statement = "SELECT * FROM customer_data";

                rv = DBHelper.GetDataTable(CommandType.Text, Statement, null);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return rv;
        }

        /// <summary>
        /// Returns null, not an empty list, when the table has no rows, because
        /// MakeCustomer_dataList creates the list only after it sees a row.
        /// </summary>
        public virtual List<Customer_data> SelectAll()
        {
            List<Customer_data> rv = null;

            try
            {
                string Statement = "SELECT * FROM customer_data";

                rv = MakeCustomer_dataList(Statement);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return rv;
        }

        /// <summary>
        /// Runs the statement and maps only the first row of the result; any further rows are
        /// ignored. Each GetValue call gets a default that matches its column: 0 for the numeric
        /// columns, string.Empty for text and Guid.Empty for customer_id.
        /// </summary>
        protected virtual Customer_data MakeCustomer_data(string Statement)
        {
            Customer_data rv = null;

            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            // With an empty result rv stays null, which is how Select reports that no record was
            // found.
            if (dt.Rows.Count > 0)
            {
                rv = new Customer_data();

                rv.Id = DBHelper.GetValue(dt.Rows[0], "id", 0);
                rv.Name = DBHelper.GetValue(dt.Rows[0], "name", string.Empty);
                rv.Comment = DBHelper.GetValue(dt.Rows[0], "comment", string.Empty);
                rv.Active = DBHelper.GetValue(dt.Rows[0], "active", 0);

                rv.Location_name = DBHelper.GetValue(dt.Rows[0], "location_name", string.Empty);
                rv.Address_line1 = DBHelper.GetValue(dt.Rows[0], "address_line1", string.Empty);
                rv.Address_line2 = DBHelper.GetValue(dt.Rows[0], "address_line2", string.Empty);
                rv.Address_line3 = DBHelper.GetValue(dt.Rows[0], "address_line3", string.Empty);
                rv.Country = DBHelper.GetValue(dt.Rows[0], "country", string.Empty);
                rv.State = DBHelper.GetValue(dt.Rows[0], "state", string.Empty);

                rv.Phone1 = DBHelper.GetValue(dt.Rows[0], "phone1", string.Empty);
                rv.Phone2 = DBHelper.GetValue(dt.Rows[0], "phone2", string.Empty);
                rv.Phone3 = DBHelper.GetValue(dt.Rows[0], "phone3", string.Empty);
                rv.Phone_fax = DBHelper.GetValue(dt.Rows[0], "phone_fax", string.Empty);
                rv.Email = DBHelper.GetValue(dt.Rows[0], "email", string.Empty);
                rv.Website = DBHelper.GetValue(dt.Rows[0], "website", string.Empty);

                // customer_id is written as the Guid's string form, so reading it back depends on
                // GetValue turning that text into a Guid.
                rv.Customer_id = DBHelper.GetValue(dt.Rows[0], "customer_id", System.Guid.Empty);
                rv.Location_id = DBHelper.GetValue(dt.Rows[0], "location_id", 0);
            }

            return rv;
        }

        /// <summary>
        /// Applies the same column mapping as MakeCustomer_data to every row. To round-trip, a new
        /// column has to be mapped in both methods, in MakeParameters and in both SQL statements.
        /// </summary>
        protected virtual List<Customer_data> MakeCustomer_dataList(string Statement)
        {
            List<Customer_data> rv = null;

            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            // An empty result leaves rv null, not an empty list.
            if (dt.Rows.Count > 0)
            {
                rv = new List<Customer_data>();

                foreach (DataRow dr in dt.Rows)
                {
                    Customer_data obj = new Customer_data();

                    obj.Id = DBHelper.GetValue(dr, "id", 0);
                    obj.Name = DBHelper.GetValue(dr, "name", string.Empty);
                    obj.Comment = DBHelper.GetValue(dr, "comment", string.Empty);
                    obj.Active = DBHelper.GetValue(dr, "active", 0);

                    obj.Location_name = DBHelper.GetValue(dr, "location_name", string.Empty);
                    obj.Address_line1 = DBHelper.GetValue(dr, "address_line1", string.Empty);
                    obj.Address_line2 = DBHelper.GetValue(dr, "address_line2", string.Empty);
                    obj.Address_line3 = DBHelper.GetValue(dr, "address_line3", string.Empty);
                    obj.Country = DBHelper.GetValue(dr, "country", string.Empty);
                    obj.State = DBHelper.GetValue(dr, "state", string.Empty);

                    obj.Phone1 = DBHelper.GetValue(dr, "phone1", string.Empty);
                    obj.Phone2 = DBHelper.GetValue(dr, "phone2", string.Empty);
                    obj.Phone3 = DBHelper.GetValue(dr, "phone3", string.Empty);
                    obj.Phone_fax = DBHelper.GetValue(dr, "phone_fax", string.Empty);
                    obj.Email = DBHelper.GetValue(dr, "email", string.Empty);
                    obj.Website = DBHelper.GetValue(dr, "website", string.Empty);

                    obj.Customer_id = DBHelper.GetValue(dr, "customer_id", System.Guid.Empty);
                    obj.Location_id = DBHelper.GetValue(dr, "location_id", 0);

                    rv.Add(obj);
                }
            }

            return rv;
        }

        /// <summary>
        /// Builds the parameter set shared by Insert and Update. Active and Location_id have no
        /// entry here because both statements write them into their text. Customer_id is sent as
        /// Convert.ToString of the Guid, its 36-character hyphenated form, which the mapping
        /// methods turn back into a Guid.
        /// </summary>
        private static SQLiteParameter[] MakeParameters(Customer_data customer_data)
        {
            return new SQLiteParameter[]
            {
                MakeTextParameter("@name", customer_data.Name),
                MakeTextParameter("@comment", customer_data.Comment),

                MakeTextParameter("@location_name", customer_data.Location_name),
                MakeTextParameter("@address_line1", customer_data.Address_line1),
                MakeTextParameter("@address_line2", customer_data.Address_line2),
                MakeTextParameter("@address_line3", customer_data.Address_line3),
                MakeTextParameter("@country", customer_data.Country),
                MakeTextParameter("@state", customer_data.State),

                MakeTextParameter("@phone1", customer_data.Phone1),
                MakeTextParameter("@phone2", customer_data.Phone2),
                MakeTextParameter("@phone3", customer_data.Phone3),
                MakeTextParameter("@phone_fax", customer_data.Phone_fax),
                MakeTextParameter("@email", customer_data.Email),
                MakeTextParameter("@website", customer_data.Website),

                MakeTextParameter("@customer_id", Convert.ToString(customer_data.Customer_id))
            };
        }

        /// <summary>
        /// Replaces a null value with string.Empty, so a property left null is stored as empty text
        /// rather than NULL and reads back as string.Empty.
        /// </summary>
        private static SQLiteParameter MakeTextParameter(string name, string value)
        {
            return new SQLiteParameter(name, value ?? string.Empty);
        }

    }
}
