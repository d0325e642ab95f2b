// Stand-in for the business layer's hidden-string lookup a.aa(int), whose table is not in the
// sources. By the owner's rule it decodes nothing: it returns a placeholder made from the number
// alone, the same one that ResourceStrings gives for that number.
internal static class a
{
    internal static string aa(int id)
    {
        return "s" + id;
    }
}
