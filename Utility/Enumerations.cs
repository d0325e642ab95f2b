/*
 * Declares an Enumerations class with no members in the Utility namespace.
 */
namespace Utility
{
    public class Enumerations
    {
    }
}
