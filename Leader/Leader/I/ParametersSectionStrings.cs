namespace Leader.I
{
    /// <summary>
    /// Names of the Parameters rows that ApplicationHelper reads, and the value that switches one on.
    /// </summary>
    internal static class ParametersSectionStrings
    {
        public const string TrueValue = "1";
        public const string Year = "year";
        public const string YearValue = "year_value";
        public const string Buffer = "buffer";
        public const string UseTruncate = "use_truncate";
        public const string TruncateValue = "truncate_value";
        public const string UseSigla = "use_sigla";
        public const string SiglaValue = "sigla_value";
        public const string UseIsReceive = "use_is_receive";
        public const string UseIsSale = "use_is_sale";
        public const string UseRefused = "use_refused";
        public const string UseReturned = "use_returned";
        public const string UseOption = "use_option";
        public const string UseTitleBarUpper = "use_title_bar_upper";
        public const string KeepFilesOnDisk = "parameter_seven";
        public const string ParameterValue = "parameter_value";
        public const string ReportBackground = "parameter_eight";
        public const string ReportLogo = "parameter_nine";
    }

    /// <summary>
    /// Units of the body-mass index, lower-case as the units are matched after lowering, and its format.
    /// </summary>
    internal static class StringFormats
    {
        public const string KilogramVariable = "kg";
        public const string LibraVariable = "lb";
        public const string MeterVariable = "m";
        public const string CentimeterVariable = "cm";
        public const string InchVariable = "in";
        public const string FootVariable = "ft";
        public const string AsForm4Dot2 = "0.00";
    }
}
