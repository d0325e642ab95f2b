#region Using Directives

using System.Collections.Generic;
using DAL.DAO;
using BusinessEntities;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace BLL.BDL
{
    public class UsersBDL : BLL.BDLPartial.EntityBDL
    {
        public UsersBDL()
        { }

        // Zeichnet einen(neuen) User(auf)
        public virtual int Insert(Users user)
        {
            // Each call creates its own UsersDAO; the class holds no state between calls.
            int result = -1;
            UsersDAO dataAccess = new UsersDAO();
            result = dataAccess.Insert(user);
            return result;
        }

        // Aendern eines(bestehenden) Users
        public virtual int Update(Users user)
        {
            int result = -1;
            UsersDAO dataAccess = new UsersDAO();
            result = dataAccess.Update(user);
            return result;
        }

        // Loeschen eines(bestehenden) Users
        public virtual int Delete(int id)
        {
            int result = -1;
            UsersDAO dataAccess = new UsersDAO();
            // Deletion is by user id only; any rights rows for the user are not removed here.
            result = dataAccess.Delete(id);
            return result;
        }

        // Liefert einen(bestehenden) User zurueck
        public virtual Users Select(int id)
        {
            Users result = null;
            UsersDAO dataAccess = new UsersDAO();
            result = dataAccess.Select(id);
            return result;
        }

        // Liefert alle bestehenden Users zurueck
        public virtual List<Users> SelectAll()
        {
            List<Users> result = null;
            UsersDAO dataAccess = new UsersDAO();
            result = dataAccess.SelectAll();
            return result;
        }

        // Liefert alle bestehenden Users als DataTable zurueck
        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable result = null;
            UsersDAO dataAccess = new UsersDAO();
            result = dataAccess.SelectAllElementsIntoDataTable();
            return result;
        }

        /// <summary>
        /// Erlaubt die Abfrage von Usern mit einer bestimmten GrupID oder einer bestimmten Aktivitaet
        /// </summary>
        /// <param name="idOfGroup">Fremdschluessel</param>
        /// <param name="active">Aktivitaet</param>
        /// <returns>Eintraege der Tabelle </returns>
        public virtual DataTable GetUsersBy(int idOfGroup, int active)
        {
            // Both filters are forwarded unchanged; how idOfGroup and active combine is decided in
            // the DAO.
            DataTable result = null;
            UsersDAO dataAccess = new UsersDAO();
            result = dataAccess.GetUsersBy(idOfGroup, active);
            return result;
        }

        /// <summary>
        /// Liefere einen User anhand der Anmeldedaten zurueck
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns>User Objekt</returns>
        public virtual Users Select(string username, string password)
        {
            // The credentials go to the DAO exactly as given, with no trimming or transformation
            // here. Any null result for a failed match reaches the caller unchanged.
            Users result = null;
            UsersDAO dataAccess = new UsersDAO();
            result = dataAccess.Select(username, password);
            return result;
        }
        /// <summary>
        /// Aendert die Benutzerdaten eines bestehenden Users
        /// </summary>
        /// <param name="user"></param>
        /// <returns>Number of rows affected</returns>
        public virtual int UpdateWithoutUserName(Users user)
        {
            // This is a separate DAO path from Update, so changes to one do not affect the other.
            int result = -1;
            UsersDAO dataAccess = new UsersDAO();
            result = dataAccess.UpdateWithoutUserName(user);
            return result;
        }
    }
}
