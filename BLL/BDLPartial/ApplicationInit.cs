#region Using Directives

using DAL.Helper;

#endregion


namespace BLL.BDLPartial
{
    /// <summary>
    /// This is a thin entry point for schema updates at startup. It does not derive from EntityBDL.
    /// </summary>
    public class ApplicationInit
    {
        #region Constructors

        public ApplicationInit()
        { }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs all registered updates for the database.
        /// </summary>
        /// <remarks>Checks, adds missing tables, Stored Procedures and Columns.</remarks>
        /// <returns>True if updates where successful, false if failed</returns>
        public bool AddMissingTablesAndColumnsRunUpdates()
        {
            // The static DBHelper call runs the updates directly; its bool result is returned
            // unchanged.
            bool result = DBHelper.AddMissingTablesAndColumnsUpdates();
            return result;
        }

        #endregion

        }
}
