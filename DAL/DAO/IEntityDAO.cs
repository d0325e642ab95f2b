/*
 * Contract for persisting an entity through Update or Insert, each returning an int.
 */
namespace DAL.DAO
{
    public interface IEntityDAO
    {
         int Update(BusinessEntities.IEntity IEntity);
        int Insert(BusinessEntities.IEntity IEntity);
    }
}
