/*
 * Reads and writes rows of the Parameters table, each holding a Name, a Value and a Param_group,
 * and maps them to Parameters objects. Lookups go by Id or by Name, and the single-row lookups and
 * the full list go through two shared mappers that return null when nothing matches. Each insert
 * and update first overwrites the entity's Customer_id with the working directory's GUID. Insert,
 * Update and Delete pass no connection to DBHelper. UpdateInTransaction opens its own connection
 * and commits only when a row changed. The public methods rethrow any exception to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using DAL.Helper;
using BusinessEntities;
using DAL.DAOPartial;

namespace DAL.DAO
{
    /// <summary>
    /// Does not derive from EntityDAO. Its public methods, except SelectAllElementsIntoDataTable,
    /// are virtual.
    /// </summary>
    public class ParametersDAO
    {
        public ParametersDAO()
        {
        }

        /// <summary>
        /// Select an entity in the database
        /// </summary>
        /// <param name="parameterName">Parameter's name</param>
        /// <returns>Parameter corresponding to the parameter's name</returns>
        public virtual Parameters SelectBy(string parameterName)
        {
            Parameters result = null;
            try
            {
                // The name is embedded as a quoted SQL literal, so each single quote is doubled:
                // it's becomes 'it''s'. A null name becomes the empty string and matches only rows
                // whose Name is ''.
                string myStatement = "SELECT * From [Parameters] WHERE Name = '" + (parameterName ?? string.Empty).Replace("'", "''") + "'";

                // Only the first matching row is mapped, so duplicate names yield whichever row
                // SQLite returns first. When no row matches, the result is null.
                result = MakeParameters(myStatement);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Update a entity in the database
        /// </summary>
        /// <param name="parameter">Param</param>
        public virtual int UpdateInTransaction(Parameters parameter)
        {
            // Writes only Value, Param_group and Customer_id, and leaves Name and Location_id
            // untouched, unlike Update.
            int result = -1;
            try
            {
                // Opens its own connection from the string ConnectionHelper supplies, then passes
                // both the connection and a Serializable transaction to the DBHelper overload, so
                // the UPDATE runs inside them. Both are disposed when their using blocks exit.
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionHelper.GetConnectionString()))
                {
                    conn.Open();
                    using (SQLiteTransaction transaction = conn.BeginTransaction(IsolationLevel.Serializable))
                    {
                        // include the customer_id
                        parameter.Customer_id = DBHelper.GetGuidWorkingDirectory();

                        string myStatement = "UPDATE [Parameters] SET [Value] = @Value"
                            + ", [Param_group] = @Param_group, [Customer_id] = @Customer_id"
                            + " WHERE Id = " + parameter.Id;

                        SQLiteParameter[] parameters = new SQLiteParameter[] {
                            new SQLiteParameter("@Value", parameter.Value ?? string.Empty),
                            new SQLiteParameter("@Param_group", parameter.Param_group ?? string.Empty),
                            new SQLiteParameter("@Customer_id", parameter.Customer_id.ToString()) };

                        result = DBHelper.ExecuteNonQuery(conn, transaction, CommandType.Text, myStatement, parameters);

                        // Commits only when at least one row changed. An Id with no row gives a
                        // count of 0, and the transaction is rolled back. If the statement throws,
                        // neither branch runs, and the transaction is disposed without a commit as
                        // the using blocks unwind.
                        if(result > 0)
                            transaction.Commit();
                        else
                            transaction.Rollback();
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Insert a new entity in the database
        /// </summary>
        /// <param name="parameter">Param</param>
        /// <returns>Value greater than 0 if entity is inserted in database. Otherwise -1.</returns>
        public virtual int Insert(Parameters parameter)
        {
            int result = -1;
            try
            {
                // include the customer_id
                parameter.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Location_id is concatenated as digits; for example, 2 gives ...,@Customer_id,2).
                // The trailing SELECT last_insert_rowid() hands back the new row's id.
                string myStatement = "INSERT INTO [Parameters] ([Name],[Value],[Param_group],[Customer_id],[Location_id]) "
                + "VALUES (@Name,@Value,@Param_group,@Customer_id," + parameter.Location_id + "); SELECT last_insert_rowid();"; // this works only with INTEGERs

                // A null Name, Value or Param_group is stored as an empty string, and the Guid is
                // bound in its hyphenated text form.
                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@Name", parameter.Name ?? string.Empty),
                    new SQLiteParameter("@Value", parameter.Value ?? string.Empty),
                    new SQLiteParameter("@Param_group", parameter.Param_group ?? string.Empty),
                    new SQLiteParameter("@Customer_id", parameter.Customer_id.ToString()) };

                // The id from the trailing SELECT is converted to int and returned.
                result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, myStatement, parameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Update a entity in the database
        /// </summary>
        /// <param name="parameter">Param</param>
        /// <returns>Value greater than 0 if the entity has been modified. Otherwise -1</returns>
        public virtual int Update(Parameters parameter)
        {
            int result = -1;
            try
            {
                // include the customer_id
                parameter.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Rewrites Name, Value, Param_group, Customer_id and Location_id of the row whose
                // Id equals parameter.Id. With Location_id = 2 and Id = 9, the tail reads
                // [Location_id] = 2 WHERE Id = 9.
                string myStatement = "UPDATE [Parameters] SET [Name] = @Name"
                    + ", [Value] = @Value, [Param_group] = @Param_group, [Customer_id] = @Customer_id, [Location_id] = " + parameter.Location_id
                    + " WHERE Id = " + parameter.Id;

                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@Name", parameter.Name ?? string.Empty),
                    new SQLiteParameter("@Value", parameter.Value ?? string.Empty),
                    new SQLiteParameter("@Param_group", parameter.Param_group ?? string.Empty),
                    new SQLiteParameter("@Customer_id", parameter.Customer_id.ToString()) };

                // Unlike UpdateInTransaction, no connection or transaction is passed in, and the
                // count is returned whatever its value.
                result = DBHelper.ExecuteNonQuery(CommandType.Text, myStatement, parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Delete one entity in the database
        /// </summary>
        /// <param name="id">Id of entity</param>
        /// <returns>Value greater than 0 if the entity has been deleted. Otherwise -1</returns>
        public virtual int Delete(int id)
        {
            int result = -1;
            try
            {
                // The id is concatenated as digits, so no parameter array is passed.
                string myStatement = "DELETE FROM [Parameters] WHERE Id = " + id;

                result = DBHelper.ExecuteNonQuery(CommandType.Text, myStatement, null);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Select an entity in the database
        /// </summary>
        /// <param name="id">Id of entity</param>
        /// <returns>Parameter corresponding to the object</returns>
        public virtual Parameters Select(int id)
        {
            Parameters result = null;
            try
            {
                string myStatement = "SELECT * From [Parameters] WHERE Id = " + id;

                // Null when no row has this Id.
                result = MakeParameters(myStatement);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Select all entities in the database
        /// </summary>
        /// <returns> All entities in the database </returns>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable result = null;
            try
            {
                string myStatement = "SELECT * From [Parameters]";

                // Returns every Parameters column as a raw DataTable instead of as entities.
                result = DBHelper.GetDataTable(CommandType.Text, myStatement, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Select all entities in the database
        /// </summary>
        /// <returns> All entities in the database</returns>
        public virtual List<Parameters> SelectAll()
        {
            List<Parameters> result = null;
            try
            {
                string myStatement = "SELECT * From [Parameters]";

                // Null, not an empty list, when the table is empty.
                result = MakeParametersList(myStatement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Runs the SELECT and maps only its first row. Each GetValue call gets a typed default:
        /// Guid.Empty for Customer_id, 0 for the ints and an empty string for the texts.
        /// </summary>
        protected virtual Parameters MakeParameters(string Statement)
        {
            //output
            Parameters result = null;

            // to get the data
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                result = new Parameters();
                result.Id = DBHelper.GetValue(dt.Rows[0], "Id", 0);
                result.Name = DBHelper.GetValue(dt.Rows[0], "Name", string.Empty);
                result.Value = DBHelper.GetValue(dt.Rows[0], "Value", string.Empty);
                result.Param_group = DBHelper.GetValue(dt.Rows[0], "Param_group", string.Empty);
                result.Customer_id = DBHelper.GetValue(dt.Rows[0], "Customer_id", System.Guid.Empty);
                result.Location_id = DBHelper.GetValue(dt.Rows[0], "Location_id", 0);
            }

            return result;
        }

        /// <summary>
        /// Maps every row the same way as MakeParameters, in result order. The list exists only
        /// when there is at least one row.
        /// </summary>
        protected virtual List<Parameters> MakeParametersList(string Statement)
        {
            //output
            List<Parameters> result = null;

            // to get the data
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                result = new List<Parameters>();
                Parameters parameter;
                foreach (DataRow dr in dt.Rows)
                {
                    parameter = new Parameters();

                    parameter.Id = DBHelper.GetValue(dr, "Id", 0);
                    parameter.Name = DBHelper.GetValue(dr, "Name", string.Empty);
                    parameter.Value = DBHelper.GetValue(dr, "Value", string.Empty);
                    parameter.Param_group = DBHelper.GetValue(dr, "Param_group", string.Empty);
                    parameter.Customer_id = DBHelper.GetValue(dr, "Customer_id", System.Guid.Empty);
                    parameter.Location_id = DBHelper.GetValue(dr, "Location_id", 0);

                    result.Add(parameter);
                }
            }
            return result;
        }
    }
}
