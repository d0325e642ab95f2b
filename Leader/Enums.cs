/// <summary>
/// User groups whose names the access checks compare with User_groups.Name.
/// </summary>
public enum UserGrups
{
    Administrator,
    Receptionist,
    Supervisor
}

/// <summary>
/// What a supervisor may do with a treatment; the first five are switched by parameters.
/// </summary>
public enum AccessCategory
{
    Receive,
    Sale,
    Refuse,
    Return,
    Option,
    Editing,
    Execution,
    ShowCrosslink
}

/// <summary>
/// How the appointment form hands a client over to the client editor.
/// </summary>
public enum AppointmentFormState
{
    None
}

namespace DAL.DataAccessLayer
{
    /// <summary>
    /// ApplicationHelper imports this namespace; it holds nothing of the data layer's yet.
    /// </summary>
    internal static class DataAccessLayerNamespace
    {
    }
}
