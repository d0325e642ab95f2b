/*
 * Decides which connection string the data layer uses, based on three app settings read once when
 * the type is first used. A string set through setConnString takes priority over everything else.
 * Otherwise, server mode "1" points at a pris.db file in the application base directory, and any
 * other mode, or any failure, falls back to the online string.
 */
using System;
using System.Configuration;
using System.Data.SQLite;

namespace DAL.Helper
{
    /// <summary>
    /// 
    /// Class:	    ConnectionHelper.
    /// Methods:	
	///  -GetConnectionString
	///  -GetUseServerModeParameter
    /// 
    /// </summary>
    public class ConnectionHelper
    {
        #region [ Default Constructor ]

        /// <summary>
        /// 
        /// Default constructor. 
        /// 
        /// </summary>
        public ConnectionHelper()
        {
        }

        #endregion

       
        static string _connectionString = ConfigurationManager.AppSettings.Get("connectionString");
        static string _connectionStringOnline = ConfigurationManager.AppSettings.Get("connectionStringOnline");
        static string _useServerMode = ConfigurationManager.AppSettings.Get("useServerMode");
        static bool _customConnectionString = false;
        
        /// <summary>
        /// Once this is called, GetConnectionString returns this string on every later call, and
        /// nothing clears the flag.
        /// </summary>
        public static void setConnString (string connectionString)
        {
            _connectionString = connectionString;
            _customConnectionString = true;
        }
        /// <summary>
        /// 
        /// Gets The connection string to connect to the dasource
        /// 
        /// </summary>
        public static string GetConnectionString()
        {
            string connectionText = string.Empty;
            if (_customConnectionString)
            {
                return _connectionString;
            }
            try
            {
                // A missing or empty useServerMode setting is written as "1" through
                // Utility.AddUpdateAppSettings and then read again.
                if (string.IsNullOrEmpty(_useServerMode))
                {
                    global::Utility.Utility.AddUpdateAppSettings("useServerMode", "1");
                    _useServerMode = ConfigurationManager.AppSettings.Get("useServerMode");                    
                }

                if (_useServerMode == "1")
                {
                    string connSQLite = "URI=file:" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pris.db");
                    connectionText = connSQLite;

                    // Opens and closes a connection once as a probe. If that throws, the catch
                    // below switches to the online string, as it does for any exception in this
                    // block.
                    SQLiteConnection Conn = new SQLiteConnection(connectionText);
                    Conn.Open();
                    Conn.Close();
                }
                else
                {
                    connectionText = _connectionStringOnline;
                }
            }
            catch
            {
                connectionText = _connectionStringOnline;
            }
            return connectionText;
        }

        /// <summary>
        /// Returns the mode read from settings, with null turned into an empty string.
        /// </summary>
        public static string GetUseServerModeParameter()
        {
            string value = string.Empty;

            value = string.IsNullOrEmpty(_useServerMode) ? string.Empty : _useServerMode;

            return value;
        }

    }
}
