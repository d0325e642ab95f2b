/*
 * Maps the users table to Users entities and also answers joined queries over users, user_rights
 * and user_groups. Reads take one of two routes. Plain SQL text goes to MakeUsers(string) or
 * MakeUsersList, while the username and password lookup binds parameters on a SQLiteCommand and
 * goes to MakeUsers(SQLiteCommand); both routes call DBHelper.GetDataTable and copy the first row
 * or every row into entities. Writes bind the entity's properties on a SQLiteCommand and run it
 * through DBHelper, after replacing Customer_id with DBHelper.GetGuidWorkingDirectory(). Update
 * writes every column, while UpdateWithoutUserName leaves user_name and location_id as stored.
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
    /// This class encapsulates all the data logic necessary to add/list/delete/update Users 
    /// objects to/from the User_rights datasource. It is used to insert/delete/update/select 
    /// Users objects in the User_rights database.
    /// 
    /// </summary>
    public class UsersDAO : EntityDAO
    {
        #region [ Default Constructor ]

        /// <summary>
        /// 
        /// Default constructor. 
        /// 
        /// </summary>
        public UsersDAO(){}

        #endregion

        #region [ Public Methods ]
        /// <summary>
        /// Lists users with a given active value together with their group ids, as a DataTable in
        /// which the user id is aliased to idUsers and the group id to idGroup. An idOfGroup of 0
        /// drops the group filter. The activity value is compared to u.active as is, so no value
        /// stands for all.
        /// </summary>
        public DataTable GetUsersBy(int idOfGroup, int activity)
        {
            DataTable dataTable = null;
            string sqlStatement = string.Empty;
            try
            {
                if (idOfGroup != 0)
                {
                    // Because of the inner joins, a user appears once per user_rights row. Without
                    // a group filter, a user in groups 2 and 7 gives two rows, one with idGroup 2
                    // and one with idGroup 7, and users with no user_rights row are left out
                    // entirely.
                    sqlStatement = "SELECT u.id as idUsers, u.user_name, u.password, u.first_name, u.last_name, u.identity_number, " +
                            "u.supervisor_id, u.location_id, u.active, ug.id as idGroup " +
                            "FROM users as u INNER JOIN user_rights as ur ON (u.id = ur.id_of_user) " +
                            "INNER JOIN user_groups as ug ON (ug.id = ur.id_of_user_group) " +
                            "WHERE u.active = " + activity + " AND ug.id = " + idOfGroup +
                            " ORDER BY u.first_name";
                        
                }
                else
                {
                    // Uses the same columns and joins as the branch above, with only the activity
                    // filter.
                    sqlStatement = "SELECT u.id as idUsers, u.user_name, u.password, u.first_name, u.last_name, u.identity_number, " +
                            "u.supervisor_id, u.location_id, u.active, ug.id as idGroup " +
                            "FROM users as u INNER JOIN user_rights as ur ON (u.id = ur.id_of_user) " +
                            "INNER JOIN user_groups as ug ON (ug.id = ur.id_of_user_group) " +
                            "WHERE u.active = " + activity +
                            " ORDER BY u.first_name";
                }
                // Both branches sort by first name.
                dataTable = DBHelper.GetDataTable(CommandType.Text, sqlStatement);
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            return dataTable;
        }
        /// <summary>
        /// Finds the user whose user_name and password both equal the arguments exactly, comparing
        /// the stored columns with the given strings as they are. Returns null when no row matches.
        /// </summary>
        public Users Select(string username, string password)
        {
            Users result = null;
            try
            {
                SQLiteCommand IdCommand = new SQLiteCommand();
                // The values go in as bound parameters rather than into the SQL text, which is why
                // this lookup uses MakeUsers(SQLiteCommand).
                IdCommand.CommandText = ("SELECT * FROM users WHERE user_name = @username AND password = @password");
                IdCommand.Parameters.Add("username", DbType.String).Value = username;
                IdCommand.Parameters.Add("password", DbType.String).Value = password;
                // If several rows match, only the first is returned.
                result = MakeUsers(IdCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 
        /// Updates the values of the specified Users object into the User_rights database, 
        /// leaving the user name unchanged.
        /// </summary>
        public virtual int UpdateWithoutUserName(Users user)
        {
            // The -1 initial value is never returned: the try assigns the helper's result or the
            // catch rethrows.
            int result = -1;
            try
            {
                // Overwrites the caller's Customer_id and leaves the new value on the passed
                // object.
                user.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // The SET list omits user_name and location_id, so both keep their stored values.
                // The password is written from the entity, so the caller must supply the current
                // one to keep it unchanged.
                SQLiteCommand IdCommand = new SQLiteCommand();
                // 1) Prepare query.
                IdCommand.CommandText = ("UPDATE users SET " +
                            "password=@password,first_name=@first_name,last_name=@last_name,identity_number=@identity_number," +
                            "active=@active,customer_id=@customer_id,supervisor_id=@supervisor_id " +
                            "WHERE id=@id");
                // 2) Add parameters.
                IdCommand.Parameters.Add("password", DbType.String).Value = user.Password;
                IdCommand.Parameters.Add("first_name", DbType.String).Value = user.First_name;
                IdCommand.Parameters.Add("last_name", DbType.String).Value = user.Last_name;
                IdCommand.Parameters.Add("identity_number", DbType.String).Value = user.Identity_number;
                IdCommand.Parameters.Add("active", DbType.Int16).Value = user.Active;
                IdCommand.Parameters.Add("customer_id", DbType.String).Value = user.Customer_id.ToString();
                IdCommand.Parameters.Add("supervisor_id", DbType.Int32).Value = user.Supervisor_id;
                // Rows are matched on Id, and an Id that matches no row changes nothing.
                IdCommand.Parameters.Add("id", DbType.Int32).Value = user.Id;

                // 3) Execute it.
                result = DBHelper.ExecuteNonQuery(IdCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns DBHelper.ExecuteNonQuery's value as is.
            return result;
        }
        /// <summary>
        /// 
        /// Adds the specified Users object's data to the User_rights database. 
        /// 
        /// </summary>                
		public virtual int Insert(Users user)
        {            
            // As in the other writers, -1 is only a start value that the method never returns.
            int    result         = -1;            
            try
            {
                // Replaces the entity's Customer_id before binding, and the changed value stays on
                // the caller's object.
                user.Customer_id = DBHelper.GetGuidWorkingDirectory();
                SQLiteCommand IdCommand = new SQLiteCommand();
            
                // 1) Prepare query.
                IdCommand.CommandText = ("INSERT INTO users(user_name,password,first_name,last_name,identity_number,active,supervisor_id,customer_id,location_id) " +
                            " VALUES (@user_name,@password,@first_name,@last_name,@identity_number,@active,@supervisor_id,@customer_id,@location_id)");
                // 2) Add parameters.
                IdCommand.Parameters.Add("user_name", DbType.String).Value = user.User_name;
                IdCommand.Parameters.Add("password", DbType.String).Value = user.Password;
                IdCommand.Parameters.Add("first_name", DbType.String).Value = user.First_name;
                IdCommand.Parameters.Add("last_name", DbType.String).Value = user.Last_name;
                IdCommand.Parameters.Add("identity_number", DbType.String).Value = user.Identity_number;
                IdCommand.Parameters.Add("active", DbType.Int16).Value = user.Active;
                // Supervisor_id is written as given, with no check that it refers to an existing
                // user.
                IdCommand.Parameters.Add("supervisor_id", DbType.Int32).Value = user.Supervisor_id;
                // Stored in the Guid's string form; MakeUsers parses it back as a Guid.
                IdCommand.Parameters.Add("customer_id", DbType.String).Value = user.Customer_id.ToString();
                IdCommand.Parameters.Add("location_id", DbType.Int16).Value = user.Location_id;
            
                // 3) Execute it and get the new inserted Id in DB.
                result = Convert.ToInt32(DBHelper.ExecuteScalar(IdCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            // Convert.ToInt32 turns a null scalar into 0. Whether the scalar is the new user id
            // depends on DBHelper, because the INSERT text selects nothing.
            return result;
        }

        /// <summary>
        /// 
        /// Updates the values of the specified Users object into the User_rights database. 
        /// 
        /// </summary>
        public virtual int Update(Users user)
        {                       
            int    result         = -1;            
            try
            {
                // Every update restamps customer_id with the working-directory Guid.
                user.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // Unlike UpdateWithoutUserName, this writes all nine data columns, including
                // user_name and location_id.
                SQLiteCommand IdCommand = new SQLiteCommand();
                // 1) Prepare query.
                IdCommand.CommandText = ("UPDATE users SET user_name=@user_name, password=@password,first_name=@first_name,last_name=@last_name,identity_number=@identity_number," +
                            "active=@active,supervisor_id=@supervisor_id,customer_id=@customer_id,location_id=@location_id " +
                            "WHERE id=@id");
                // 2) Add parameters.
                IdCommand.Parameters.Add("user_name", DbType.String).Value = user.User_name;
                IdCommand.Parameters.Add("password", DbType.String).Value = user.Password;
                IdCommand.Parameters.Add("first_name", DbType.String).Value = user.First_name;
                IdCommand.Parameters.Add("last_name", DbType.String).Value = user.Last_name;
                IdCommand.Parameters.Add("identity_number", DbType.String).Value = user.Identity_number;
                IdCommand.Parameters.Add("active", DbType.Int16).Value = user.Active;
                IdCommand.Parameters.Add("supervisor_id", DbType.Int32).Value = user.Supervisor_id;
                IdCommand.Parameters.Add("customer_id", DbType.String).Value = user.Customer_id.ToString();
                IdCommand.Parameters.Add("location_id", DbType.Int16).Value = user.Location_id;
                // Id selects the row and is not itself changed.
                IdCommand.Parameters.Add("id", DbType.Int32).Value = user.Id;

                // 3) Execute it.
                result = DBHelper.ExecuteNonQuery(IdCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            // Returns DBHelper.ExecuteNonQuery's value unchanged.
            return result;
        }        

        /// <summary>
        /// 
        /// Removes the Users object's data from the User_rights database. 
        /// 
        /// </summary>
        public virtual int Delete(int id)
        {            
            int    result         = -1;
            try
            {                
                // Deletes only from users. Rows in user_rights that link this id to groups are not
                // removed here.
                string statement = "DELETE FROM users WHERE id=" + id;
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
        /// Selects an Users object from the database by it's primary key and 
        /// returns it in a Users object. 
        /// 
        /// </summary>
        public virtual Users Select(int id)
        {            
            Users result         = null;                     
            try
            {                
                string statement = "SELECT * FROM users WHERE id=" + id;
                // Goes through the text overload of MakeUsers and returns null when no row has
                // this id.
                result = MakeUsers(statement);
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            return result;
        } 

        /// <summary>
        /// 
        /// Selects all users and return a DataTable for display into GUI.
        /// 
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dataTable = null;
            // Selects neither password nor customer_id, so the grid never receives them. Rows are
            // sorted by first name.
            string    search    = @"SELECT id, user_name, first_name, last_name, identity_number, active, supervisor_id, location_id " +
                                  " FROM users " +
                                  " ORDER BY first_name";
            try
            {
                dataTable = DBHelper.GetDataTable(CommandType.Text, search);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataTable;
        }
        /// <summary>
        /// Selects all Users. 
        /// </summary>
        public virtual List<Users> SelectAll()
        {            
            List<Users> usersList   = null; 
            try
            {
                // The statement lacks password and customer_id, so what those properties receive
                // depends on how DBHelper.GetValue treats a column the row does not have. The list
                // is null, not empty, when the table has no rows.
                usersList = MakeUsersList(@"SELECT id, user_name, first_name, last_name, identity_number, active, supervisor_id, location_id FROM users ORDER BY first_name");
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            return usersList;
        } 
        
        #endregion        

        #region [ Protected Methods ]
        
        /// <summary>
        /// 
        /// Creates an Users object from the first row returned by the command. 
        /// 
        /// </summary>
        protected virtual Users MakeUsers(SQLiteCommand IdCommand)
        {            
            Users users   = null;
            // Runs the prepared command as is, so its parameters stay bound, and only Rows[0] is
            // mapped.
            DataTable   dataTable     = DBHelper.GetDataTable(IdCommand);
            if (dataTable.Rows.Count > 0)
            {
                users                    = new Users();
                // Each column goes through DBHelper.GetValue, with a fallback of 0, an empty
                // string or Guid.Empty as the third argument.
                users.Id                 = DBHelper.GetValue<int>(dataTable.Rows[0], "id", 0);        
                users.User_name          = DBHelper.GetValue<string>(dataTable.Rows[0], "user_name", string.Empty);        
                users.Password           = DBHelper.GetValue<string>(dataTable.Rows[0], "password", string.Empty);        
                users.First_name         = DBHelper.GetValue<string>(dataTable.Rows[0], "first_name", string.Empty);        
                users.Last_name          = DBHelper.GetValue<string>(dataTable.Rows[0], "last_name", string.Empty);        
                users.Identity_number    = DBHelper.GetValue<string>(dataTable.Rows[0], "identity_number", string.Empty);        
                users.Active             = DBHelper.GetValue<int>(dataTable.Rows[0], "active", 0);        
                users.Supervisor_id      = DBHelper.GetValue<int>(dataTable.Rows[0], "supervisor_id", 0);        
                users.Customer_id        = DBHelper.GetValue<Guid>(dataTable.Rows[0], "customer_id", Guid.Empty);        
                users.Location_id        = DBHelper.GetValue<int>(dataTable.Rows[0], "location_id", 0);      
            }
            return users;
        }
        /// <summary>
        /// 
        /// Creates an Users object from the first row returned by the statement. 
        /// 
        /// </summary>
        protected virtual Users MakeUsers(string Statement)
        {
            Users users = null;
            // Uses the same mapping as the command overload but takes plain SQL text, so both
            // overloads must be kept in step when a column is added.
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                users = new Users();
                users.Id = DBHelper.GetValue<int>(dataTable.Rows[0], "id", 0);
                users.User_name = DBHelper.GetValue<string>(dataTable.Rows[0], "user_name", string.Empty);
                users.Password = DBHelper.GetValue<string>(dataTable.Rows[0], "password", string.Empty);
                users.First_name = DBHelper.GetValue<string>(dataTable.Rows[0], "first_name", string.Empty);
                users.Last_name = DBHelper.GetValue<string>(dataTable.Rows[0], "last_name", string.Empty);
                users.Identity_number = DBHelper.GetValue<string>(dataTable.Rows[0], "identity_number", string.Empty);
                users.Active = DBHelper.GetValue<int>(dataTable.Rows[0], "active", 0);
                users.Supervisor_id = DBHelper.GetValue<int>(dataTable.Rows[0], "supervisor_id", 0);
                users.Customer_id = DBHelper.GetValue<Guid>(dataTable.Rows[0], "customer_id", Guid.Empty);
                users.Location_id = DBHelper.GetValue<int>(dataTable.Rows[0], "location_id", 0);
            }
            return users;
        }
        /// <summary>
        /// 
        /// Creates a List of Users objects from the current statement.
        /// 
        /// </summary>
        protected virtual List<Users> MakeUsersList(string Statement)
        {
            List<Users> list = null;
            // All rows load in one call, and the statement's ORDER BY sets the list order.
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            // Zero rows leave the list null.
            if (dataTable.Rows.Count > 0)
            {
                list = new List<Users>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    Users users = new Users();
                    // Reads the same ten columns as the single-row mappers, with the same
                    // fallbacks.
                    users.Id = DBHelper.GetValue<int>(dataRow, "id", 0);
                    users.User_name = DBHelper.GetValue<string>(dataRow, "user_name", string.Empty);
                    users.Password = DBHelper.GetValue<string>(dataRow, "password", string.Empty);
                    users.First_name = DBHelper.GetValue<string>(dataRow, "first_name", string.Empty);
                    users.Last_name = DBHelper.GetValue<string>(dataRow, "last_name", string.Empty);
                    users.Identity_number = DBHelper.GetValue<string>(dataRow, "identity_number", string.Empty);
                    users.Active = DBHelper.GetValue<int>(dataRow, "active", 0);
                    users.Supervisor_id = DBHelper.GetValue<int>(dataRow, "supervisor_id", 0);
                    users.Customer_id = DBHelper.GetValue<Guid>(dataRow, "customer_id", Guid.Empty);
                    users.Location_id = DBHelper.GetValue<int>(dataRow, "location_id", 0);
                    list.Add(users);
                }
            }
            return list;
        }
         #endregion        
    }
}
