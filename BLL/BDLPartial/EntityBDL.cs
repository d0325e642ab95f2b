#region Using Directives
using System.Data.SqlClient;
using System.Data;
#endregion

namespace BLL.BDLPartial
{
    /// <summary>
    /// This is the base class for the entity BDLs. Its generic queries take the table name as a
    /// string, and each call creates its own EntityDAO.
    /// </summary>
    public class EntityBDL
    {
        /// <summary>
        /// Allows Query of table entries with a specified name and activity 
        /// </summary>
        /// <param name="table">Name of the table taking in fact of the entry insert emphasis</param>
        /// <param name="name">Element(Attribut) of the table selected by name</param>
        /// <param name="activity">Element(Attribut) of the Table selected by activity</param>
        /// <returns>Table entries matching the parameters</returns>
        public virtual DataTable SelectAllElementsIntoDataTableBy(string table, string name, int activity)
        {
            // The -1 or null start value is always replaced by the DAO result.
            DataTable result = null;
            DAL.DAOPartial.EntityDAO dataAccess = new DAL.DAOPartial.EntityDAO();
            // This three-argument overload calls the DAO method named
            // SelectAllElementsIntoDataTable, while the four-argument one calls
            // SelectAllElementsIntoDataTableBy. Keep this mapping if either is renamed.
            result = dataAccess.SelectAllElementsIntoDataTable(table, name, activity);
            return result;
        }
        /// <summary>
        /// Allows Query of table entries with a specified name, activity and groupID
        /// </summary>
        /// <param name="table">Name of the table taking in fact of the entry insert emphasis</param>
        /// <param name="name">Element(Attribut) of the table selected by name</param>
        /// <param name="activity">Element(Attribut) of the Table selected by activity</param>
        /// <param name="idOfGroup">Element(Attribut) of the table selected by groupid</param>
        /// <returns>Table entries matching the parameters</returns>
        public virtual DataTable SelectAllElementsIntoDataTableBy(string table, string name, int activity, int idOfGroup)
        {
            DataTable result = null;
            DAL.DAOPartial.EntityDAO dataAccess = new DAL.DAOPartial.EntityDAO();
            // Derived classes may add further overloads with the same name, as TreatmentsBDL does
            // with six parameters. Overload resolution then depends on the argument count.
            result = dataAccess.SelectAllElementsIntoDataTableBy(table, name, activity, idOfGroup);
            return result;
        }

        /// <summary>
        /// Allows query of all active entries in a table
        /// </summary>
        /// <param name="table">Name of the table to query</param>
        /// <param name="activity">1 to select all elements, 0 to select all inactive</param>
        /// <param name="firstname">searchterm for firstname</param>
        /// <param name="lastname">searchterm for lastname</param>
        /// <returns>Entries matching the select</returns>
        public DataTable SelectAllActiveElementsIntoDataTable(string table, int activity, string firstname, string lastname)
        {
            // This method is not virtual, so derived classes cannot override it. All four
            // arguments go to the DAO unchanged.
            DataTable result = null;
            DAL.DAOPartial.EntityDAO dataAccess = new DAL.DAOPartial.EntityDAO();
            result = dataAccess.SelectAllActiveElementsIntoDataTable(table, activity, firstname, lastname);
            return result;
        }
    }
}
