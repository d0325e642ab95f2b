/*
 * Serves as the base class for the DAO types and offers DataTable queries over a table whose name
 * the caller passes in. Each method picks one of several SQL shapes from its arguments, adds the
 * table name to the text, and hands the statement, with any bound parameters, to
 * DBHelper.GetDataTable. The first two methods expect id, name, comment, active and location_id
 * columns, while the third expects user columns such as first_name and last_name. Results come
 * back as DataTables for display.
 */
using DAL.Helper;
using System;
using System.Data;
using System.Data.SQLite;

namespace DAL.DAOPartial
{
    /// <summary>
    /// Class:	    EntityDAO.
    /// Properties:	It is a superclass associated with some DAO objects.
    /// </summary>
    public class EntityDAO
    {
        #region [ Default Constructor ]

        /// <summary>
        /// Default constructor. 
        /// </summary>
        public EntityDAO()
        {
        }

        #endregion    

        #region [ Public Methods ]
        /// <summary>
        /// Selects all elements from table and return a DataTable for display into GUI.
        /// </summary>        
        public DataTable SelectAllElementsIntoDataTable(string table, string name, int activity)
        {
            DataTable dataTable = null;
            string sqlStatement = string.Empty;

            try
            {                
                // An activity of 2 drops the active filter, and any other value is matched against
                // active as is.
                if (activity == 2) // 2 is to all
                {
                    sqlStatement = "SELECT id, name, comment, active, location_id" +
                                  " FROM " + table +
                                  " WHERE name LIKE @name ORDER BY name";
                }
                else
                {
                    // In both branches the name is bound as a LIKE pattern wrapped in %, so "adm"
                    // becomes "%adm%" and matches any name containing it. An empty name gives
                    // "%%", which matches every non-null name, and SQLite's LIKE ignores case for
                    // ASCII letters by default.
                    sqlStatement = "SELECT id, name, comment, active, location_id" +
                                  " FROM " + table +
                                  " WHERE active = " + activity +
                                  " AND name LIKE @name ORDER BY name";
                }

                // name is the search text that the listed names contain.
                dataTable = DBHelper.GetDataTable(CommandType.Text, sqlStatement, new SQLiteParameter[] { new SQLiteParameter("@name", "%" + name + "%") });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataTable;
        }
        /// <summary>
        /// Here name is not a search text but the column to sort by, and it goes into ORDER BY as
        /// given. An idOfGroup of 0 means no id filter, and activity 2 again means any active
        /// value. For example, activity 1, idOfGroup 4 and name "name" give WHERE active = 1 AND
        /// id=4 ORDER BY name.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTableBy(string table, string name, int activity, int idOfGroup)
        {
            DataTable dataTable = null;            
            string sqlStatement = string.Empty;

            try
            {
                if (activity == 2) // 2 is to all
                {
                    if (idOfGroup == 0)
                    {
                        sqlStatement = "SELECT id, name, comment, active, location_id" +
                                      " FROM " + table +
                                      " ORDER BY " + name;
                    }
                    else
                    {
                        sqlStatement = "SELECT id, name, comment, active, location_id" +
                                      " FROM " + table +
                                      " WHERE id=" + idOfGroup + // To filter by user_groups.
                                      " ORDER BY " + name;
                    }                    
                }
                else
                {
                    if (idOfGroup == 0)
                    {
                        sqlStatement = "SELECT id, name, comment, active, location_id" +
                                    " FROM " + table +
                                    " WHERE active = " + activity +
                                    " ORDER BY " + name;
                    }
                    else
                    {
                        sqlStatement = "SELECT id, name, comment, active, location_id" +
                                    " FROM " + table +
                                    " WHERE active = " + activity +
                                    " AND id=" + idOfGroup + // To filter by user_groups.
                                    " ORDER BY " + name;
                    }

                }

                // No parameters are bound, because every value is already in the text.
                dataTable = DBHelper.GetDataTable(CommandType.Text, sqlStatement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataTable;
        }        
        /// <summary>
        /// Selects all Active elements from table and return a DataTable for display into GUI filtered by name.
        /// </summary>        
        public DataTable SelectAllActiveElementsIntoDataTable(string table, int activity, string firstname, string lastname)
        {
            // Filters on exact first and last names, not LIKE patterns. The activity value is
            // matched as is, with no value standing for all.
            DataTable dataTable = null;
            string sqlStatement = string.Empty;
            SQLiteParameter[] parameters = null;

            try
            {
                // When at least one name is given, each empty one acts as a wildcard through the
                // @firstname = '' or @lastname = '' test. For example, firstname "abc" with an
                // empty lastname keeps only rows whose first_name is exactly "abc".
                if (firstname != string.Empty || lastname != string.Empty)
                {
                    sqlStatement = "SELECT id, user_name, first_name, last_name, identity_number, active, supervisor_id, location_id" +
                                  " FROM " + table +
                                  " WHERE (@firstname = '' OR first_name = @firstname)" +
                                  " AND (@lastname = '' OR last_name = @lastname)" +
                                  " AND active = " + activity +
                                  " ORDER BY first_name";
                    parameters = new SQLiteParameter[]
                    {
                        new SQLiteParameter("@firstname", firstname),
                        new SQLiteParameter("@lastname", lastname)
                    };
                }
                else
                {
                    // With both names empty no parameters are built, so parameters is still null
                    // when passed to GetDataTable.
                    sqlStatement = "SELECT id, user_name, first_name, last_name, identity_number, active, supervisor_id, location_id" +
                                  " FROM " + table +
                                  " WHERE active = " + activity +
                                  " ORDER BY first_name";
                }

                dataTable = DBHelper.GetDataTable(CommandType.Text, sqlStatement, parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataTable;
        }
        #endregion    
    }
}
