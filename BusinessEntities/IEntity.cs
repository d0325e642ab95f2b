/*
 * Declares a contract of integer Id, string Name and integer Active.
 */
namespace BusinessEntities
{
    public interface IEntity
    {
        int Id { get; set; }
        string Name { get; set; }
        int Active { get; set; }
    }
}
