namespace DAL.Enums
{
    /// <summary>
    /// The DAOs import this namespace; it holds no shared enumerations yet.
    /// </summary>
    internal static class EnumsNamespace
    {
    }
}
