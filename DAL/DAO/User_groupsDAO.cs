/*
 * Maps rows of the user_groups table to User_groups entities and back. Reads build a SQL string
 * and hand it to MakeUser_groups or MakeUser_groupsList, which fetch a DataTable through
 * DBHelper.GetDataTable and copy each column into a new entity. Writes bind the entity's
 * properties as SQLiteCommand parameters and run them through DBHelper. Insert and Update first
 * overwrite the entity's Customer_id with DBHelper.GetGuidWorkingDirectory(), so the caller's
 * object is changed as a side effect. The display query and the list query both sort by name.
 */
using DAL.DAOPartial;
using DAL.Helper;
using BusinessEntities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
namespace DAL.DAO
{
    /// <summary>
    /// 
    /// This class encapsulates all the data logic necessary to add/list/delete/update User_groups 
    /// objects to/from the User_rights datasource. It is used to insert/delete/update/select 
    /// User_groups objects in the User_rights database.
    /// 
    /// </summary>
    public class User_groupsDAO : EntityDAO
    {
        #region [ Default Constructor ]

        /// <summary>
        /// 
        /// Default constructor. 
        /// 
        /// </summary>
        public User_groupsDAO(){}
        
        #endregion

        #region [ Public Methods ]        
        
        /// <summary>
        /// Select User_groups registers filtered by user id.
        /// </summary>        
        public virtual List<User_groups> SelectAllBy(int userID)
        { 
            List<User_groups> user_groupsList   = null; 
            string            sqlStatement      = string.Empty;
            try
            {                
                // Joining through user_rights yields the groups a user belongs to: for user 5 with
                // user_rights rows pointing at groups 1 and 3, the result holds those two groups.
                // A group comes back once per matching user_rights row, so two rows linking the
                // same user and group return it twice.
                sqlStatement = "SELECT ug.*  FROM user_groups as ug INNER JOIN user_rights as ur ON (ug.id = ur.id_of_user_group) " +
                    "WHERE ur.id_of_user = " + userID;
                // Stays null when the join finds nothing, because MakeUser_groupsList returns null
                // rather than an empty list.
                user_groupsList = MakeUser_groupsList(sqlStatement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return user_groupsList;
        }           

        /// <summary>
        /// 
        /// Adds the specified User_groups object's data to the User_rights database. 
        /// 
        /// </summary>                
		public virtual int Insert(User_groups user_group)
        {            
            // The -1 start value is never returned: the try either assigns the helper's result or
            // the catch rethrows.
            int    result         = -1;            
            try
            {
                // Overwrites whatever Customer_id the caller set, and the new value stays on the
                // passed object after the call.
                user_group.Customer_id = DBHelper.GetGuidWorkingDirectory();
                SQLiteCommand IdCommand = new SQLiteCommand();
            
                // 1) Prepare query.
                IdCommand.CommandText = ("INSERT INTO user_groups(name,comment,active,customer_id,location_id) " +
                            " VALUES (@name,@comment,@active,@customer_id,@location_id)");
                // 2) Add parameters.
                IdCommand.Parameters.Add("name", DbType.String).Value = user_group.Name;
                IdCommand.Parameters.Add("comment", DbType.String).Value = user_group.Comment;
                IdCommand.Parameters.Add("active", DbType.Int16).Value = user_group.Active;
                // The Guid is stored in its string form, and the Make methods read it back as a
                // Guid.
                IdCommand.Parameters.Add("customer_id", DbType.String).Value = user_group.Customer_id.ToString();
                IdCommand.Parameters.Add("location_id", DbType.Int16).Value = user_group.Location_id;
            
                // 3) Execute it and get the new inserted Id in DB.
                result = Convert.ToInt32(DBHelper.ExecuteScalar(IdCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            // Holds the scalar from DBHelper.ExecuteScalar passed through Convert.ToInt32, which
            // turns a null scalar into 0. Whether that scalar is the new row id depends on
            // DBHelper, since the INSERT text itself selects nothing.
            return result;
        }

        /// <summary>
        /// 
        /// Updates the values of the specified User_groups object into the User_rights database. 
        /// 
        /// </summary>
        public virtual int Update(User_groups user_group)
        {                       
            int    result         = -1;            
            try
            {
                // Uses the same Customer_id overwrite as Insert, so every update stamps the row
                // with the current working-directory Guid instead of keeping the stored one.
                user_group.Customer_id = DBHelper.GetGuidWorkingDirectory();
                SQLiteCommand IdCommand = new SQLiteCommand();
                // 1) Prepare query.
                IdCommand.CommandText = ("UPDATE user_groups SET name=@name,comment=@comment,active=@active,customer_id=@customer_id,location_id=@location_id " +
                            "WHERE id=@id");
                // 2) Add parameters.
                IdCommand.Parameters.Add("name", DbType.String).Value = user_group.Name;
                IdCommand.Parameters.Add("comment", DbType.String).Value = user_group.Comment;
                IdCommand.Parameters.Add("active", DbType.Int16).Value = user_group.Active;
                IdCommand.Parameters.Add("customer_id", DbType.String).Value = user_group.Customer_id.ToString();
                IdCommand.Parameters.Add("location_id", DbType.Int16).Value = user_group.Location_id;
                // The id parameter picks the row, and an Id that matches no row leaves the table
                // unchanged.
                IdCommand.Parameters.Add("id", DbType.Int32).Value = user_group.Id;

                // 3) Execute it.
                result = DBHelper.ExecuteNonQuery(IdCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            // Returns DBHelper.ExecuteNonQuery's value unchanged; the -1 start value is never
            // returned by this method itself.
            return result;
        }        

        /// <summary>
        /// 
        /// Removes the User_groups object's data from the User_rights database. 
        /// 
        /// </summary>
        public virtual int Delete(int id)
        {            
            int    result         = -1;
            try
            {                
                // Removes the user_groups rows with this id. Any user_rights rows that reference
                // the group are not touched here.
                string statement = "DELETE FROM user_groups WHERE id=" + id;
                result = DBHelper.ExecuteNonQuery(CommandType.Text, statement);
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            return result;
        }        

        /// <summary>
        /// 
        /// Selects an User_groups object from the database by it's primary key and 
        /// returns it in a User_groups object. 
        /// 
        /// </summary>
        public virtual User_groups Select(int id)
        {            
            User_groups result         = null;                     
            try
            {                
                string statement = "SELECT * FROM user_groups WHERE id=" + id;
                // Yields null when no row has this id, because MakeUser_groups only builds an
                // object when the table has rows.
                result = MakeUser_groups(statement);
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            return result;
        } 
        
        /// <summary>
        /// 
        /// Selects all user_groups and return a DataTable for display into GUI.
        /// 
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dataTable = null;
            try
            {
                // Returns the raw DataTable with every column, sorted by name, for binding. It
                // sits beside the three-argument filtered overload inherited from EntityDAO.
                string search = "SELECT * FROM user_groups ORDER BY name";
                dataTable = DBHelper.GetDataTable(CommandType.Text, search);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataTable;
        }

        /// <summary>
        /// Selects all User_groups. 
        /// </summary>
        public virtual List<User_groups> SelectAll()
        {            
            List<User_groups> user_groupsList   = null; 
            try
            {
				// Uses the same sort order as the DataTable variant, but returns null rather than
				// an empty list when the table has no rows.
				user_groupsList = MakeUser_groupsList("SELECT * FROM user_groups ORDER BY name");
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            return user_groupsList;
        } 
        
        #endregion        

        #region [ Protected Methods ]
        
        /// <summary>
        /// 
        /// Creates an User_groups object from the first row returned by the statement. 
        /// 
        /// </summary>
        protected virtual User_groups MakeUser_groups(string Statement)
        {
            User_groups user_groups = null;
            // Only Rows[0] is read, so a statement matching several rows gives just the first one
            // in the order the database returns them.
            DataTable   dataTable   = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                user_groups = new User_groups();
                // Each column goes through DBHelper.GetValue with a fallback as the third
                // argument: 0 for numbers, an empty string for text and Guid.Empty for
                // customer_id.
                user_groups.Id = DBHelper.GetValue<int>(dataTable.Rows[0], "id", 0);
                user_groups.Name = DBHelper.GetValue<string>(dataTable.Rows[0], "name", string.Empty);
                user_groups.Comment = DBHelper.GetValue<string>(dataTable.Rows[0], "comment", string.Empty);
                user_groups.Active = DBHelper.GetValue<int>(dataTable.Rows[0], "active", 0);
                user_groups.Customer_id = DBHelper.GetValue<Guid>(dataTable.Rows[0], "customer_id", Guid.Empty);
                user_groups.Location_id = DBHelper.GetValue<int>(dataTable.Rows[0], "location_id", 0);
            }
            return user_groups;
        }

        /// <summary>
        /// 
        /// Creates a List of User_groups objects from the current statement.
        /// 
        /// </summary>
        protected virtual List<User_groups> MakeUser_groupsList(string Statement)
        {
            List<User_groups> list = null;
            // One GetDataTable call loads all rows at once, and each row becomes its own entity in
            // row order, so the ORDER BY in the caller's statement sets the list order.
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            // The null list on zero rows is what the public list methods pass on, so callers must
            // check for null rather than for an empty list.
            if (dataTable.Rows.Count > 0)
            {
                list = new List<User_groups>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    User_groups user_groups = new User_groups();
                    user_groups.Id = DBHelper.GetValue<int>(dataRow, "id", 0);
                    user_groups.Name = DBHelper.GetValue<string>(dataRow, "name", string.Empty);
                    user_groups.Comment = DBHelper.GetValue<string>(dataRow, "comment", string.Empty);
                    user_groups.Active = DBHelper.GetValue<int>(dataRow, "active", 0);
                    user_groups.Customer_id = DBHelper.GetValue<Guid>(dataRow, "customer_id", Guid.Empty);
                    user_groups.Location_id = DBHelper.GetValue<int>(dataRow, "location_id", 0);
                    list.Add(user_groups);
                }
            }
            return list;
        }
         #endregion        
    }
}
