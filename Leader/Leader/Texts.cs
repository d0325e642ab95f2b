/// <summary>
/// Licence modes (the licence types that LicenseForm writes), date format and start-up errors.
/// </summary>
internal static class Strings
{
    /// <summary>
    /// The values, not the constant names, are the licence type texts that are stored, so a stored
    /// type is compared with these exact strings, spaces and case included.
    /// </summary>
    public const string DevelopmentMode = "Lifetime";
    public const string DemoMode = "1 Yr";
    public const string ExperimentalMode = "2 Yrs";
    public const string RentMode = "5 Yrs";
    public const string CommercialMode = "10 Yrs";
    /// <summary>
    /// The same date-only layout as the database date formats.
    /// </summary>
    public const string FormatDate = "yyyy-MM-dd";
    /// <summary>
    /// Each message ends in a colon and a space, so the error text can follow it.
    /// </summary>
    public const string ErrorDatabase = "The database cannot be opened: ";
    public const string ErrorUnexpected = "Unexpected database error: ";
    public const string ErrorFatal = "The program cannot go on: ";
    /// <summary>
    /// The two cases of amount input: an empty box, and text that does not parse as a number.
    /// </summary>
    public const string ErrorMessageEmpty = "Enter an amount.";
    public const string ErrorMessageFormat = "The amount is not a number.";
}

/// <summary>
/// Parameters rows of the licence (as LicenseForm writes them) and message titles.
/// </summary>
internal static class Texts
{
    /// <summary>
    /// These values are names of parameters rows, so changing one leaves the rows already written
    /// under the old name unread.
    /// </summary>
    public const string Password = "Activate Text";
    public const string Database = "Hard Drive";
    /// <summary>
    /// Captions of message boxes; AppointmentForm uses Info.
    /// </summary>
    public const string Warning = "Warning";
    public const string Info = "Information";
}

/// <summary>
/// Names of the user groups that the forms' access checks compare with User_groups.Name.
/// </summary>
internal static class GroupNames
{
    /// <summary>
    /// Compared with User_groups.Name as text, so they must match the stored group names exactly;
    /// the UserGrups enum members carry the same three names.
    /// </summary>
    public const string FullAccessGroupName = "Administrator";
    public const string FirstPartialGroupName = "Receptionist";
    public const string SecondPartialGroupName = "Supervisor";
}

/// <summary>
/// Texts of the login form and of the units-of-measure list (ParametersForm).
/// </summary>
internal static class Global
{
    public const string loginLabelText = "User name:";
    public const string passwordLabelText = "Password:";
    public const string loginFormText = "Login";
    public const string loginCancelButtonText = "Cancel";
    public const string loginFormName = "LoginForm";
    /// <summary>
    /// The failed-login message; it does not say which of the two fields was wrong.
    /// </summary>
    public const string seventyFiveName = "Wrong user name or password";
    public const string thirties1st = "";

    // The form's Name, less its first three letters and lower-cased, names the table.
    public const string unitsOfMeasureFormName = "frmUnits_of_measure";
    /// <summary>
    /// With the Name above, the table is units_of_measure: frmUnits_of_measure loses frm and is
    /// lower-cased.
    /// </summary>
    public const string unitsOfMeasureFormText = "Units of measure";
    public const string buttonFontName = "Microsoft Sans Serif";
    public const string addButtonText = "Add";
    public const string editButtonText = "Edit";
    public const string deleteButtonText = "Delete";
    public const string selectButtonText = "Select";
    public const string cancelButtonText = "Cancel";
    public const string clearSearchText = "Clear";
    public const string searchGroupText = "Search";
    public const string typeLabelText = "Show:";
    /// <summary>
    /// Id, name, comment and active are the list's columns; the HeaderText constants are their
    /// captions.
    /// </summary>
    public const string idHeaderText = "Id";
    public const string nameColumnName = "name";
    public const string nameHeaderText = "Name";
    public const string secondColumnName = "comment";
    public const string secondColumnHeaderText = "Comment";
    public const string flagColumnName = "active";
    /// <summary>
    /// Typed long to match SQLite's 64-bit integers, so the active flag compares without a cast.
    /// </summary>
    public const long flagTrueValue = 1;
    public const long flagFalseValue = 0;
    // The type filter: all, active, inactive.
    public const string twentyNine17char = "All";
    public const string threeElevens1 = "Active";
    public const string sixTwelves4 = "Inactive";
    // The groups that may open the list.
    public const string eightiesOfTheLast2 = GroupNames.FullAccessGroupName;
    public const string eightyTwo5 = GroupNames.FirstPartialGroupName;
    public const string nineties9th = GroupNames.SecondPartialGroupName;
    public const string sixQuestions1 = "An error occurred: ";
    public const string fourMessages2 = "Error";
    /// <summary>
    /// Joined around the unit's name: for the unit kg it reads Delete the unit of measure kg?
    /// </summary>
    public const string eightyTwo1 = "Delete the unit of measure ";
    public const string fiveQuestions4 = "?";
    public const string twentyNine15 = "Delete";
    public const string eightyTwo2 = "You have no access to the units of measure.";
    public const string eightyTwo3 = "You have no right to do this.";
    public const string eightyTwo4 = "Information";
    /// <summary>
    /// Two refusals when a unit cannot be deleted: one for a unit in use, one for a unit that other
    /// records point to.
    /// </summary>
    public const string five5 = "The unit of measure is in use and cannot be deleted.";
    public const string twentyNine16 = "The unit of measure is referred to by other records.";
}

