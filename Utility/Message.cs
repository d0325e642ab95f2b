namespace Utility
{
    /// <summary>
    /// Message texts shared by the forms.
    /// </summary>
    public static class Message
    {
        public const string UserNotSelected = "Select a client first.";
        public const string RequiredFieldTitle = "Required field";
        public const string ErrorPrintingInformation = "The report could not be shown: ";
        public const string ErrorMessageTitle = "Error";
    }

    /// <summary>
    /// Names of the Parameters rows that preset the measurement unit combos.
    /// </summary>
    public static class Constants
    {
        public const string KEY_CAC = "cac";
        public const string KEY_TREATMENT_TIME = "treatment_time";
        public const string KEY_BODY_GROUP = "body_group";
        public const string KEY_SCHEDULE = "schedule";
    }
}
