// Stand-in for the program's hidden-string table ResourceStrings, whose encoded table is not in the
// sources. By the owner's rule it decodes nothing: cwp(n) and GetString(n) return the same
// placeholder, made from the number alone. The named members are ordinary resource strings.
internal static class ResourceStrings
{
    public const string Cancel = "Cancel";
    public const string Id = "Id";
    public const string Name = "Name";
    // Properties of Clients that the client combos show.
    public const string Alias = "Identity";
    public const string Full_Name = "Last_name";
    public const string Default_Key = "Default";
    public const string ExceptionMessage = "An error occurred: ";
    public const string ExceptionMessageCapture = "Error";
    public const string Subtreatment_Attachments_Quantity = "Attachments";
    // The attachment type that the sub-treatment files are written under (GetString(-2104231340)).
    public static readonly string Treatment_of_appointment_history = GetString(-2104231340);

    public static string cwp(int id)
    {
        return a.aa(id);
    }

    public static string GetString(int id)
    {
        return a.aa(id);
    }
}
