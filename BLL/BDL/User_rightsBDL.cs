#region Using Directives

using System.Collections.Generic;
using DAL.DAO;
using BusinessEntities;
using System.Data.SqlClient;
using System.Data;

#endregion

namespace BLL.BDL
{
    public class User_rightsBDL : BLL.BDLPartial.EntityBDL
    {
        public User_rightsBDL()
        { }

        // Zeichnet ein(neue) Rechtebindung(auf)
        public virtual int Insert(User_rights user_right)
        {
            // Each call creates its own User_rightsDAO; the class holds no state between calls.
            int result = -1;
            User_rightsDAO dataAccess = new User_rightsDAO();
            result = dataAccess.Insert(user_right);
            return result;
        }

        // Aendern einer(bestehenden) Rechtebindung
        public virtual int Update(User_rights user_right)
        {
            int result = -1;
            User_rightsDAO dataAccess = new User_rightsDAO();
            result = dataAccess.Update(user_right);
            return result;
        }

        // Loeschen einer(bestehenden) Rechtebindung
        public virtual int Delete(int id)
        {
            int result = -1;
            User_rightsDAO dataAccess = new User_rightsDAO();
            // Deletes one rights row by its own id. Use DeleteBy to target a row by user and
            // group.
            result = dataAccess.Delete(id);
            return result;
        }

        // Liefert eine(bestehende) Rechtebindung zurueck
        public virtual User_rights Select(int id)
        {
            User_rights result = null;
            User_rightsDAO dataAccess = new User_rightsDAO();
            result = dataAccess.Select(id);
            return result;
        }

        // Liefert alle bestehenden Rechtebindungen zurueck
        public virtual List<User_rights> SelectAll()
        {
            List<User_rights> result = null;
            User_rightsDAO dataAccess = new User_rightsDAO();
            result = dataAccess.SelectAll();
            return result;
        }

        // Liefert alle bestehenden Rechtebindungen als DataTable zurueck
        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable result = null;
            User_rightsDAO dataAccess = new User_rightsDAO();
            result = dataAccess.SelectAllElementsIntoDataTable();
            return result;
        }

        /// <summary>
        /// Wählt alle User_rights für einen User anhand der UserID aus
        /// </summary>
        /// <param name="userID">Benutzer PK</param>
        /// <returns>User_rights</returns>
        public virtual List<User_rights> SelectAllBy(int userID)
        {
            List<User_rights> result = null;
            User_rightsDAO dataAccess = new User_rightsDAO();
            // Returns all rights rows for the user, across every group.
            result = dataAccess.SelectAllBy(userID);
            return result;
        }

        /// <summary>
        /// Wählt alle User_rights für einen User anhand der UserID und der UserGroupID aus
        /// </summary>
        /// <param name="userID">User PK</param>
        /// <param name="userGroupID">UserGroup PK</param>
        /// <returns>User_rights</returns>
        public virtual User_rights SelectBy(int userID, int userGroupID)
        {
            // Returns a single rights object for one user and group pair. If several rows matched,
            // which one comes back is left to the DAO.
            User_rights result = null;
            User_rightsDAO dataAccess = new User_rightsDAO();
            // Argument order is userID, then userGroupID. Both are ints, so swapping them compiles
            // but queries the wrong pair.
            result = dataAccess.SelectBy(userID, userGroupID);
            return result;
        }

        /// <summary>
        /// Löscht alle User_rights für einen User anhand der UserID und der UserGroupID aus
        /// </summary>
        /// <param name="userID">User PK</param>
        /// <param name="userGroupID">UserGroup PK</param>
        /// <returns>Ergebnis der Datenzugriffsschicht</returns>
        public virtual int DeleteBy(int userID, int userGroupID)
        {
            int result = -1;
            User_rightsDAO dataAccess = new User_rightsDAO();
            // The same userID/userGroupID order applies as in SelectBy. The DAO's int result is
            // passed back without interpretation.
            result = dataAccess.DeleteBy(userID, userGroupID);
            return result;
        }
    }
}
