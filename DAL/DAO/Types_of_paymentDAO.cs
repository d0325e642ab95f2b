using System;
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
    /// Data Access Class for Types_of_payment.
    /// </summary>
    public  class Types_of_paymentDAO : EntityDAO
    {
        // class constructor
        public Types_of_paymentDAO()
        {
        }

        /// <summary>
        /// Inserts a record into the Types_of_payment table.
        /// </summary>
        /// <returns>Returns Id of the new row inserted.</returns>
        public virtual int Insert(Types_of_payment types_of_payment)
        {
            int ID = -1;
            try
            {
                //Assign Customer GUID
                types_of_payment.Customer_id = DBHelper.GetGuidWorkingDirectory();

                //sql insert statement
                string sSQLInsertQuery = "INSERT INTO types_of_payment (Name, Comment, " +
                        "Active, Customer_id, Location_id, [Order]) " +
                        " VALUES (@Name,@Comment," + types_of_payment.Active +
                        ",'" + types_of_payment.Customer_id + "'," + types_of_payment.Location_id + "," + types_of_payment.Order + ")";

                // Null Name or Comment is stored as an empty string rather than NULL.
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@Name", types_of_payment.Name ?? string.Empty),
                    new SQLiteParameter("@Comment", types_of_payment.Comment ?? string.Empty)
                };

                //execute query now
                ID = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, sSQLInsertQuery, parameters));
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return ID;
        }

        /// <summary>
        /// Updates a record into the Types_of_payment table.
        /// </summary>
        /// <returns>Returns no of rows affected.</returns>
        public virtual int Update(Types_of_payment types_of_payment)
        {
            int rowsAffected = -1;
            try
            {
                //Assign Customer GUID
                types_of_payment.Customer_id = DBHelper.GetGuidWorkingDirectory();

                //sql update statement
                String sSQLUpdateQuery = "UPDATE types_of_payment SET Name = @Name" +
                        ", Comment = @Comment, Active = " + types_of_payment.Active + ", Customer_id = '" + types_of_payment.Customer_id +
                        "', Location_id = " + types_of_payment.Location_id +
                        ", [Order] = " + types_of_payment.Order + " WHERE ID = " + types_of_payment.Id;

                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@Name", types_of_payment.Name ?? string.Empty),
                    new SQLiteParameter("@Comment", types_of_payment.Comment ?? string.Empty)
                };

                //execute query now
                rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, sSQLUpdateQuery, parameters);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return rowsAffected;
        }

        /// <summary>
        /// Deletes a record from the Types_of_payment table by a Key.
        /// </summary>
        /// <returns>Returns no of rows deleted.</returns>
        public virtual int Delete(int id)
        {
            int rowsAffected = -1;
            try
            {
                String sSQLDeleteQuery = "DELETE FROM types_of_payment WHERE ID = " + id; // Here Id is key

                rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, sSQLDeleteQuery);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return rowsAffected;
        }

        /// <summary>
        /// Fetches a single record from the Types_of_payment table by a Key.
        /// Could be used for Edit or Detailed view.
        /// </summary>
        /// <returns>Returns a single row using Types_of_payment class.</returns>
        public virtual Types_of_payment Select(int id)
        {
            Types_of_payment types_of_payment = null;
            try
            {
                String sSqlQuery = "SELECT * FROM types_of_payment WHERE ID = " + id;

                types_of_payment = MakeTypes_of_payment(sSqlQuery);

            }
            catch (Exception exc)
            {
                throw exc;
            }
            return types_of_payment;
        }

        /// <summary>
        /// Returns every column of every row, unfiltered and unmapped.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dataTable = null;
            try
            {
                String sSQLSelectQuery = "SELECT * FROM types_of_payment";
                dataTable = DBHelper.GetDataTable(CommandType.Text, sSQLSelectQuery);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return dataTable;
        }

        /// <summary>
        /// Fetches the records from the Types_of_payment table.
        /// </summary>
        /// <returns>Returns a List<> collection of Types_of_payment class.</returns>
        public virtual List<Types_of_payment> SelectAll()
        {
            List<Types_of_payment> types_of_payments = null;
            try
            {
                types_of_payments = MakeTypes_of_paymentList("SELECT * FROM types_of_payment");
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return types_of_payments;
        }

        /// <summary>
        /// This method references a single record from the specified sql query and returns a Types_of_payment
        /// object with its properties populated from database.
        /// </summary>
        protected virtual Types_of_payment MakeTypes_of_payment(String Statement)
        {
            Types_of_payment types_of_payment = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                types_of_payment = new Types_of_payment();
                types_of_payment.Id = DBHelper.GetValue(dataTable.Rows[0], "ID", 0);
                types_of_payment.Name = DBHelper.GetValue(dataTable.Rows[0], "Name", string.Empty);
                types_of_payment.Comment = DBHelper.GetValue(dataTable.Rows[0], "Comment", string.Empty);
                types_of_payment.Active = DBHelper.GetValue(dataTable.Rows[0], "Active", 0);
                types_of_payment.Customer_id = DBHelper.GetValue(dataTable.Rows[0], "Customer_id", Guid.Empty);
                types_of_payment.Location_id = DBHelper.GetValue(dataTable.Rows[0], "Location_id", 0);
                // Inside a DataTable the column name is plain "Order"; brackets are needed only in
                // SQL text.
                types_of_payment.Order = DBHelper.GetValue(dataTable.Rows[0], "Order", 0);
            }
            return types_of_payment;
        }
        
        /// <summary>
        /// This method references a series of records from the specified sql query and return a collection of 
        /// Types_of_payment class and populates its properties from database.
        /// </summary>
        protected virtual List<Types_of_payment> MakeTypes_of_paymentList(String Statement)
        {
            List<Types_of_payment> types_of_payments = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                types_of_payments = new List<Types_of_payment>();
                foreach (DataRow row in dataTable.Rows)
                {
                    Types_of_payment types_of_payment = new Types_of_payment();
                    types_of_payment.Id = DBHelper.GetValue(row, "ID", 0);
                    types_of_payment.Name = DBHelper.GetValue(row, "Name", string.Empty);
                    types_of_payment.Comment = DBHelper.GetValue(row, "Comment", string.Empty);
                    types_of_payment.Active = DBHelper.GetValue(row, "Active", 0);
                    types_of_payment.Customer_id = DBHelper.GetValue(row, "Customer_id", Guid.Empty);
                    types_of_payment.Location_id = DBHelper.GetValue(row, "Location_id", 0);
                    types_of_payment.Order = DBHelper.GetValue(row, "Order", 0);
                    types_of_payments.Add(types_of_payment);
                }
            }
            return types_of_payments;
        }
    }
}
