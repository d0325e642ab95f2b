/*
 * Declares an int-id CRUD contract over IEntity records, plus a read of all rows into a DataTable.
 */
#region Using Directives
using BusinessEntities;
using System.Data;
#endregion

namespace BLL.BDL
{
    public interface IEntityBDL
    {
        int Insert(IEntity IEntity);
        int Update(IEntity IEntity);
        int Delete(int id);
        IEntity Select(int id);
        DataTable SelectAllElementsIntoDataTable();
    }
}
