/*
 * Wraps System.Data.SQLite calls for the data layer and upgrades the database schema in numbered
 * steps. Most query helpers come in two kinds. One kind builds a connection from
 * ConnectionHelper.GetConnectionString and closes it before returning, except ExecuteReader and
 * GetAdapter, which hand the open connection on. The other kind uses the caller's connection,
 * opens it only when it is closed, leaves it open, and can enlist a transaction.
 * AddMissingTablesAndColumnsUpdates runs the schema file, then moves the database through versions
 * kept in SQLite's user_version, using AddTableIfNotexists, EnsureColumnExists and
 * UpdateColumnValues. The remaining members turn DataRow and reader fields into typed values, with
 * defaults that the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;

namespace DAL.Helper
{
    /// <summary>
    /// Every member is static and the class keeps no fields, so calls see one another's effects
    /// only through the database itself.
    /// </summary>
    public  class DBHelper
    {
        public DBHelper()
        {
        }

        #region Get DataTable

        /// <summary>
        /// Returns a DataTable for the given query and parameters.
        /// </summary>
        public static DataTable GetDataTable(CommandType SQLiteCommandType, string Statement, SQLiteParameter[] Params)
        {
            // A new connection is made for each call, and the finally block closes it whether Fill
            // succeeds or throws.
            SQLiteConnection sqlConnection = new SQLiteConnection(ConnectionHelper.GetConnectionString());
            SQLiteDataAdapter sqlAdapter = new SQLiteDataAdapter();
            DataTable sqlDataTable = new DataTable();

            sqlAdapter.SelectCommand = new SQLiteCommand(Statement, sqlConnection);
            sqlAdapter.SelectCommand.CommandType = SQLiteCommandType;
            // CommandTimeout counts seconds, so a command may run for up to ten minutes; most
            // overloads below set the same value.
            sqlAdapter.SelectCommand.CommandTimeout = 600;

            // A null array means the statement runs without parameters; each given parameter
            // object is attached to this command.
            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlAdapter.SelectCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                // The connection was created just above, so it is always closed at this point and
                // is opened on every call.
                if (sqlConnection.State == ConnectionState.Closed)
                    sqlConnection.Open();

                // Fill builds the table's columns from the result set and adds one row per result
                // row, so a query that matches nothing still yields a table with columns and no
                // rows.
                sqlAdapter.Fill(sqlDataTable);
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlConnection.Close();
            }

            return sqlDataTable;
        }

        /// <summary>
        /// Shorthand for a statement that has no parameters.
        /// </summary>
        public static DataTable GetDataTable(CommandType SQLiteCommandType, string Statement)
        {
            return GetDataTable(SQLiteCommandType, Statement, null);
        }

        /// <summary>
        /// Runs a prepared command that has no connection of its own, with its text and parameters.
        /// </summary>
        public static DataTable GetDataTable(SQLiteCommand command)
        {
            // The command's Connection and Transaction properties are not used; only its type,
            // text and parameters go to the overload above.
            return GetDataTable(command.CommandType, command.CommandText, ParametersOf(command));
        }

        /// <summary>
        /// Copies the command's parameters into an array and then empties the command's collection,
        /// so the same parameter objects stay attached only to the command that the overloads
        /// build. Afterwards the caller's command has no parameters, and reusing it means adding
        /// them again.
        /// </summary>
        private static SQLiteParameter[] ParametersOf(SQLiteCommand command)
        {
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            foreach (SQLiteParameter parameter in command.Parameters)
                parameters.Add(parameter);
            command.Parameters.Clear();
            return parameters.ToArray();
        }

        /// <summary>
        /// Returns a DataTable for the given query and parameters using the given connection. 
        /// </summary>
        public static DataTable GetDataTable(SQLiteConnection connection,
                                             CommandType SQLiteCommandType,
                                             string Statement,
                                             SQLiteParameter[] Params)
        {
            // Here the connection belongs to the caller: it is opened only when it is closed and
            // is left open afterwards, even after an exception, so closing it is the caller's job.
            SQLiteDataAdapter sqlAdapter = new SQLiteDataAdapter();
            DataTable sqlDataTable = new DataTable();

            sqlAdapter.SelectCommand = new SQLiteCommand(Statement, connection);
            sqlAdapter.SelectCommand.CommandType = SQLiteCommandType;
            sqlAdapter.SelectCommand.CommandTimeout = 600;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlAdapter.SelectCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                sqlAdapter.Fill(sqlDataTable);
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return sqlDataTable;
        }

        /// <summary>
        /// Returns a DataTable for the given query and parameters using the given connection and a transaction. 
        /// </summary>
        public static DataTable GetDataTable(SQLiteConnection connection,
                                             SQLiteTransaction transaction,
                                             CommandType SQLiteCommandType,
                                             string Statement,
                                             SQLiteParameter[] Params)
        {
            SQLiteDataAdapter sqlAdapter = new SQLiteDataAdapter();
            DataTable sqlDataTable = new DataTable();

            // The command joins the caller's transaction, and committing or rolling back stays
            // with the caller; like the overload above, the connection is left open.
            sqlAdapter.SelectCommand = new SQLiteCommand(Statement, connection, transaction);
            sqlAdapter.SelectCommand.CommandType = SQLiteCommandType;
            sqlAdapter.SelectCommand.CommandTimeout = 600;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlAdapter.SelectCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                sqlAdapter.Fill(sqlDataTable);
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return sqlDataTable;
        }
        #endregion Get DataTable

        #region Execute Reader

        /// <summary>
        /// Returns a SQLiteDataRedaer for the given query.
        /// </summary>
        public static SQLiteDataReader ExecuteReader(CommandType SQLiteCommandType, string Statement)
        {
            SQLiteDataReader sqlDataReader = null;
            SQLiteConnection sqlConnection = new SQLiteConnection(ConnectionHelper.GetConnectionString());
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, sqlConnection);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;

            try
            {
                sqlConnection.Open();
                // CommandBehavior.CloseConnection ties the connection to the reader: closing or
                // disposing the returned reader closes the connection, so the caller must do one
                // of the two.
                sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sqlDataReader;
        }

        /// <summary>
        /// Returns a SQLiteDataRedaer for the given query and parameters.
        /// </summary>
        public static SQLiteDataReader ExecuteReader(CommandType SQLiteCommandType, string Statement, SQLiteParameter[] Params)
        {
            SQLiteDataReader sqlDataReader = null;
            SQLiteConnection sqlConnection = new SQLiteConnection(ConnectionHelper.GetConnectionString());
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, sqlConnection);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (sqlConnection.State == ConnectionState.Closed)
                    sqlConnection.Open();

                // On success the connection stays open and now belongs to the reader through
                // CommandBehavior.CloseConnection.
                sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (SQLiteException sqlEx)
            {
                // No reader exists when this branch runs, so nothing else would close the
                // connection; it is closed before the exception is thrown again.
                sqlConnection.Close();
                throw sqlEx;
            }
            catch (Exception ex)
            {
                sqlConnection.Close();
                throw ex;
            }

            return sqlDataReader;
        }

        #endregion Execute Reader

        #region Execute Non Query

        /// <summary>
        /// Shorthand for a statement that has no parameters.
        /// </summary>
        public static int ExecuteNonQuery(CommandType SQLiteCommandType, string Statement)
        {
            return ExecuteNonQuery(SQLiteCommandType, Statement, null);
        }

        public static int ExecuteNonQuery(SQLiteCommand command)
        {
            // Moves the command's parameters as ParametersOf does and runs the text on a new
            // connection.
            return ExecuteNonQuery(command.CommandType, command.CommandText, ParametersOf(command));
        }

        /// <summary>
        /// Returns number of records affected.
        /// </summary>
        public static int ExecuteNonQuery(CommandType SQLiteCommandType, string Statement, SQLiteParameter[] Params)
        {
            int returnValue = -1;
            SQLiteConnection sqlConnection = new SQLiteConnection(ConnectionHelper.GetConnectionString());
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, sqlConnection);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (sqlConnection.State == ConnectionState.Closed)
                    sqlConnection.Open();

                // ExecuteNonQuery returns the number of rows that the statement inserted, updated
                // or deleted.
                returnValue = sqlCommand.ExecuteNonQuery();
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlConnection.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// Runs on the caller's connection and does not close it afterwards.
        /// </summary>
        public static int ExecuteNonQuery(SQLiteConnection connection,
                                          CommandType SQLiteCommandType,
                                          string Statement,
                                          SQLiteParameter[] Params)
        {
            int returnValue = -1;
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, connection);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                returnValue = sqlCommand.ExecuteNonQuery();
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnValue;
        }

        public static int ExecuteNonQuery(SQLiteConnection connection,
                                          SQLiteTransaction transaction,
                                          CommandType SQLiteCommandType,
                                          string Statement,
                                          SQLiteParameter[] Params)
        {
            int returnValue = -1;
            // The transaction goes in through the constructor, while the scalar overloads below
            // set the Transaction property; both bind the command to the transaction.
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, connection, transaction);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                returnValue = sqlCommand.ExecuteNonQuery();
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnValue;
        }

        #endregion Execute Non Query

        #region Execute Scalar

        public static object ExecuteScalarSQLite(CommandType SQLiteCommandType, string Statement, SQLiteParameter[] Params)
        {
            object returnValue = -1;
            SQLiteConnection sqlConnection = new SQLiteConnection(ConnectionHelper.GetConnectionString());
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, sqlConnection);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (sqlConnection.State == ConnectionState.Closed)
                    sqlConnection.Open();

                returnValue = sqlCommand.ExecuteScalar();
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlConnection.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// Shorthand for the three-argument overload, so it too returns the result of
        /// Constants.SelectLastInsertedRowId rather than the statement's own value.
        /// </summary>
        public static object ExecuteScalar(CommandType SQLiteCommandType, string Statement)
        {
            return ExecuteScalar(SQLiteCommandType, Statement, null);
        }

        /// <summary>
        /// Runs the command's insert, then returns the new row id, as the three-argument form does.
        /// </summary>
        public static object ExecuteScalar(SQLiteCommand command)
        {
            return ExecuteScalar(command.CommandType, command.CommandText, ParametersOf(command));
        }

        /// <summary>
        /// Runs the statement, then reuses the same command and connection to run
        /// Constants.SelectLastInsertedRowId, and returns only that second result.
        /// </summary>
        public static object ExecuteScalar(CommandType SQLiteCommandType, string Statement, SQLiteParameter[] Params)
        {
            object returnValue = -1;
            SQLiteConnection sqlConnection = new SQLiteConnection(ConnectionHelper.GetConnectionString());
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, sqlConnection);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (sqlConnection.State == ConnectionState.Closed)
                    sqlConnection.Open();

                // This first result is overwritten two lines below.
                returnValue = sqlCommand.ExecuteScalar();

                // Reusing the same command keeps the same open connection; this matters when the
                // text reads SQLite's last inserted row id, which is kept per connection.
                sqlCommand.CommandText = Constants.SelectLastInsertedRowId;
                returnValue = sqlCommand.ExecuteScalar();
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlConnection.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Runs inside the caller's transaction on the caller's connection and returns the
        /// statement's own scalar, unlike the three-argument overload above.
        /// </summary>
        public static object ExecuteScalar(SQLiteConnection connection,
                                           SQLiteTransaction transaction,
                                           CommandType SQLiteCommandType,
                                           string Statement,
                                           SQLiteParameter[] Params)
        {
            object returnValue = -1;
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, connection);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;
            sqlCommand.Transaction = transaction;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                returnValue = sqlCommand.ExecuteScalar();
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnValue;
        }

        /// <summary>
        /// Works like the transaction overload above, then runs Constants.SelectLastInsertedRowId
        /// on the same command, so the id is read on the same connection and in the same
        /// transaction as the insert. Only that second result is returned.
        /// </summary>
        public static object ExecuteScalarWithLastInsertedRowIdReturned(SQLiteConnection connection,
                                           SQLiteTransaction transaction,
                                           CommandType SQLiteCommandType,
                                           string Statement,
                                           SQLiteParameter[] Params)
        {
            object returnValue = -1;
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, connection);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;
            sqlCommand.Transaction = transaction;

            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                returnValue = sqlCommand.ExecuteScalar();

                sqlCommand.CommandText = Constants.SelectLastInsertedRowId;
                returnValue = sqlCommand.ExecuteScalar();
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnValue;
        }

        /// <summary>
        /// Uses the caller's connection without a transaction and returns the statement's own
        /// scalar; the connection stays open.
        /// </summary>
        public static object ExecuteScalar(SQLiteConnection connection,
                                           CommandType SQLiteCommandType,
                                           string Statement,
                                           SQLiteParameter[] Params)
        {
            object returnValue = -1;
            SQLiteCommand sqlCommand = new SQLiteCommand(Statement, connection);
            sqlCommand.CommandType = SQLiteCommandType;
            sqlCommand.CommandTimeout = 600;


            if (Params != null)
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    sqlCommand.Parameters.Add(Params[i]);
                }
            }

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                returnValue = sqlCommand.ExecuteScalar();
            }
            catch (SQLiteException sqlEx)
            {
                throw sqlEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnValue;
        }

        #endregion Execute Scalar

        #region Data Adapter

        /// <summary>
        /// Builds an adapter whose insert, update and delete commands SQLiteCommandBuilder
        /// generates from the selectUpit text. The connection is opened before returning and stays
        /// open, so each adapter must go to AdapterDispose when the work is done.
        /// </summary>
        public static SQLiteDataAdapter GetAdapter(string selectUpit)
        {
            SQLiteConnection conn = new SQLiteConnection(ConnectionHelper.GetConnectionString());
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(selectUpit, conn);
            SQLiteCommandBuilder builder = new SQLiteCommandBuilder(adapter);
            adapter.UpdateCommand = builder.GetUpdateCommand();
            adapter.InsertCommand = builder.GetInsertCommand();
            adapter.DeleteCommand = builder.GetDeleteCommand();
            conn.Open();
            return adapter;
        }

        /// <summary>
        /// Closes the connection found on the select command first, then disposes the adapter.
        /// </summary>
        public static void AdapterDispose(SQLiteDataAdapter adapter)
        {
            adapter.SelectCommand.Connection.Close();
            adapter.Dispose();
        }

        #endregion Data Adapter

        #region Database Initialize

        /// <summary>
        /// Example: a new database reads user_version 0, so it runs both blocks and ends at 3. One
        /// at 2 runs only the version 3 block, and one at 3 runs neither. The schema file still
        /// runs on every call, and File.ReadAllText throws before any step if the file is not in
        /// the application's base directory.
        /// </summary>
        public static bool AddMissingTablesAndColumnsUpdates()
        {
            bool result = false;
            // SQLite keeps user_version as 0 in a database that never set it.
            int currentVersion = GetDatabaseUserVersion();

            // The schema file creates the tables that don't exist yet, so the updates below find them.
            _ = ExecuteNonQuery(CommandType.Text, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Constants.SchemaFileName)));

            #region Version 2

            // Each block runs only when the stored version is below its number, and it ends by
            // writing that number.
            if (currentVersion < 2)
            {
                // Each table is created before its columns are ensured. For a missing table
                // ColumnExists finds no columns, and the ALTER TABLE that would follow would then
                // fail.
                _ = AddTableIfNotexists(Constants.TableA);
                _ = EnsureColumnExists(Constants.TableA, Constants.ColumnA1, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableA, Constants.ColumnA2, Constants.ColumnTypeInteger, string.Empty);
                // A non-empty default becomes a quoted DEFAULT clause, so existing rows read that
                // text in the new column; columns given string.Empty get no DEFAULT clause and
                // read as NULL.
                _ = EnsureColumnExists(Constants.TableA, Constants.ColumnA3, Constants.ColumnTypeText, Constants.DefaultZeroStringValue);
                _ = EnsureColumnExists(Constants.TableA, Constants.ColumnA4, Constants.ColumnTypeText, Constants.DefaultZeroStringValue);
                _ = EnsureColumnExists(Constants.TableA, Constants.ColumnA5, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableA, Constants.ColumnGuid, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableA, Constants.ColumnDeleted, Constants.ColumnTypeInteger, string.Empty);

                // PrepareTable runs before AddTableIfNotexists for this table, so its statement
                // takes effect before the table is created when missing.
                _ = PrepareTable(Constants.TableB);
                _ = AddTableIfNotexists(Constants.TableB);
                _ = EnsureColumnExists(Constants.TableB, Constants.ColumnName, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableB, Constants.ColumnA1, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableB, Constants.ColumnA2, Constants.ColumnTypeInteger, Constants.DefaultMissingColumnValue);
                // All thirteen of these TableB columns are added as text with no default.
                foreach (string columnName in new string[] { Constants.ColumnB1, Constants.ColumnB2, Constants.ColumnB3, Constants.ColumnB4,
                                                             Constants.ColumnB5, Constants.ColumnB6, Constants.ColumnB7, Constants.ColumnB8,
                                                             Constants.ColumnB9, Constants.ColumnB10, Constants.ColumnB11, Constants.ColumnB12,
                                                             Constants.ColumnGuid })
                {
                    _ = EnsureColumnExists(Constants.TableB, columnName, Constants.ColumnTypeText, string.Empty);
                }
                _ = EnsureColumnExists(Constants.TableB, Constants.ColumnDeleted, Constants.ColumnTypeInteger, string.Empty);

                // EnsureColumnExists does nothing when the column is already there, so a column
                // that appears again in a later block, as TableC's ColumnA5 does, costs only one
                // lookup.
                _ = EnsureColumnExists(Constants.TableC, Constants.ColumnA5, Constants.ColumnTypeInteger, string.Empty);

                foreach (string columnName in new string[] { Constants.ColumnD1, Constants.ColumnD2, Constants.ColumnD3, Constants.ColumnD4, Constants.ColumnD5 })
                {
                    _ = EnsureColumnExists(Constants.TableD, columnName, Constants.ColumnTypeInteger, string.Empty);
                }

                _ = EnsureColumnExists(Constants.TableE, Constants.ColumnA5, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableE, Constants.ColumnE1, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableF, Constants.ColumnE1, Constants.ColumnTypeInteger, string.Empty);

                result = EnsureColumnExists(Constants.TableG, Constants.ColumnGuid, Constants.ColumnTypeText, string.Empty);
                result = EnsureColumnExists(Constants.TableG, Constants.ColumnDeleted, Constants.ColumnTypeInteger, string.Empty);

                // Every table gets the identifier columns and the working directory identifier
                List<string> tableNames = GetTableNames();
                // GetTableNames returns null, not an empty list, when the query finds no tables,
                // hence both checks.
                if (tableNames != null && tableNames.Count > 0)
                {
                    Guid workingDirectoryGuid;
                    // Every listed table, including those created above, gets both columns before
                    // its Guid column is filled.
                    foreach (string TableName in tableNames)
                    {
                        result = EnsureColumnExists(TableName, Constants.ColumnGuid, Constants.ColumnTypeText, string.Empty);
                        result = EnsureColumnExists(TableName, Constants.ColumnDeleted, Constants.ColumnTypeInteger, string.Empty);
                        // Called once per table. The first call stores a new working directory
                        // GUID when none is set, and later calls read the stored value back.
                        workingDirectoryGuid = GetGuidWorkingDirectory();
                        // columnValueIsString is true, so the GUID text is bound as @columnValue;
                        // with no WHERE text, checkTable starts the WHERE clause with the
                        // Constants.UpdateCheckPart condition on this column.
                        result = UpdateColumnValues(TableName, Constants.ColumnGuid, workingDirectoryGuid.ToString(), true, string.Empty, true);
                    }
                }

                // These values go into the SQL as literal text because columnValueIsString is
                // false, and every update here carries the checkTable condition. The ColumnD5 and
                // ColumnD1 updates run in this order, each with its own WHERE clause.
                result = UpdateColumnValues(Constants.TableD, Constants.ColumnD4, Constants.UpdateValueColumnD4, false, string.Empty, true);
                result = UpdateColumnValues(Constants.TableD, Constants.ColumnD5, Constants.UpdateValueA, false, Constants.WhereColumnD5A, true);
                result = UpdateColumnValues(Constants.TableD, Constants.ColumnD5, Constants.UpdateValueB, false, Constants.WhereColumnD5B, true);
                result = UpdateColumnValues(Constants.TableD, Constants.ColumnD5, Constants.UpdateValueA, false, Constants.WhereColumnD5C, true);
                result = UpdateColumnValues(Constants.TableD, Constants.ColumnD3, Constants.UpdateValueA, false, string.Empty, true);
                result = UpdateColumnValues(Constants.TableD, Constants.ColumnD2, Constants.UpdateValueA, false, string.Empty, true);
                result = UpdateColumnValues(Constants.TableD, Constants.ColumnD1, Constants.UpdateValueB, false, Constants.WhereColumnD1A, true);
                result = UpdateColumnValues(Constants.TableD, Constants.ColumnD1, Constants.UpdateValueA, false, Constants.WhereColumnD1B, true);

                // The version is written and then read back, and the value read decides whether
                // the next block runs.
                _ = SetDatabaseUserVersion(2);
                currentVersion = GetDatabaseUserVersion();
            }
            #endregion Version 2

            #region Version 3
            if (currentVersion < 3)
            {
                // Both loops use the same array, so each new column is first added and then
                // filled.
                string[] newColumnsTableD = new string[] { Constants.ColumnD6, Constants.ColumnD7, Constants.ColumnD8, Constants.ColumnD9, Constants.ColumnD10 };
                foreach (string columnName in newColumnsTableD)
                {
                    _ = EnsureColumnExists(Constants.TableD, columnName, Constants.ColumnTypeInteger, string.Empty);
                }
                foreach (string columnName in newColumnsTableD)
                {
                    // With an empty WHERE clause and checkTable false, the statement is UPDATE
                    // TableD SET column = UpdateValueA with no condition, so every row of TableD
                    // gets the value.
                    result = UpdateColumnValues(Constants.TableD, columnName, Constants.UpdateValueA, false, string.Empty, false);
                }

                _ = EnsureColumnExists(Constants.TableH, Constants.ColumnH1, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableH, Constants.ColumnH2, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableH, Constants.ColumnH3, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableH, Constants.ColumnH4, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableH, Constants.ColumnH5, Constants.ColumnTypeInteger, string.Empty);

                _ = EnsureColumnExists(Constants.TableC, Constants.ColumnA5, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableC, Constants.ColumnC1, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableC, Constants.ColumnC2, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableC, Constants.ColumnC3, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableC, Constants.ColumnC4, Constants.ColumnTypeText, string.Empty);

                _ = EnsureColumnExists(Constants.TableI, Constants.ColumnI1, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableJ, Constants.ColumnJ1, Constants.ColumnTypeInteger, string.Empty);

                // New tables
                _ = AddTableIfNotexists(Constants.TableK);
                _ = EnsureColumnExists(Constants.TableK, Constants.ColumnK1, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableK, Constants.ColumnK2, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableK, Constants.ColumnK3, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableK, Constants.ColumnK4, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableK, Constants.ColumnGuid, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableK, Constants.ColumnDeleted, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableK, Constants.ColumnH2, Constants.ColumnTypeText, string.Empty);

                _ = AddTableIfNotexists(Constants.TableL);
                _ = EnsureColumnExists(Constants.TableL, Constants.ColumnL1, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableL, Constants.ColumnL2, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableL, Constants.ColumnL3, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableL, Constants.ColumnL4, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableL, Constants.ColumnL5, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableL, Constants.ColumnGuid, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableL, Constants.ColumnDeleted, Constants.ColumnTypeInteger, string.Empty);

                _ = AddTableIfNotexists(Constants.TableM);
                _ = EnsureColumnExists(Constants.TableM, Constants.ColumnK1, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableM, Constants.ColumnM1, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableM, Constants.ColumnM2, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableM, Constants.ColumnName, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableM, Constants.ColumnM3, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableM, Constants.ColumnH2, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableM, Constants.ColumnGuid, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableM, Constants.ColumnDeleted, Constants.ColumnTypeInteger, string.Empty);

                _ = AddTableIfNotexists(Constants.TableN);
                _ = EnsureColumnExists(Constants.TableN, Constants.ColumnN1, Constants.ColumnTypeInteger, string.Empty);
                _ = EnsureColumnExists(Constants.TableN, Constants.ColumnK1, Constants.ColumnTypeText, string.Empty);
                _ = EnsureColumnExists(Constants.TableN, Constants.ColumnK2, Constants.ColumnTypeInteger, string.Empty);
                // All these TableN columns are text with no default; ColumnDeleted follows as an
                // integer.
                foreach (string columnName in new string[] { Constants.ColumnH2, Constants.ColumnN2, Constants.ColumnN3, Constants.ColumnN4,
                                                             Constants.ColumnN5, Constants.ColumnN6, Constants.ColumnN7, Constants.ColumnN8,
                                                             Constants.ColumnN9, Constants.ColumnN10, Constants.ColumnN11, Constants.ColumnN12,
                                                             Constants.ColumnN13, Constants.ColumnN14, Constants.ColumnN15, Constants.ColumnN16,
                                                             Constants.ColumnN17, Constants.ColumnN18, Constants.ColumnN19, Constants.ColumnN20,
                                                             Constants.ColumnN21, Constants.ColumnN22, Constants.ColumnN23, Constants.ColumnN24,
                                                             Constants.ColumnN25, Constants.ColumnN26, Constants.ColumnN27, Constants.ColumnN28,
                                                             Constants.ColumnN29, Constants.ColumnN30, Constants.ColumnN31, Constants.ColumnN32,
                                                             Constants.ColumnN33, Constants.ColumnN34, Constants.ColumnN35, Constants.ColumnN36,
                                                             Constants.ColumnN37, Constants.ColumnN38, Constants.ColumnN39, Constants.ColumnN40,
                                                             Constants.ColumnN41, Constants.ColumnN42, Constants.ColumnN43, Constants.ColumnN44,
                                                             Constants.ColumnN45, Constants.ColumnN46, Constants.ColumnN47, Constants.ColumnN48,
                                                             Constants.ColumnL4, Constants.ColumnGuid })
                {
                    _ = EnsureColumnExists(Constants.TableN, columnName, Constants.ColumnTypeText, string.Empty);
                }
                _ = EnsureColumnExists(Constants.TableN, Constants.ColumnDeleted, Constants.ColumnTypeInteger, string.Empty);

                // Each call inserts its entry only when the lookup finds none, so a value that is
                // already stored is left as it is.
                _ = Init_PragmaTableInfo(Constants.PragmaTableInfoEntryA, Constants.UpdateValueB);
                _ = Init_PragmaTableInfo(Constants.PragmaTableInfoEntryB, Constants.UpdateValueB);
                _ = Init_PragmaTableInfo(Constants.PragmaTableInfoEntryC, Constants.PragmaTableInfoValueC);
                _ = Init_PragmaTableInfo(Constants.PragmaTableInfoEntryD, Constants.PragmaTableInfoValueD);
                _ = Init_PragmaTableInfo(Constants.PragmaTableInfoEntryE, Constants.PragmaTableInfoValueE);
                _ = Init_PragmaTableInfo(Constants.PragmaTableInfoEntryF, Constants.PragmaTableInfoValueF);
                _ = Init_PragmaTableInfo(Constants.PragmaTableInfoEntryG, Constants.PragmaTableInfoValueG);

                // From here the version stays at 3, and later calls skip both blocks.
                _ = SetDatabaseUserVersion(3);
                currentVersion = GetDatabaseUserVersion();
            }
            #endregion Version 3

            // Reaching this line means no step threw, so the method returns true; any failure
            // reaches the caller as an exception instead.
            result = true;

            return result;
        }

        /// <summary>
        /// Returns the GUID kept in the first working directory location, and creates and stores a
        /// new one when that text is empty. Convert.ToString turns a null or DBNull scalar into an
        /// empty string, which ConvertStringToGuid maps to Guid.Empty, and so to the branch that
        /// makes a new GUID. Stored text that is not a GUID makes the Guid constructor throw.
        /// </summary>
        internal static Guid GetGuidWorkingDirectory()
        {
            Guid result = Guid.Empty;
            string SqlStatement_SelectFirstLocationWorkingDirectory = Constants.SelectFirstLocationWorkingDirectory;
            string WorkingDirectory = Convert.ToString(ExecuteScalarSQLite(CommandType.Text, SqlStatement_SelectFirstLocationWorkingDirectory, null));

            Guid existingGuid = ConvertStringToGuid(WorkingDirectory);
            if (existingGuid == Guid.Empty)
            {
                // New GUID
                Guid newGuid = System.Guid.NewGuid();
                // The same new GUID fills both value slots, joined by the constant parts of the
                // update statement.
                string sqlCommand = Constants.UpdateLocationWorkingDirectory + newGuid + Constants._ValuePart2_ + newGuid + Constants._ValuePart3_;

                int RowsAffected = Convert.ToInt32(ExecuteScalarSQLite(CommandType.Text, sqlCommand, null));

                // When the update yields no row, the scalar is null and converts to 0, so the new
                // GUID is returned unless the call throws.
                if (RowsAffected > -1)
                {
                    result = newGuid;
                }
            }
            else
            {
                // Existing GUID
                result = existingGuid;
            }

            return result;
        }
        #endregion Database Initialize

        #region Convert Values

        /// <summary>
        /// A DBNull column returns defaultValue.
        /// </summary>
        internal static int ConvertDBNullToInt32(SQLiteDataReader sqlDataReader, string fieldName, int defaultValue)
        {
            // Convert.ToInt32 accepts the provider's long, double or numeric text, and throws
            // OverflowException for values outside the int range.
            return sqlDataReader[fieldName] == DBNull.Value ? defaultValue : Convert.ToInt32(sqlDataReader[fieldName]);
        }

        /// <summary>
        /// When the field is DBNull, the int defaultValue is widened to long.
        /// </summary>
        internal static long ConvertDBNullToInt64(SQLiteDataReader sqlDataReader, string fieldName, int defaultValue)
        {
            return sqlDataReader[fieldName] == DBNull.Value ? defaultValue : Convert.ToInt64(sqlDataReader[fieldName]);
        }

        internal static string ConvertDBNullToString(SQLiteDataReader sqlDataReader, string fieldName, string defaultValue)
        {
            return Convert.ToString(sqlDataReader[fieldName]);
        }

        internal static DateTime ConvertDBNullToDateTime(SQLiteDataReader sqlDataReader, string fieldName, DateTime defaultValue)
        {
            // Convert.ToDateTime parses text with the current culture, unlike GetValue below,
            // which tries fixed formats in the invariant culture.
            return sqlDataReader[fieldName] == DBNull.Value ? defaultValue : Convert.ToDateTime(sqlDataReader[fieldName]);
        }

        internal static decimal ConvertDBNullToDecimal(SQLiteDataReader sqlDataReader, string fieldName, decimal defaultValue)
        {
            return sqlDataReader[fieldName] == DBNull.Value ? defaultValue : Convert.ToDecimal(sqlDataReader[fieldName]);
        }

        internal static bool ConvertDBNullToBoolean(SQLiteDataReader sqlDataReader, string fieldName, bool defaultValue)
        {
            // Convert.ToBoolean maps any non-zero number to true, and parses only the texts True
            // and False, ignoring case.
            return sqlDataReader[fieldName] == DBNull.Value ? defaultValue : Convert.ToBoolean(sqlDataReader[fieldName]);
        }

        #endregion Convert Values



        #region private helper functions

        /// <summary>
        /// A column missing from the row's table gives defaultValue, the same as a NULL value.
        /// </summary>
        internal static int ConvertDBNullToInt32(DataRow myRow, string fieldName, int defaultValue)
        {
            if (myRow.Table.Columns.Contains(fieldName))
            {
                if (!myRow.IsNull(fieldName))
                    return Convert.ToInt32(myRow[fieldName]);
                else
                    return defaultValue;
            }
            else { return defaultValue; }
        }

        /// <summary>
        /// There is no column check here, and DataRow.IsNull throws ArgumentException when the
        /// table has no such column; the same holds for the DateTime, decimal and bool readers
        /// below.
        /// </summary>
        internal static long ConvertDBNullToInt64(DataRow myRow, string fieldName, int defaultValue)
        {
            if (!myRow.IsNull(fieldName))
                return Convert.ToInt64(myRow[fieldName]);
            else
                return defaultValue;
        }

        /// <summary>
        /// Only a missing column gives defaultValue; a NULL value gives
        /// Convert.ToString(DBNull.Value), which is an empty string.
        /// </summary>
        internal static string ConvertDBNullToString(DataRow myRow, string fieldName, string defaultValue)
        {
            if (myRow.Table.Columns.Contains(fieldName))
                return Convert.ToString(myRow[fieldName]);
            else
                return defaultValue;
        }

        internal static DateTime ConvertDBNullToDateTime(DataRow myRow, string fieldName, DateTime defaultValue)
        {
            if (!myRow.IsNull(fieldName))
                return Convert.ToDateTime(myRow[fieldName]);
            else
                return defaultValue;
        }

        internal static decimal ConvertDBNullToDecimal(DataRow myRow, string fieldName, decimal defaultValue)
        {
            if (!myRow.IsNull(fieldName))
                return Convert.ToDecimal(myRow[fieldName]);
            else
                return defaultValue;
        }

        internal static bool ConvertDBNullToBoolean(DataRow myRow, string fieldName, bool defaultValue)
        {
            // A NULL value gives defaultValue, and any other value goes through Convert.ToBoolean
            // with the rules given for the reader version above.
            bool result = myRow.IsNull(fieldName) ? defaultValue :
            Convert.ToBoolean(myRow[fieldName]);

            return result;
        }

        /// <summary>
        /// Parses only a column that is present and not NULL. The text must be in a form that the
        /// Guid constructor accepts, or it throws FormatException.
        /// </summary>
        internal static Guid ConvertDBNullToGuid(DataRow myRow, string fieldName, Guid defaultValue)
        {
            Guid result = defaultValue;

            bool fieldNameDataColumnExists = myRow.Table.Columns.Contains(fieldName);

            if (fieldNameDataColumnExists && !myRow.IsNull(fieldName))
            {
                result = new Guid(Convert.ToString(myRow[fieldName]));
            }

            return result;
        }

        /// <summary>
        /// Reads a column of the row as T through the ConvertDBNullTo* family. A NULL value, an empty
        /// text and a column that the row lacks all give defaultValue. Dates are parsed from the
        /// texts that the DAOs write.
        /// </summary>
        internal static T GetValue<T>(DataRow row, string column, T defaultValue)
        {
            // A missing column and a NULL value both return defaultValue before any conversion is
            // tried.
            if (!row.Table.Columns.Contains(column) || row.IsNull(column))
                return defaultValue;
            object value = row[column];
            // A value that is already of type T comes back unchanged; for T string this includes
            // blank text, which therefore never reaches the blank check below.
            if (value is T)
                return (T)value;
            // The invariant culture keeps number and date text independent of the machine's
            // regional settings.
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            // Blank text, such as an empty string in an int column, gives defaultValue instead of
            // a failed conversion.
            if (text.Trim().Length == 0)
                return defaultValue;
            object result;
            // For Guid, int, decimal and string the typed helpers read the column again; their own
            // defaults never apply, because the value is known to be present and not NULL here.
            if (typeof(T) == typeof(Guid))
                result = ConvertDBNullToGuid(row, column, Guid.Empty);
            else if (typeof(T) == typeof(DateTime))
            {
                DateTime date;
                // The listed formats are tried first, and only if none matches does a general
                // invariant-culture parse run; if both fail, the caller's default comes back and
                // no exception is thrown. Example: eight digits with no separators match yyyyMMdd.
                if (!DateTime.TryParseExact(text, DateTextFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    && !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    return defaultValue;
                // The parsed date is boxed, so the cast at the end yields it as T.
                result = date;
            }
            else if (typeof(T) == typeof(int))
                result = ConvertDBNullToInt32(row, column, 0);
            else if (typeof(T) == typeof(decimal))
                result = ConvertDBNullToDecimal(row, column, 0m);
            else if (typeof(T) == typeof(string))
                result = ConvertDBNullToString(row, column, string.Empty);
            else
                result = Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            // Each branch boxes a value of exactly type T, so this unboxing cast matches;
            // Convert.ChangeType throws InvalidCastException for types it cannot reach.
            return (T)result;
        }

        /// <summary>
        /// TryParseExact tries these patterns in turn. yyyy-M-d takes months and days with one or
        /// two digits, and FFFFFFF takes up to seven fraction digits with trailing zeros optional.
        /// With DateTimeStyles.None, leading or trailing spaces make the match fail.
        /// </summary>
        private static readonly string[] DateTextFormats = { "yyyyMMdd", "yyyy-M-d", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss",
                                                            "yyyy-MM-ddTHH:mm:ss", "yyyy-M-d H:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" };

        /// <summary>
        /// Blank text gives Guid.Empty. inputString must not be null, because Trim is called on it.
        /// Non-blank text is parsed as given, and text that is not a GUID throws FormatException.
        /// </summary>
        internal static Guid ConvertStringToGuid(string inputString)
        {
            Guid result = Guid.Empty;
            if (!string.IsNullOrEmpty(inputString.Trim()))
            {
                result = new Guid(inputString);
            }
            return result;
        }

        internal static bool ColumnExists(string tableName, string columnName)
        {
            bool result = false;

            string SqlStatement = "PRAGMA table_info(" + tableName + ")";

            DataTable dt = GetDataTable(CommandType.Text, SqlStatement, null);

            foreach (DataRow dr in dt.Rows)
            {
                string columnname_byrowcheck = Convert.ToString(dr["name"]);
                // The comparison is exact and case-sensitive, so a stored name that differs only
                // in case does not count as a match.
                if (columnname_byrowcheck == columnName)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only when it added the column; an existing column returns false, so false
        /// does not mean failure. Example: table t, column c and default d give ALTER TABLE t ADD
        /// COLUMN c followed by the type and DEFAULT 'd'. An empty default leaves out the DEFAULT
        /// clause.
        /// </summary>
        internal static bool EnsureColumnExists(string tableName, string columnName, string columnType, string columnDefaultvalue)
        {
            bool result = false;
            try
            {
                bool ColumnExistsResult = ColumnExists(tableName, columnName);
                if (!ColumnExistsResult)
                {
                    string SqlAlterTableAddColumn = "ALTER TABLE " + tableName + " ADD COLUMN " + columnName + " " + columnType + (columnDefaultvalue == string.Empty ? string.Empty : " DEFAULT '" + columnDefaultvalue + "'");
                    // An ALTER TABLE yields no row, so the scalar is null and converts to 0, which
                    // passes the check below unless the call throws.
                    int rows = Convert.ToInt32(ExecuteScalarSQLite(CommandType.Text, SqlAlterTableAddColumn, null));
                    if (rows > -1)
                    {
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        internal static bool UpdateColumnValues(string tableName, string columnName, string columnValue,
                                                      bool columnValueIsString, string whereClause, bool checkTable)
        {
            bool result = false;
            // Only string values are bound as a parameter; other values are written into the SQL
            // text exactly as given.
            string validatedColumnValue = (columnValueIsString) ? "@columnValue" : columnValue;
            SQLiteParameter[] updateParams = (columnValueIsString) ? new SQLiteParameter[] { new SQLiteParameter("@columnValue", columnValue) } : null;

            // The where clause is compared with string.Empty using !=, so a null clause still adds
            // " WHERE ". The checkTable text joins the where clause with AND, or starts one.
            string SqlUpdate = "UPDATE " + tableName + " SET " + columnName + " = " + validatedColumnValue + ((whereClause != string.Empty) ? " WHERE " + whereClause : "") +
                               ((checkTable) ? ((whereClause != string.Empty) ? " AND" : " WHERE") + Constants.UpdateCheckPart1 + columnName + Constants.UpdateCheckPart2 + columnName + Constants.UpdateCheckPart3 : string.Empty);
            int rows = Convert.ToInt32(ExecuteScalarSQLite(CommandType.Text, SqlUpdate, updateParams));
            if (rows > -1)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Reads the names returned by Constants.SelectNameFromSqliteMasterWhereType from the
        /// column named Constants.ColumnName, and leaves out Constants.TableAndroidMetadata.
        /// Returns null, not an empty list, when the query finds no rows.
        /// </summary>
        internal static List<string> GetTableNames()
        {
            List<string> tableNameList = null;

            string SqlStatement_List_TableNames = Constants.SelectNameFromSqliteMasterWhereType;

            DataTable tableNameDataTable = GetDataTable(CommandType.Text, SqlStatement_List_TableNames, null);

            if ((tableNameDataTable.Rows != null) && (tableNameDataTable.Rows.Count > 0))
            {
                tableNameList = new List<string>();

                foreach (DataRow row in tableNameDataTable.Rows)
                {
                    string singleTableName = Convert.ToString(row[Constants.ColumnName]);

                    if (singleTableName != Constants.TableAndroidMetadata)
                    {
                        tableNameList.Add(singleTableName);
                    }
                }
            }

            return tableNameList;
        }

        internal static bool AddTableIfNotexists(string tableName)
        {
            bool result = false;

            // The table name sits between the creation prefix and the default column text, so a
            // new table starts with the columns in Constants.CreateTableDefaultColumns, and the
            // EnsureColumnExists calls after it add the rest.
            string tableCreationStatement = Constants.CreateTableIfNotExists + tableName + Constants.CreateTableDefaultColumns;

            int rows = Convert.ToInt32(ExecuteScalarSQLite(CommandType.Text, tableCreationStatement, null));
            if (rows > -1)
            {
                result = true;
            }

            return result;
        }

        internal static bool PrepareTable(string tableName)
        {
            bool result = false;

            // The table name is placed between Constants.PrepareTableStatement and
            // Constants.Apostroph and is run once; the method returns true unless the call throws.
            string SqlStatement_PrepareTable = Constants.PrepareTableStatement + tableName + Constants.Apostroph;

            int rows = Convert.ToInt32(ExecuteScalarSQLite(CommandType.Text, SqlStatement_PrepareTable, null));
            if (rows > -1)
            {
                result = true;
            }

            return result;
        }

        public static int GetDatabaseUserVersion()
        {
            int result = -1;

            string sqlStatement = Constants.PragmaUserVersion;

            // Reads SQLite's user_version header integer through a scalar on a new connection.
            result = Convert.ToInt32(ExecuteScalarSQLite(CommandType.Text, sqlStatement, null));
            return result;
        }

        internal static int SetDatabaseUserVersion(int value)
        {
            int result = -1;
            string SqlStatement = Constants.PragmaUserVersionAssignmentSetter + value;
            result = Convert.ToInt32(ExecuteScalarSQLite(CommandType.Text, SqlStatement, null));
            return result;
        }

        /// <summary>
        /// Inserts an entry only when the lookup for its name returns null or empty text; an
        /// existing entry returns true and keeps its stored value. A new entry also records the
        /// working directory GUID, which GetGuidWorkingDirectory may create first.
        /// </summary>
        internal static bool Init_PragmaTableInfo(string entryName, string entryValue)
        {
            bool result = false;
            try
            {
                string sqlStatement_doesEntryExist = Constants.PragmaTableInfo + entryName + Constants.Apostroph;
                string foundEntry = Convert.ToString(ExecuteScalarSQLite(CommandType.Text, sqlStatement_doesEntryExist, null));
                if (string.IsNullOrEmpty(foundEntry))
                {
                    Guid workingDirectoryGuid = GetGuidWorkingDirectory();
                    // The entry name, the value and the working directory GUID fill the three
                    // slots in that order, separated by Constants._ValuePart2_ and closed by
                    // Constants._ValuePart3_.
                    string SqlStatement_PragmaTableInfoTable = Constants.InsertPragmaTableInfo + entryName + Constants._ValuePart2_ + entryValue + Constants._ValuePart2_ + workingDirectoryGuid.ToString() + Constants._ValuePart3_;
                    int PragmaTableInfo_firstrow_insertion_result = Convert.ToInt32(ExecuteScalarSQLite(CommandType.Text, SqlStatement_PragmaTableInfoTable, null));

                    if (PragmaTableInfo_firstrow_insertion_result > -1)
                    {
                        result = true;
                    }
                }
                else
                {
                    result = true;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return result;
        }

        /// <summary>
        /// Returns whether a datasetbuffer contains any data rows
        /// </summary>
        /// <param name="ds">DataSet with DataTable buffer</param>
        /// <returns>True if presenct otherwise false</returns>       
        public static bool DataSetHasRows(DataSet ds)
        {
            // Only the first table is checked. A set whose first table is empty returns false even
            // if a later table has rows, and a set with no tables also returns false.
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        #endregion private helper function
    }
}
