/*
 * Stores and reads the user_rights table, whose rows link a user id to a user group id along with
 * a comment, customer id and location id. Lookups by user, by user and group pair, or by row id
 * build SQL text and pass it to MakeUser_rights or MakeUser_rightsList. Those methods turn the
 * DataTable from DBHelper.GetDataTable into entities. Insert and Update bind the entity's fields
 * as parameters, after first replacing its Customer_id with DBHelper.GetGuidWorkingDirectory().
 * DeleteBy and Delete remove rows by the pair or by id and return DBHelper.ExecuteNonQuery's
 * value.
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
    /// This class encapsulates all the data logic necessary to add/list/delete/update User_rights 
    /// objects to/from the User_rights datasource. It is used to insert/delete/update/select 
    /// User_rights objects in the User_rights database.
    /// 
    /// </summary>
    public class User_rightsDAO : EntityDAO
    {
        #region [ Default Constructor ]

        /// <summary>
        /// 
        /// Default constructor. 
        /// 
        /// </summary>
        public User_rightsDAO(){}
        
        #endregion        

        #region [ Public Methods ]
        /// <summary>
        /// Select user_rights registers filtered by user id.
        /// </summary>
        public virtual List<User_rights> SelectAllBy(int userID)
        {
            List<User_rights> user_rightsList = null;
            try
            {
                // Returns every link row of one user, one row per group link, or null rather than
                // an empty list when the user has none.
                string statement = "SELECT * FROM user_rights WHERE id_of_user=" + userID;
                user_rightsList = MakeUser_rightsList(statement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return user_rightsList;
        }
        /// <summary>
        /// Looks up the link between one user and one group. If several rows carry the same pair,
        /// only the first row of the result becomes an object, and with no such row the result is
        /// null.
        /// </summary>
        public virtual User_rights SelectBy(int userID, int userGroupID)
        {
            User_rights user_rights = null;
            try
            {
                string statement = "SELECT * FROM user_rights WHERE id_of_user=" + userID + " AND id_of_user_group=" + userGroupID;
                user_rights = MakeUser_rights(statement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return user_rights;
        }
        /// <summary>
        /// Removes every row with this user and group pair, so duplicate links are deleted
        /// together. The return value is whatever DBHelper.ExecuteNonQuery reports.
        /// </summary>
        public virtual int DeleteBy(int userID, int userGroupID)
        {
            int result = -1;
            try
            {
                string statement = "DELETE FROM user_rights WHERE id_of_user=" + userID + " AND id_of_user_group=" + userGroupID;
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
        /// Adds the specified User_rights object's data to the User_rights database. 
        /// 
        /// </summary>                
		public virtual int Insert(User_rights user_right)
        {            
            // The -1 start value never reaches the caller: the try assigns the helper's result or
            // the catch rethrows.
            int    result         = -1;            
            try
            {
                // Replaces any Customer_id the caller set, and the changed value stays on the
                // passed object.
                user_right.Customer_id = DBHelper.GetGuidWorkingDirectory();
                SQLiteCommand IdCommand = new SQLiteCommand();
            
                // 1) Prepare query.
                IdCommand.CommandText = ("INSERT INTO user_rights(id_of_user,id_of_user_group,comment,customer_id,location_id) " +
                            " VALUES (@id_of_user,@id_of_user_group,@comment,@customer_id,@location_id)");
                // 2) Add parameters.
                IdCommand.Parameters.Add("id_of_user", DbType.Int32).Value = user_right.Id_of_user;
                // Both ids are written as given, and nothing here checks that the user or the
                // group exists.
                IdCommand.Parameters.Add("id_of_user_group", DbType.Int32).Value = user_right.Id_of_user_group;
                IdCommand.Parameters.Add("comment", DbType.String).Value = user_right.Comment;
                // Stored in the Guid's string form and parsed back as a Guid by the Make methods.
                IdCommand.Parameters.Add("customer_id", DbType.String).Value = user_right.Customer_id.ToString();
                IdCommand.Parameters.Add("location_id", DbType.Int16).Value = user_right.Location_id;
            
                // 3) Execute it and get the new inserted Id in DB.
                result = Convert.ToInt32(DBHelper.ExecuteScalar(IdCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            // Convert.ToInt32 turns a null scalar into 0. Whether the scalar is the new row id
            // depends on DBHelper, since the INSERT text selects nothing.
            return result;
        }

        /// <summary>
        /// 
        /// Updates the values of the specified User_rights object into the User_rights database. 
        /// 
        /// </summary>
        public virtual int Update(User_rights user_right)
        {                       
            int    result         = -1;            
            try
            {
                // Every update restamps the row with the current working-directory Guid instead of
                // keeping the stored customer_id.
                user_right.Customer_id = DBHelper.GetGuidWorkingDirectory();
                SQLiteCommand IdCommand = new SQLiteCommand();
                // 1) Prepare query.
                IdCommand.CommandText = ("UPDATE user_rights SET id_of_user=@id_of_user,id_of_user_group=@id_of_user_group,comment=@comment,customer_id=@customer_id,location_id=@location_id " +
                            "WHERE id=@id");
                // 2) Add parameters.
                IdCommand.Parameters.Add("id_of_user", DbType.Int32).Value = user_right.Id_of_user;
                IdCommand.Parameters.Add("id_of_user_group", DbType.Int32).Value = user_right.Id_of_user_group;
                IdCommand.Parameters.Add("comment", DbType.String).Value = user_right.Comment;
                IdCommand.Parameters.Add("customer_id", DbType.String).Value = user_right.Customer_id.ToString();
                IdCommand.Parameters.Add("location_id", DbType.Int16).Value = user_right.Location_id;
                // The row is chosen by its own id, so changing Id_of_user or Id_of_user_group on
                // the entity moves an existing link to another user or group.
                IdCommand.Parameters.Add("id", DbType.Int32).Value = user_right.Id;

                // 3) Execute it.
                result = DBHelper.ExecuteNonQuery(IdCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            // Passes DBHelper.ExecuteNonQuery's value through unchanged.
            return result;
        }        

        /// <summary>
        /// 
        /// Removes the User_rights object's data from the User_rights database. 
        /// 
        /// </summary>
        public virtual int Delete(int id)
        {            
            int    result         = -1;
            try
            {                
                // Deletes by the row id, unlike DeleteBy, which matches on the user and group
                // pair.
                string statement = "DELETE FROM user_rights WHERE id=" + id;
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
        /// Selects an User_rights object from the database by it's primary key and 
        /// returns it in a User_rights object. 
        /// 
        /// </summary>
        public virtual User_rights Select(int id)
        {            
            User_rights result         = null;                     
            try
            {                
                string statement = "SELECT * FROM user_rights WHERE id=" + id;
                // Null when no row has this id.
                result = MakeUser_rights(statement);
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            return result;
        } 

        /// <summary>
        /// 
        /// Selects all user_rights and return a DataTable for display into GUI.
        /// 
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dataTable = null;
            try
            {
                // Returns all columns sorted by user id, so each user's links appear together. It
                // sits beside the filtered overload inherited from EntityDAO.
                string search = "SELECT * FROM user_rights ORDER BY id_of_user";
                dataTable = DBHelper.GetDataTable(CommandType.Text, search);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataTable;
        }

        /// <summary>
        /// Selects all User_rights. 
        /// </summary>
        public virtual List<User_rights> SelectAll()
        {            
            List<User_rights> user_rightsList   = null; 
            try
            {
				// Uses the same ordering as the DataTable variant, but returns null instead of an
				// empty list when the table is empty.
				user_rightsList = MakeUser_rightsList("SELECT * FROM user_rights ORDER BY id_of_user");
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            return user_rightsList;
        } 
        
        #endregion        

        #region [ Protected Methods ]
        
        /// <summary>
        /// 
        /// Creates an User_rights object from the first row returned by the statement. 
        /// 
        /// </summary>
        protected virtual User_rights MakeUser_rights(string Statement)
        {
            User_rights user_rights = null;
            // Only the first row is mapped, and any later rows are ignored.
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                user_rights = new User_rights();
                // Each column is read through DBHelper.GetValue, with a fallback of 0, an empty
                // string or Guid.Empty as the third argument.
                user_rights.Id = DBHelper.GetValue<int>(dataTable.Rows[0], "id", 0);
                user_rights.Id_of_user = DBHelper.GetValue<int>(dataTable.Rows[0], "id_of_user", 0);
                user_rights.Id_of_user_group = DBHelper.GetValue<int>(dataTable.Rows[0], "id_of_user_group", 0);
                user_rights.Comment = DBHelper.GetValue<string>(dataTable.Rows[0], "comment", string.Empty);
                user_rights.Customer_id = DBHelper.GetValue<Guid>(dataTable.Rows[0], "customer_id", Guid.Empty);
                user_rights.Location_id = DBHelper.GetValue<int>(dataTable.Rows[0], "location_id", 0);
            }
            return user_rights;
        }

        /// <summary>
        /// 
        /// Creates a List of User_rights objects from the current statement.
        /// 
        /// </summary>
        protected virtual List<User_rights> MakeUser_rightsList(string Statement)
        {
            List<User_rights> list = null;
            // All rows load in one call and map in row order, so the statement's ORDER BY fixes
            // the list order.
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            // Zero rows leave the list null, which the public list methods return as is.
            if (dataTable.Rows.Count > 0)
            {
                list = new List<User_rights>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    User_rights user_rights = new User_rights();
                    user_rights.Id = DBHelper.GetValue<int>(dataRow, "id", 0);
                    user_rights.Id_of_user = DBHelper.GetValue<int>(dataRow, "id_of_user", 0);
                    user_rights.Id_of_user_group = DBHelper.GetValue<int>(dataRow, "id_of_user_group", 0);
                    user_rights.Comment = DBHelper.GetValue<string>(dataRow, "comment", string.Empty);
                    user_rights.Customer_id = DBHelper.GetValue<Guid>(dataRow, "customer_id", Guid.Empty);
                    user_rights.Location_id = DBHelper.GetValue<int>(dataRow, "location_id", 0);
                    list.Add(user_rights);
                }
            }
            return list;
        }
        #endregion        
    }
}
