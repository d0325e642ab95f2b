/*
 * Declares an empty data-access class with only a parameterless constructor.
 */
using System.Data.SQLite;
using DAL.Helper;
using BusinessEntities;
using DAL.DAOPartial;

namespace DAL.DAO
{
    public class NotesDAO
    {
        public NotesDAO()
        {
        }
    }
}
