/*
 * Passes user-group records between callers and User_groupsDAO, creating a new DAO per call and
 * returning its result unchanged. Besides insert, update, delete and select, SelectAllBy forwards
 * a user id to the DAO's filtered list query. The class keeps no state, so its methods may be
 * called in any order.
 */
#region Using Directives

using System.Collections.Generic;
using DAL.DAO;
using BusinessEntities;
using System.Data.SqlClient;
using System.Data;

#endregion

namespace BLL.BDL
{
    /// <summary>
    /// Derives from EntityBDL, so it also exposes the base class's DataTable queries filtered by
    /// table, name, activity and group.
    /// </summary>
    public class User_groupsBDL : BLL.BDLPartial.EntityBDL
    {
        public User_groupsBDL()
        { }

        // Zeichnet ein(neue) Organisationseinheit(auf)
        public virtual int Insert(User_groups user_group)
        {
            // The default is always overwritten by the DAO call, and a DAO exception propagates
            // because nothing here catches it.
            int result = -1;
            User_groupsDAO dataAccess = new User_groupsDAO();
            result = dataAccess.Insert(user_group);
            return result;
        }

        // Aendern einer(bestehenden) Organisationseinheit
        public virtual int Update(User_groups user_group)
        {
            int result = -1;
            User_groupsDAO dataAccess = new User_groupsDAO();
            result = dataAccess.Update(user_group);
            return result;
        }

        // Loeschen einer(bestehenden) Organisationseinheit
        public virtual int Delete(int id)
        {
            int result = -1;
            User_groupsDAO dataAccess = new User_groupsDAO();
            result = dataAccess.Delete(id);
            return result;
        }

        // Liefert eine(bestehende) Organisationseinheit zurueck
        public virtual User_groups Select(int id)
        {
            // For an id with no record, the caller gets whatever the DAO returns, because this
            // layer adds no null check.
            User_groups result = null;
            User_groupsDAO dataAccess = new User_groupsDAO();
            result = dataAccess.Select(id);
            return result;
        }

        // Liefert alle bestehenden Organisationseinheiten zurueck
        public virtual List<User_groups> SelectAll()
        {
            List<User_groups> result = null;
            User_groupsDAO dataAccess = new User_groupsDAO();
            result = dataAccess.SelectAll();
            return result;
        }

        // Liefert alle bestehenden Organisationseinheiten als DataTable zurueck
        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable result = null;
            User_groupsDAO dataAccess = new User_groupsDAO();
            result = dataAccess.SelectAllElementsIntoDataTable();
            return result;
        }

        /// <summary>
        /// Überprüft alle User_groups für UserID
        /// </summary>
        /// <param name="userID">Fremdschlüssel</param>
        /// <returns>User_groups oder null wenn unbekannt</returns>
        public virtual List<User_groups> SelectAllBy(int userID)
        {
            // The user id is passed through without a range check, so 0 or a negative id reaches
            // the DAO as is.
            List<User_groups> result = null;
            User_groupsDAO dataAccess = new User_groupsDAO();
            result = dataAccess.SelectAllBy(userID);
            return result;
        }
    }
}