/// <summary>
/// Texts of the treatments list (TreatmentsForm).
/// </summary>
internal static class UIMessages
{
    public const string All = "All";
    /// <summary>
    /// Executed and NotExecuted show as Active and Inactive, the same texts as the filter of the
    /// units list.
    /// </summary>
    public const string Executed = "Active";
    public const string NotExecuted = "Inactive";
    public const string AllTreatments = "All treatments";
    /// <summary>
    /// Taken from GroupNames like the groups of the units list;
    /// LaboratoryAssistant_forXRayTreatment holds the Supervisor group name.
    /// </summary>
    public const string Administrator = GroupNames.FullAccessGroupName;
    public const string Receptionist = GroupNames.FirstPartialGroupName;
    public const string LaboratoryAssistant_forXRayTreatment = GroupNames.SecondPartialGroupName;
    public const string ErrorTitle = "Error";
    public const string InformationTitle = "Information";
    public const string DeleteTitle = "Delete";
    /// <summary>
    /// Joined around the treatment's name: Delete the treatment, then the name, then
    /// QuestionMarkSign.
    /// </summary>
    public const string ConfirmDelete = "Delete the treatment ";
    public const string QuestionMarkSign = "?";
    public const string NotRights = "You have no right to do this.";
    public const string UserHasNoAccess = "You have no access to the treatments.";
    public const string TreatmentDeleteFAil = "The treatment is in use and cannot be deleted.";
    public const string RelationTablesErrorTreatment = "The treatment is referred to by other records.";
    /// <summary>
    /// Each step's message ends in a colon and a space, so an error detail can follow.
    /// </summary>
    public const string TreatmentGroupComboBox_Initialize = "The treatment groups could not be loaded: ";
    public const string Fill_DataGridView = "The treatments could not be loaded: ";
    public const string TreatmentGroupFilter_Change = "The group filter failed: ";
    public const string StatusFilter_Change = "The status filter failed: ";
    public const string AddTreatment = "The treatment could not be added: ";
    public const string EditTreatment = "The treatment could not be edited: ";
    public const string DeleteItems = "The treatment could not be deleted: ";
    public const string SetFocusToRowIn_DataGridView_By_Id = "The row could not be selected: ";
    public const string ICD_UricSie_KeyDown = "The key could not be handled: ";
    public const string DataGridView_ColumnHeaderMouseClick = "The list could not be sorted: ";
}

/// <summary>
/// Messages of the payment type editor.
/// </summary>
internal static class PropertyLib
{
    internal static class _MessageResource
    {
        /// <summary>
        /// SystemError ends in a colon and a space for a detail;
        /// TypesOfPayment_InputTypesOfPaymentName is the warning for an empty name.
        /// </summary>
        public const string SystemError = "An error occurred: ";
        public const string Error = "Error";
        public const string Alert = "Attention";
        public const string Exception = "The payment type could not be saved.";
        public const string TypesOfPayment_InputTypesOfPaymentName = "Enter the name of the payment type.";
    }
}

/// <summary>
/// Grid column names that the forms read cells by.
/// </summary>
internal static class DatabaseUsedWords
{
    /// <summary>
    /// DatabaseUsedWords and Columns hold the same key column name, Id, so either one can read a
    /// row's key cell.
    /// </summary>
    public const string Id = "Id";
}

internal static class Columns
{
    public const string Id = "Id";
}

namespace Leader
{
    /// <summary>
    /// Texts of the user editor and the search form.
    /// </summary>
    internal static class Resources
    {
        // Its one caller, UserEditForm, takes it as the name of the group that may edit users.
        public const string Str_selectone = GroupNames.FullAccessGroupName;
        /// <summary>
        /// Validation messages of the user editor: missing fields, then a password that differs
        /// from its repetition.
        /// </summary>
        public const string Str_fillbasedin = "Fill in the user name and the password.";
        public const string Str_samepssword = "The password and its repetition differ.";
        public const string Str_initialize_failed = "The form could not be initialized.";
        public const string Str_enhanced_information = "Information";
        public const string Str_error = "Error";
        /// <summary>
        /// Str_thisrecordisa reports a duplicate; Str_errorinsert ends in a colon and a space for
        /// the error detail.
        /// </summary>
        public const string Str_thisrecordisa = "This record already exists.";
        public const string Str_errorinsert = "The record could not be saved: ";
        public const string Str_pleaseselectanrec = "Select a record first.";
        public const string Str_seveninone = "Clients";
        public const string Str_fillpblm = "Treatments";
    }
}
