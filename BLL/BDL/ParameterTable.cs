namespace BLL.BDL
{
    /// <summary>
    /// Names of the Parameters rows that hold the mail settings of the reports.
    /// </summary>
    public static class ParameterTable
    {
        public const string SMTP = "SMTP";
        public const string PORT = "PORT";
        public const string USERNAME = "USERNAME";
        public const string PASSWORD = "PASSWORD";
        public const string EMAIL = "EMAIL";
    }
}
