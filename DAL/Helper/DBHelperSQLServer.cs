namespace DAL.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SQLite;
    using DAL.DAO;
    using BusinessEntities;

    /// <summary>
    /// Helper-class used to work with MS SQL database.
    /// </summary>
    /// <remarks>Every MS SQL Server functionality which is appearing through this project has to have method implemented in this class.</remarks>
    public class DBHelperSQLServer
    {
        public DBHelperSQLServer()
        {
           
        }

        #region Public methods - work with MS SQL Server

        /// <summary>
        /// Metoda koja se koristi da se iz baze ucitaju podaci.
        /// </summary>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static DataTable GetDataTable2(
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            // Fills a new table on a connection opened here and always closed in the finally
            // block, so the caller never holds a connection open.
            DataTable oDataTable = new DataTable();
            SqlConnection connection = new SqlConnection(ConnectionHelper.GetConnectionString());
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            oSqlDataAdapter.SelectCommand = new SqlCommand(Statement, connection);
            oSqlDataAdapter.SelectCommand.CommandType = SQLCommandType;
            // The timeout is in seconds: 600 allows a command to run up to ten minutes before it
            // is stopped.
            oSqlDataAdapter.SelectCommand.CommandTimeout = 600;

            // A null parameter array is treated as no parameters, so parameterless statements may
            // pass null.
            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    oSqlDataAdapter.SelectCommand.Parameters.Add(Params[i]);

            try
            {                
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                // Fill adds the columns and rows of the first result set to the empty table.
                oSqlDataAdapter.Fill(oDataTable);
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The close runs on success and on failure, so a failed fill never leaves this
                // connection open.
                connection.Close();
            }

            return oDataTable;
        }

        /// <summary>
        /// Metoda koja se koristi da iz baze ucitaje podatke.
        /// </summary>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static DataTable GetDataTable(
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            // This overload opens an SQLiteConnection, not an SQL Server one, using the same
            // connection string helper as the SQL Server methods.
            DataTable oDataTable = new DataTable();
            SQLiteConnection connection = new SQLiteConnection(ConnectionHelper.GetConnectionString());
            SQLiteDataAdapter oSqlDataAdapter = new SQLiteDataAdapter();
            oSqlDataAdapter.SelectCommand = new SQLiteCommand(Statement, connection);
            oSqlDataAdapter.SelectCommand.CommandType = SQLCommandType;
            // The timeout is the same 600 seconds used by every command in this class.
            oSqlDataAdapter.SelectCommand.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    oSqlDataAdapter.SelectCommand.Parameters.AddWithValue(Params[i].ParameterName, Params[i].Value);

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                oSqlDataAdapter.Fill(oDataTable);
            }
            catch (SQLiteException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            } 
            finally
            {
                // The connection is created here and is always closed before returning or
                // rethrowing.
                connection.Close();
            }

            return oDataTable;
        }

        /// <summary>
        /// Metod koji se koristi za ucitavanje podataka iz baze. Koristi se kada imamo otvorenu konekciju.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static DataTable GetDataTable(
            SqlConnection connection,
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            // The caller owns this connection. It is opened here only if closed and is never
            // closed here, so the caller must close it.
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            oSqlDataAdapter.SelectCommand = new SqlCommand(Statement, connection);
            oSqlDataAdapter.SelectCommand.CommandType = SQLCommandType;
            oSqlDataAdapter.SelectCommand.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    oSqlDataAdapter.SelectCommand.Parameters.Add(Params[i]);

            DataTable oDataTable = new DataTable();
            try
            {
                // If the connection was closed on entry, it is left open on return and the caller
                // must still close it.
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                oSqlDataAdapter.Fill(oDataTable);
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            } 

            return oDataTable;
        }

        /// <summary>
        /// Metoda koja se koristi za ucitavanje podataka iz baze. Koristi se kada imamo transakciju.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static DataTable GetDataTable(
        SqlConnection connection,
        SqlTransaction transaction,
        CommandType SQLCommandType,
        string Statement,
        SqlParameter[] Params)
        {
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            // The command is bound to the caller's transaction. On a connection with an open
            // transaction, a command without one would fail.
            oSqlDataAdapter.SelectCommand = new SqlCommand(Statement, connection, transaction);
            oSqlDataAdapter.SelectCommand.CommandType = SQLCommandType;
            oSqlDataAdapter.SelectCommand.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    oSqlDataAdapter.SelectCommand.Parameters.Add(Params[i]);

            DataTable oDataTable = new DataTable();
            try
            {
                // A connection that carries a transaction is already open, so this check normally
                // does nothing.
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                oSqlDataAdapter.Fill(oDataTable);
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The transaction is neither committed nor rolled back here. That stays with the
            // caller.
            return oDataTable;
        }

        /// <summary>
        /// Metoda koja vraca citac (reader) za ucitavanje podataka iz baze.
        /// </summary>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <returns></returns>
        public static SqlDataReader ExecuteReader(
            CommandType SQLCommandType,
            string Statement)
        {
            // The returned reader owns the connection opened here. Closing the reader closes the
            // connection.
            SqlDataReader reader = null;
            SqlConnection connection = new SqlConnection(ConnectionHelper.GetConnectionString());
            SqlCommand command = new SqlCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            try
            {
                connection.Open();
                // CloseConnection ties the connection's lifetime to the reader, so the caller must
                // close or dispose the reader.
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return reader;
        }

        /// <summary>
        /// Metoda koja vraca citac (reader) za ucitavanje podataka iz baze.
        /// </summary>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static SqlDataReader ExecuteReader(
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            // Same as the overload above, plus parameters. The reader owns the connection and
            // closes it when the reader is closed.
            SqlDataReader reader = null;
            SqlConnection connection = new SqlConnection(ConnectionHelper.GetConnectionString());
            SqlCommand command = new SqlCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                // The connection was just created, so it is always closed at this point and is
                // always opened.
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (SqlException ex)
            {
                // If opening or executing fails, no reader exists to close the connection, so it
                // is closed here before rethrowing.
                connection.Close();
                throw ex;
            }
            catch (Exception ex)
            {
                connection.Close();
                throw ex;
            }
            return reader;
        }

        /// <summary>
        /// Metoda koja se koristi za poziv DML operacija (upisivanje podataka u bazu, ne vraca nikakav povratni rezultat osim rezultata) bez transakcija.
        /// </summary>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            // The result stays -1 only if an exception is thrown, and then it is never returned.
            int rowsAffected = -1;
            SqlConnection connection = new SqlConnection(ConnectionHelper.GetConnectionString());
            SqlCommand command = new SqlCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                // The count is the number of rows affected. SQL Server reports -1 for statements
                // that affect no rows, such as DDL, or when NOCOUNT is on.
                rowsAffected = command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            } 
            finally
            {
                // The connection is created per call and always closed, so each call runs in its
                // own implicit transaction.
                connection.Close();
            }
            return rowsAffected;
        }

        /// <summary>
        /// Metoda koja poziva DML naredbe na MS SQL bazi i radi bez otvorene transakcije.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(
            SqlConnection connection,
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            // The caller owns the connection. It is opened if needed and never closed here, so
            // repeated calls can reuse it.
            int rowsAffected = -1;
            SqlCommand command = new SqlCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                rowsAffected = command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            } 

            return rowsAffected;
        }

        /// <summary>
        /// Metoda koja se koristi za poziv DML operacija na bazi u okviru otvorene konekcije i transakcije.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(
            SqlConnection connection,
            SqlTransaction transaction,
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            int rowsAffected = -1;
            // The command joins the caller's transaction, and its changes persist only if the
            // caller commits.
            SqlCommand command = new SqlCommand(Statement, connection, transaction);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                // A connection that carries a transaction is already open, so this check normally
                // does nothing.
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                rowsAffected = command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rowsAffected;
        }

        /// <summary>
        /// Metoda koja se koristi za poziv DML operacija (upisivanje podataka u bazu, ne vraca nikakav povratni rezultat osim rezultata) bez transakcija.
        /// </summary>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery2(CommandType SQLCommandType, string Statement,List<SqlParameter> Params)
        {
            // Same as ExecuteNonQuery, but it takes a List instead of an array. A null list means
            // no parameters.
            int rowsAffected = -1;
            SqlConnection connection = new SqlConnection(ConnectionHelper.GetConnectionString());
            SqlCommand command = new SqlCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            // Parameters are added in list order. Adding a parameter object that already belongs
            // to another command's collection throws.
            if (Params != null)
                for (int i = 0; i < Params.Count; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                rowsAffected = command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connection.Close();
            }
            return rowsAffected;
        }

        /// <summary>
        /// Metoda koja izvrsava SQL Lite upit i vraca jednu vrednost.
        /// </summary>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static Object ExecuteScalarSQLite(CommandType SQLCommandType, string Statement, SQLiteParameter[] Params)
        {
            // Runs against SQLite on a connection created here, and always closes that connection.
            Object result = -1;
            SQLiteConnection connection = new SQLiteConnection(ConnectionHelper.GetConnectionString());
            SQLiteCommand command = new SQLiteCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                // ExecuteScalar returns the first column of the first row, or null when there is
                // no row, so the -1 default is replaced even by null.
                result = command.ExecuteScalar();
            }
            catch (SQLiteException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Metoda koja se koristi za poziv upita koji vraca jednu vrednost (vraca se nadjeni id novontadjog ili azuriranog sloga).
        /// </summary>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static Object ExecuteScalar(
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            // The -1 default is overwritten by ExecuteScalar, which returns null when the query
            // yields no rows.
            Object result = -1;
            SqlConnection connection = new SqlConnection(ConnectionHelper.GetConnectionString());
            SqlCommand command = new SqlCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                // Only the first column of the first row is returned. Any further rows and columns
                // are discarded.
                result = command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            } 
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Metoda koja se koristi za poziv upita koji vraca jednu vrednost (vraca se nadjeni id novontadjog ili azuriranog sloga).
        /// </summary>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static Object ExecuteScalar2(
            CommandType SQLCommandType,
            string Statement,
            List<SqlParameter> Params)
        {
            // Same as ExecuteScalar, but it takes a List of parameters instead of an array.
            Object result = -1;
            SqlConnection connection = new SqlConnection(ConnectionHelper.GetConnectionString());
            SqlCommand command = new SqlCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Count; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                result = command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            } 
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Metoda koja se koristi za poziv upita koji vraca jednu vrednost (vraca se nadjeni id novontadjog ili azuriranog sloga).
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static Object ExecuteScalar(
            SqlConnection connection,
            SqlTransaction transaction,
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            // The caller owns the connection and transaction, and neither is closed nor completed
            // here.
            Object result = -1;
            SqlCommand command = new SqlCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;
            // The transaction is set through the property instead of the constructor, with the
            // same effect: the command runs inside the caller's transaction.
            command.Transaction = transaction;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                result = command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Metoda koja se koristi za poziv upita koji vraca jednu vrednost (vraca se nadjeni id novontadjog ili azuriranog sloga). Koristi se kada imamo otvorenu konekciju.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="SQLCommandType"></param>
        /// <param name="Statement"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static Object ExecuteScalar(
            SqlConnection connection,
            CommandType SQLCommandType,
            string Statement,
            SqlParameter[] Params)
        {
            // The caller owns the connection. If it was closed on entry, it is opened and left
            // open.
            Object result = -1;
            SqlCommand command = new SqlCommand(Statement, connection);
            command.CommandType = SQLCommandType;
            command.CommandTimeout = 600;

            if (Params != null)
                for (int i = 0; i < Params.Length; i++)
                    command.Parameters.Add(Params[i]);

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                result = command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Metoda koja vraca true ili false zavisno od toga da li je ucitano podataka u DataSet.
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static bool DataSetHasRows(DataSet ds)
        {
            // Only the first table is checked. A DataSet with rows only in later tables returns
            // false. A null ds throws.
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }
        #endregion

        #region General public methods
        #region SqlDataReader
        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa INT.
        /// </summary>
        /// <param name="Reader"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static int Conversion(SqlDataReader Reader, string ColumnName, int DefaultValue)
        {      //Funkcija za Inta iz SqlDataReaderija
            // A DBNull column returns DefaultValue.
            return Reader[ColumnName] == DBNull.Value ? DefaultValue : Convert.ToInt32(Reader[ColumnName]);
        }

        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa LONG.
        /// </summary>
        /// <param name="Reader"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static long ConversionToLong(SqlDataReader Reader, string ColumnName, int DefaultValue)
        {      //Funkcija za Long iz SqlDataReaderija
            // A DBNull column returns DefaultValue.
            return Reader[ColumnName] == DBNull.Value ? DefaultValue : Convert.ToInt64(Reader[ColumnName]);
        }

        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa STRING.
        /// </summary>
        /// <param name="Reader"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static string Conversion(SqlDataReader Reader, string ColumnName, string DefaultValue)
        {      //Funkcija za string iz SqlDataReaderija
            // Convert.ToString turns DBNull into an empty string, so a null column reads as "".
            return Convert.ToString(Reader[ColumnName]);
        }

        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa DATETIME.
        /// </summary>
        /// <param name="Reader"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static DateTime Conversion(SqlDataReader Reader, string ColumnName, DateTime DefaultValue)
        {      //Funkcija za dateTime iz SqlDataReaderija
            // A DBNull column returns DefaultValue.
            return Reader[ColumnName] == DBNull.Value ? DefaultValue : Convert.ToDateTime(Reader[ColumnName]);
        }

        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa DECIMAL.
        /// </summary>
        /// <param name="Reader"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static decimal Conversion(SqlDataReader Reader, string ColumnName, decimal DefaultValue)
        {      //Funkcija za Decimal iz SqlDataReaderija
            // A DBNull column returns DefaultValue.
            return Reader[ColumnName] == DBNull.Value ? DefaultValue : Convert.ToDecimal(Reader[ColumnName]);
        }
        
        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa BOOLEAN.
        /// </summary>
        /// <param name="Reader"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static bool Conversion(SqlDataReader Reader, string ColumnName, bool DefaultValue)
        {      //Funkcija za bool iz SqlDataReaderija
            // A DBNull column returns DefaultValue.
            return Reader[ColumnName] == DBNull.Value ? DefaultValue : Convert.ToBoolean(Reader[ColumnName]);
        }
        #endregion

        #region DataRow
        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa INT.
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static int Conversion(DataRow Row, string ColumnName, int DefaultValue)
        {      //Funkcija za Inta iz datareada
            // A null column returns DefaultValue. A column name missing from the table throws
            // ArgumentException.
            if (!Row.IsNull(ColumnName))
                return Convert.ToInt32(Row[ColumnName]);
            else
                return DefaultValue;
        }

        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa LONG.
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static long ConversionToLong(DataRow Row, string ColumnName, int DefaultValue)
        {      //Funkcija za Long iz datareada
            // The int DefaultValue widens to long when the column is null.
            if (!Row.IsNull(ColumnName))
                return Convert.ToInt64(Row[ColumnName]);
            else
                return DefaultValue;
        }

        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa STRING.
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static string Conversion(DataRow Row, string ColumnName, string DefaultValue)
        {      //Funkcija za string iz datareada
            // DefaultValue is not used here. A DBNull column yields an empty string.
            return Convert.ToString(Row[ColumnName]);
        }

        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa DATETIME.
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static DateTime Conversion(DataRow Row, string ColumnName, DateTime DefaultValue)
        {      //Funkcija za dateTime iz datareada
            // A null column returns DefaultValue, for example DateTime.MinValue if the caller
            // passes that.
            if (!Row.IsNull(ColumnName))
                return Convert.ToDateTime(Row[ColumnName]);
            else
                return DefaultValue;
        }

        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa DECIMAL.
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static decimal Conversion(DataRow Row, string ColumnName, decimal DefaultValue)
        {      //Funkcija za Decimal iz datareada
            // A null column returns DefaultValue. A non-null value goes through Convert.ToDecimal.
            if (!Row.IsNull(ColumnName))
                return Convert.ToDecimal(Row[ColumnName]);
            else
                return DefaultValue;
        }

        /// <summary>
        /// Metoda koja se koristi da vrati vrednost polja koje je tipa BOOL.
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="ColumnName"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        internal static bool Conversion(DataRow Row, string ColumnName, bool DefaultValue)
        {      //Funkcija za bool iz datareada
            // A null column returns DefaultValue. A non-null value goes through Convert.ToBoolean,
            // so a numeric bit value maps 0 to false and non-zero to true.
            bool result = Row.IsNull(ColumnName) ? DefaultValue : Convert.ToBoolean(Row[ColumnName]);
            return result;
        }
        #endregion
        #endregion
    }
}
