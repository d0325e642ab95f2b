/*
 * Static helpers for the WinForms front end: they theme a form's control tree, read flags and
 * values from the parameters store, and resolve a user's groups for role checks. Role and
 * supervisor checks may show a message box as they decide, so callers get both a result and, at
 * times, a visible alert. Code generation shares the stored counter: BuildFormattedCode first
 * resets it on a year change, formats its current value and only then increments it. Further
 * helpers derive a hardware key, hash and compare bytes, read files and streams, and compute a
 * body mass index from text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using BLL.BDL;
using DAL.DataAccessLayer;
using Leader.I;
using BusinessEntities;
using Utility;

internal static class ApplicationHelper
{
    #region =========== Theme ================
    /// <summary>
    /// Theme values shared by both recursive theming methods; changing one changes every control
    /// they style afterwards.
    /// </summary>
    static FlatStyle flatStyle = FlatStyle.Standard;
    static Color btnForeColor = Color.Blue;
    static Color btnBackColor = SystemColors.Control;
    static bool useVisualStyleBackColor = true;
    static Color tabControlBackColor = SystemColors.GradientInactiveCaption;
    static Color tabPageBackColor = SystemColors.GradientInactiveCaption;
    static Color groupBoxBackColor = SystemColors.GradientInactiveCaption;
    /// <summary>
    /// Shared instances used by the flag readers and CheckSupUser; other methods below create their
    /// own ParametersBDL per call.
    /// </summary>
    static ParametersBDL paramBDL = new ParametersBDL();
    static SupervisorsBDL supBDL = new SupervisorsBDL();
    /// <summary>
    /// Sets the form's own background, then hands each top-level control to ApplyControlTheme,
    /// which walks every nested control.
    /// </summary>
    public static void ApplyFormTheme(Form form)
    {
        #region ============= Theme ===========
        form.BackColor = SystemColors.GradientInactiveCaption;
        foreach (Control c in form.Controls)
        {
            ApplyControlTheme(c);
        }
        #endregion
    }
    /// <summary>
    /// Same walk as ApplyFormTheme but through ApplyControlThemeCompact, which leaves button text
    /// colour untouched.
    /// </summary>
    public static void ApplyFormThemeLegacy(Form form)
    {
        #region ============= Theme ===========
        form.BackColor = SystemColors.GradientInactiveCaption;
        foreach (Control c in form.Controls)
        {
            ApplyControlThemeCompact(c);
        }
        #endregion
    }

    /// <summary>
    /// Styles one control by its type, then recurses into its children, so a TabControl's pages and
    /// a GroupBox's contents are reached through this same call.
    /// </summary>
    public static void ApplyControlTheme(Control ctrl)
    {
        try
        {
            // Only the first matching type is styled; all types still fall through to the child
            // recursion below.
            if (ctrl is DataGridView)
            {
                /// is dataGridView
                (ctrl as DataGridView).GridColor = SystemColors.GradientActiveCaption;
                (ctrl as DataGridView).BackgroundColor = SystemColors.GradientInactiveCaption;
                // Each grid style gets its own copy of this template, and assigning replaces the
                // existing style objects, so any other properties set on them earlier are
                // discarded.
                DataGridViewCellStyle dataGridViewCS1 = new DataGridViewCellStyle();
                dataGridViewCS1.BackColor = SystemColors.GradientInactiveCaption;
                (ctrl as DataGridView).ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle(dataGridViewCS1);
                (ctrl as DataGridView).RowHeadersDefaultCellStyle = new DataGridViewCellStyle(dataGridViewCS1);
                (ctrl as DataGridView).AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle(dataGridViewCS1);
            }
            else if (ctrl is Button)
            {
                #region ============ Button ===========
                // Font is built anew for each button; if the family cannot be created the
                // constructor throws, the catch below reports it and that button keeps its
                // previous look.
                System.Drawing.FontFamily ffamily = new System.Drawing.FontFamily("Futura Md BT");
                System.Drawing.Font buttonsFont = new System.Drawing.Font(ffamily, 10F,
                            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
                (ctrl as Button).Font = buttonsFont;
                (ctrl as Button).FlatStyle = flatStyle;
                (ctrl as Button).BackColor = btnBackColor;
                (ctrl as Button).ForeColor = btnForeColor;
                (ctrl as Button).UseVisualStyleBackColor = useVisualStyleBackColor;
                #endregion
            }
            else if (ctrl is TabControl)
            {
                (ctrl as TabControl).BackColor = tabControlBackColor;
            }
            else if (ctrl is TabPage)
            {
                (ctrl as TabPage).BackColor = tabPageBackColor;
            }
            else if (ctrl is GroupBox)
            {
                (ctrl as GroupBox).FlatStyle = FlatStyle.System;
                (ctrl as GroupBox).BackColor = groupBoxBackColor;
            }
            // Recursion stops at controls with no children; each child's call has its own try, so
            // one failing control does not stop its siblings.
            int countControls = ctrl.Controls.Count;
            if (countControls > 0)
            {
                foreach (Control ct in ctrl.Controls)
                {
                    ApplyControlTheme(ct);
                }
            }
        }
        catch (Exception ex)
        {
            // Failures are shown to the user rather than rethrown, once per control that fails.
            MessageBox.Show("Leader:" + ex.Message + "!", "Theme",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Same type dispatch and recursion as ApplyControlTheme, except buttons keep their ForeColor.
    /// </summary>
    public static void ApplyControlThemeCompact(Control ctrl)
    {
        try
        {
            // Grids are styled exactly as in ApplyControlTheme.
            if (ctrl is DataGridView)
            {
                /// is dataGridView2
                (ctrl as DataGridView).GridColor = SystemColors.GradientActiveCaption;
                (ctrl as DataGridView).BackgroundColor = SystemColors.GradientInactiveCaption;
                DataGridViewCellStyle dataGridViewCS1 = new DataGridViewCellStyle();
                dataGridViewCS1.BackColor = SystemColors.GradientInactiveCaption;
                (ctrl as DataGridView).ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle(dataGridViewCS1);
                (ctrl as DataGridView).RowHeadersDefaultCellStyle = new DataGridViewCellStyle(dataGridViewCS1);
                (ctrl as DataGridView).AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle(dataGridViewCS1);
            }
            else if (ctrl is Button)
            {
                #region ============ Button ===========
                // A font that cannot be created lands in the catch below, as in ApplyControlTheme.
                System.Drawing.FontFamily ffamily = new System.Drawing.FontFamily("Futura Md BT");
                System.Drawing.Font buttonsFont = new System.Drawing.Font(ffamily, 10F,
                            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
                (ctrl as Button).Font = buttonsFont;
                (ctrl as Button).FlatStyle = flatStyle;
                (ctrl as Button).BackColor = btnBackColor;
                (ctrl as Button).UseVisualStyleBackColor = useVisualStyleBackColor;
                #endregion
            }
            else if (ctrl is TabControl)
            {
                (ctrl as TabControl).BackColor = tabControlBackColor;
            }
            else if (ctrl is TabPage)
            {
                (ctrl as TabPage).BackColor = tabPageBackColor;
            }
            else if (ctrl is GroupBox)
            {
                (ctrl as GroupBox).FlatStyle = FlatStyle.System;
                (ctrl as GroupBox).BackColor = groupBoxBackColor;
            }
            // Recursion calls this compact variant, so the whole subtree keeps button text colour.
            int countControls = ctrl.Controls.Count;
            if (countControls > 0)
            {
                foreach (Control ct in ctrl.Controls)
                {
                    ApplyControlThemeCompact(ct);
                }
            }
        }
        catch (Exception ex)
        {
            // Errors are reported per failing control and not rethrown.
            MessageBox.Show("Leader:" + ex.Message + "!", "Theme",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    #endregion

    /// <summary>
    /// Returns a fixed caption text.
    /// </summary>
    public static string GetCaption()
    {
        return "Caption";
    }

    /// <summary>
    /// Returns null for a null user; otherwise whatever the groups lookup returns for the user's
    /// Id.
    /// </summary>
    public static List<User_groups> GetUserGroups(Users user)
    {
        List<User_groups> groups = null;
        if (user != null)
            groups = new User_groupsBDL().SelectAllBy(user.Id);
        return groups;
    }

    /// <summary>
    /// Joins the user's group names with commas; a null user or null list gives an empty string.
    /// </summary>
    public static string GetUserGroupNames(Users user)
    {
        string groupNames = string.Empty;
        List<User_groups> userGroups = GetUserGroups(user);
        if (userGroups != null)
        {
            foreach (User_groups userGroup in userGroups)
            {
                groupNames += userGroup.Name + ",";
            }
            // Removes the trailing separator, e.g. "Administrator,Supervisor," becomes
            // "Administrator,Supervisor".
            groupNames = groupNames.TrimEnd(new char[] { ',' });
        }
        return groupNames;
    }

    /// <summary>
    /// Picks one group by precedence: Administrator wins at once, Receptionist beats Supervisor,
    /// and Supervisor is taken only if neither other was seen.
    /// </summary>
    public static User_groups GetPrimaryUserGroup(Users user)
    {
        // When no group matches, the caller gets this new, unsaved User_groups rather than null.
        User_groups userGroup = new User_groups();
        List<User_groups> userGroups = GetUserGroups(user);
        if (userGroups != null)
        {
            foreach (User_groups ug in userGroups)
            {
                // Stops the scan, so no later group can replace an Administrator match.
                if (ug.Name == UserGrups.Administrator.ToString())
                {
                    userGroup = ug;
                    break;
                }
                else if (ug.Name == UserGrups.Receptionist.ToString())
                {
                    // Overwrites any earlier Supervisor pick; for groups [Supervisor,
                    // Receptionist] the result is Receptionist.
                    userGroup = ug;
                }
                else if (ug.Name == UserGrups.Supervisor.ToString())
                {
                    // Keeps an earlier Receptionist; for [Receptionist, Supervisor] the result
                    // stays Receptionist.
                    if (userGroup.Name != UserGrups.Administrator.ToString()
                        && userGroup.Name != UserGrups.Receptionist.ToString())
                    {
                        userGroup = ug;
                    }
                }
            }
        }
        return userGroup;
    }

    /// <summary>
    /// Returns true if user belongs to one of the groups
    /// </summary>
    /// <param name="user">User</param>
    /// <param name="groups">Groups to verify if user is included</param>
    /// <returns>True if no user list is available or user is in one of the groups</returns>        
    public static bool UserHasAnyGroup(Users user, List<User_groups> groups)
    {
        // Result table: null user list gives true; an empty list, null user or null groups gives
        // false; otherwise true only when a name matches.
        bool isUserGroup = false;
        // Loads every user only to tell a missing list from an existing one.
        List<Users> users = new UsersBDL().SelectAll();
        if (users != null)
        {
            if (users.Count > 0 && user != null && groups != null)
            {
                List<User_groups> userGroups = new User_groupsBDL().SelectAllBy(user.Id);
                if (userGroups != null && groups != null)
                {
                    for (int i = 0; i < userGroups.Count; i++ )
                    {
                        string name = userGroups[i].Name;
                        for (int j = 0; j < groups.Count; j++)
                        {
                            // Matches by group name only; the Id fields are not compared.
                            if (name == groups[j].Name)
                            {
                                isUserGroup = true;
                                break;
                            }
                        }
                        // Ends the outer loop after the first match, since one shared group is
                        // enough.
                        if (isUserGroup)
                        {
                            break;
                        }
                    }
                }
            }
        }
        else
        {
            // Reached only when the whole user list is null.
            isUserGroup = true;
        }
        return isUserGroup;
    }

    /// <summary>
    /// Returns an encrypted string between text1 and text2
    /// </summary>
    /// <param name="text1">First string</param>
    /// <param name="text2">Second string</param>
    /// <returns>An encrypted string between text1 and text2</returns>
    private static string Encrypt(string text1, string text2)
    {
        // Interleaves the two strings character by character, cut to the shorter length: "abcd"
        // and "12" give "a1b2".
        string nString = string.Empty;
        // When either input is empty the other comes back unchanged; two empty inputs give an
        // empty string.
        if (text1 != string.Empty && text2 != string.Empty)
        { // is not empty
            int minimum = text1.Length <= text2.Length ? text1.Length : text2.Length;
            char[] t1 = text1.ToCharArray(0, minimum);
            char[] t2 = text2.ToCharArray(0, minimum);
            for (int i = 0; i < minimum; i++)
            {
                nString = nString + t1[i] + t2[i];
            }
        }
        else if (text2 == string.Empty)
        { // text2 is empty
            nString = text1;
        }
        else if (text1 == string.Empty)
        { // text1 is empty
            nString = text2;
        }
        return nString;
    }

    /// <summary>
    /// Returns the string in reverse order
    /// </summary>
    /// <param name="source">Array of characters to reverse</param>
    /// <returns>Reverse string</returns>
    private static string Reverse(char[] source)
    {
        string res = string.Empty;
        StringBuilder sb = new StringBuilder();
        int len = source.Length;
        // Walks the array from its last element to its first: ['a','b','c'] gives "cba".
        for (int i = 0; i < source.Length; i++)
        {
            sb.Append(source[len - 1 - i]);
        }
        res = sb.ToString();
        return res;
    }

    /// <summary>
    /// Returns an alphanumeric string built from mac address and processor serials
    /// </summary>
    /// <returns>An alphanumeric string</returns>
    public static string GetHardwareKey()
    {
        // Key is built as: reverse the "HDD" serial, take its first 8 characters, take the first 8
        // characters of the "CPU" serial, then interleave the two into 16 characters.
        string pdKey = string.Empty;
        Dictionary<string, string> keys = new Dictionary<string, string>();
        keys = Utility.Utility.GetHardwareSerials();
        // A missing key becomes an empty string, which makes the matching part empty below.
        string macAddress = keys.ContainsKey("HDD") ? keys["HDD"] : string.Empty;
        string pSerial = keys.ContainsKey("CPU") ? keys["CPU"] : string.Empty;

        char[] ma = macAddress.ToCharArray();
        string reverseMA = Reverse(ma);
        // Substring(0, 8) throws ArgumentOutOfRangeException for a non-empty value shorter than 8
        // characters.
        string part1 = reverseMA != string.Empty ? reverseMA.Substring(0, 8) : string.Empty;
        string part2 = pSerial != string.Empty ? pSerial.Substring(0, 8) : string.Empty;
        // With one part empty, the result is the other part alone, 8 characters long.
        pdKey = Encrypt(part1, part2);
        return pdKey;
    }

    /// <summary>
    /// Returns a fixed file path.
    /// </summary>
    public static string GetConfigLabel()
    {
        return @"C:\Temp\licence.key";
    }

    /// <summary>
    /// Returns a second fixed file path.
    /// </summary>
    public static string GetDefaultValue()
    {
        return @"C:\Temp\licenceBackup.key";
    }

    /// <summary>
    /// Encodes with ISO-8859-1, one byte per character, so characters outside that range become '?'
    /// before hashing; the digest is 16 bytes.
    /// </summary>
    public static byte[] ComputeMd5Bytes(string source)
    {
        byte[] res = null;
        Encoding encod = Encoding.GetEncoding("iso-8859-1");
        byte[] sBytes = encod.GetBytes(source);
        MD5 md5 = new MD5CryptoServiceProvider();
        byte[] hash = md5.ComputeHash(sBytes);
        res = hash;
        return res;
    }

    /// <summary>
    /// Same hashing as ComputeMd5Bytes, returned as Base64; a 16-byte digest always gives 24
    /// characters.
    /// </summary>
    public static string ComputeMd5Base64(string source)
    {
        string md5StoreStr = string.Empty;
        Encoding encod = Encoding.GetEncoding("iso-8859-1");
        byte[] sBytes = encod.GetBytes(source);
        MD5 md5 = new MD5CryptoServiceProvider();
        byte[] hash = md5.ComputeHash(sBytes);
        string str = Convert.ToBase64String(hash);
        md5StoreStr = str;
        return md5StoreStr;
    }

    /// <summary>
    /// Byte-by-byte comparison that returns at the first difference; if either array is null the
    /// result is false, even when both are.
    /// </summary>
    public static bool BytesEqual(byte[] hash1, byte[] hash2)
    {
        if (hash1 != null && hash2 != null)
        {
            if (hash1.Length != hash2.Length) return false;
            for (int i = 0; i < hash1.Length; i++)
                if (hash1[i] != hash2[i]) return false;
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Returns null when the file does not exist, so callers must check before use.
    /// </summary>
    public static byte[] ReadFileBytes(string keyPath)
    {
        byte[] res = null;
        FileInfo file = new FileInfo(keyPath);
        if (file.Exists)
        { // exists
            // read keyfile
            res = File.ReadAllBytes(keyPath);
        }
        return res;
    }

    /// <summary>
    /// Returns a fixed string.
    /// </summary>
    public static string GetFallbackText()
    {
        return @"fduftwt3fl3444yu";
    }

    /// <summary>
    /// Drains the reader to its end in 4096-byte chunks; 10000 bytes are read as 4096 + 4096 +
    /// 1808. The reader is not closed here; the caller still owns it.
    /// </summary>
    public static byte[] ReadAllFromReader(BinaryReader fStream)
    {            
        MemoryStream memoryStream = new MemoryStream();
        const int PAGE = 4096;
        byte[] data = new byte[PAGE];
        int charsRead;
        // Read returning 0 marks the end; a shorter chunk is written only up to the count read.
        while ((charsRead = fStream.Read(data, 0, data.Length)) != 0)
        {
            memoryStream.Write(data, 0, charsRead);
        }
        byte[] dataR = memoryStream.ToArray();
        memoryStream.Dispose();
        return dataR;
    }

    /// <summary>
    /// Update Buffer
    /// </summary>
    private static void ReadYearBuffer()
    {
        // Runs only when the Year flag is on: a stored year that differs from the current year
        // resets the counter to 1 and stores the current year.
        ParametersBDL paramBDL = new ParametersBDL();
        Parameters param = new Parameters();
        Parameters rstBuffer = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.Year);
        if (rstBuffer.Value == Leader.I.
            ParametersSectionStrings.TrueValue)
        {
            Parameters bufferParam = paramBDL.SelectBy(Leader.I.
                ParametersSectionStrings.Buffer);
            Parameters yearParam = paramBDL.SelectBy(Leader.I.
                ParametersSectionStrings.YearValue);
            string bufferValue = bufferParam.Value;
            string yearValue = yearParam.Value;
            // Convert.ToInt32 throws FormatException on a non-numeric stored value, and that
            // exception is not caught here.
            int yearNumb = Convert.ToInt32(yearValue);
            int bufferNumb = Convert.ToInt32(bufferValue);
            if (yearNumb != DateTime.Now.Year)
            { 
                //  update
                yearNumb = DateTime.Now.Year;
                bufferNumb = 1;
                yearParam.Value = yearNumb.ToString();
                bufferParam.Value = bufferNumb.ToString();
                // The counter is written only if the year update returns a value above -1.
                int yearOk = paramBDL.UpdateInTransaction(yearParam);
                if (yearOk > -1)
                    paramBDL.UpdateInTransaction(bufferParam);
            }
        }
    }

    /// <summary>
    /// Builds the code as counter (zero-padded when truncation is on), then prefix, then year, each
    /// part controlled by its own flag. Counter "7", width "4", prefix "X" and year off give
    /// "0007X".
    /// </summary>
    public static string BuildFormattedCode()
    {
        string sigla = string.Empty;
        ParametersBDL paramBDL = new ParametersBDL();
        Parameters param = new Parameters();

        bool useTruncate = false;
        string truncateChars = string.Empty;

        bool useSigla = false;
        string siglaValue = string.Empty;

        bool useYear = false;
        string yearValue = string.Empty;

        string buffVal = string.Empty;
        // reads yearBuffer if changes reset buffer to 1
        ReadYearBuffer();
        buffVal = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.Buffer).Value;
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        useTruncate = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.UseTruncate).Value == Leader.I.
            ParametersSectionStrings.TrueValue;            
        if (useTruncate)
        {
            truncateChars = paramBDL.SelectBy(Leader.I.
                ParametersSectionStrings.TruncateValue).Value;
            int lenBuff = buffVal.Length;
            int lenChar = Convert.ToInt32(truncateChars);
            // PadLeft only widens: a counter longer than the width comes back unchanged, so
            // "12345" with width 4 stays "12345".
            string value = buffVal.PadLeft(Convert.ToInt32(truncateChars), '0');
            sb.Append(value);
        }
        else
        {
            sb.Append(buffVal);
        }

        useSigla = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.UseSigla).Value == Leader.I.
            ParametersSectionStrings.TrueValue;
        if (useSigla)
        {
            siglaValue = paramBDL.SelectBy(Leader.I.
                ParametersSectionStrings.SiglaValue).Value;
            sb.Append(siglaValue);
        }
        useYear = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.Year).Value == Leader.I.
            ParametersSectionStrings.TrueValue;
        if (useYear)
        {
            yearValue = paramBDL.SelectBy(Leader.I.
                ParametersSectionStrings.YearValue).Value;
            sb.Append(yearValue);
        }            
        sigla = sb.ToString();
        // The counter is incremented after the code is built, so the returned code holds the
        // pre-increment value; its return value is ignored here.
        IncrementCounter();
        return sigla;
    }

    /// <summary>
    /// Increments Sigla buffer
    /// </summary>
    /// <returns>-1 if errors occours</returns>
    public static int IncrementCounter()
    {
        // Returns the update result, which stays -1 only if the update itself returns it; any
        // exception is passed on to the caller.
        int res = -1;
        try
        {
            ParametersBDL paramBDL = new ParametersBDL();
            Parameters param = new Parameters();
            string valueBuff = string.Empty;
            // The object from this first read is the one written back; the second read supplies
            // only the value.
            param = paramBDL.SelectBy(Leader.I.
                ParametersSectionStrings.Buffer);
            valueBuff = paramBDL.SelectBy(Leader.I.
                ParametersSectionStrings.Buffer).Value;
            // Counter "41" is stored as "42"; a non-numeric value throws and is rethrown.
            int valueParsed = Convert.ToInt32(valueBuff) + 1;
            param.Value = valueParsed.ToString();
            res = paramBDL.UpdateInTransaction(param);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return res;
    }

    /// <summary>
    /// True when any of the user's group names equals one of the enum names; a null user or missing
    /// group list gives false.
    /// </summary>
    private static bool IsUserInGroup(List<UserGrups> uGroup, Users user)
    {
        bool b = false; // no grops
        List<User_groups> groups = GetUserGroups(user);
        if (groups != null)
        {
            var groupsNames = from item in groups
                              select item.Name;
            b = groupsNames.Any(n => uGroup.Any(u => u.ToString() == n));
        }
        return b;
    }
    /// <summary>
    /// Check if is receptionist and displays alert
    /// </summary>
    /// <param name="showAlert">true to display the alert</param>
    /// <returns>true if is receptionist</returns>
    public static bool RequireReceptionistRole(bool showAlert, Users user)
    {
        List<UserGrups> uGroups = new List<UserGrups>();
        uGroups.Add(UserGrups.Receptionist);
        if (!IsUserInGroup(uGroups, user))
        {
            if (showAlert)
                MessageBox.Show("No tiene permiso, contacte al Administrador "
                    + "!", "Alerta", MessageBoxButtons.OK,
                     MessageBoxIcon.Information);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Same pattern as RequireReceptionistRole, for the Administrator group.
    /// </summary>
    public static bool RequireAdministratorRole(bool showAlert, Users user)
    {
        List<UserGrups> uGroups = new List<UserGrups>();
        uGroups.Add(UserGrups.Administrator);
        if (!IsUserInGroup(uGroups, user))
        {
            if (showAlert)
                MessageBox.Show("No tiene permiso, contacte al Administrador "
                    + "!", "Alerta", MessageBoxButtons.OK,
                     MessageBoxIcon.Information);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Passes when the user has either group; the alert appears only on failure with showAlert
    /// true.
    /// </summary>
    public static bool RequireAdministratorOrSupervisorRole(bool showAlert, Users user)
    {
        List<UserGrups> uGroups = new List<UserGrups>();
        uGroups.Add(UserGrups.Administrator);
        uGroups.Add(UserGrups.Supervisor);
        if (!IsUserInGroup(uGroups, user))
        {
            if (showAlert)
                MessageBox.Show("No tiene permiso, contacte al Administrador "
                    + "!", "Alerta", MessageBoxButtons.OK,
                     MessageBoxIcon.Information);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Reads through the shared paramBDL; a missing parameter counts as disabled, and only an exact
    /// TrueValue match enables it.
    /// </summary>
    public static bool IsReceiveCheckEnabled()
    {
        bool hasValue = false;
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.UseIsReceive);
        if (param != null)
        {
            hasValue = param.Value == Leader.I.
                ParametersSectionStrings.TrueValue;
        }
        return hasValue;
    }

    /// <summary>
    /// Same rule as IsReceiveCheckEnabled for the sale flag.
    /// </summary>
    public static bool IsSaleCheckEnabled()
    {
        bool hasValue = false;
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.UseIsSale);
        if (param != null)
        {
            hasValue = param.Value == Leader.I.
                ParametersSectionStrings.TrueValue;
        }
        return hasValue;
    }

    /// <summary>
    /// Same rule for the refused flag.
    /// </summary>
    public static bool IsRefusedCheckEnabled()
    {
        bool hasValue = false;
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.UseRefused);
        if (param != null)
        {
            hasValue = param.Value == Leader.I.
                ParametersSectionStrings.TrueValue;
        }
        return hasValue;
    }

    /// <summary>
    /// Same rule for the returned flag.
    /// </summary>
    public static bool IsReturnedCheckEnabled()
    {
        bool hasValue = false;
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.UseReturned);
        if (param != null)
        {
            hasValue = param.Value == Leader.I.
                ParametersSectionStrings.TrueValue;
        }
        return hasValue;
    }

    /// <summary>
    /// Same rule for the option flag.
    /// </summary>
    public static bool IsOptionCheckEnabled()
    {
        bool hasValue = false;
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.UseOption);
        if (param != null)
        {
            hasValue = param.Value == Leader.I.
                ParametersSectionStrings.TrueValue;
        }
        return hasValue;
    }

    /// <summary>
    /// Decides by the user's assigned supervisor record: Is_resource 0 means it must equal sup,
    /// otherwise it must equal supRes. The user must not be null, and whichever of sup or supRes is
    /// compared must not be null either.
    /// </summary>
    private static bool CheckSupUser(bool showAlert, string operation,
        string changeType, Users user, Supervisors sup, Supervisors supRes)
    {
        bool canOperate = false;
        string type = string.Empty;
        Supervisors assignedSup = supBDL.Select(user.Supervisor_id);
        if (assignedSup != null)
        {
            // The record's type picks both the record it is compared with and the label used in
            // the message.
            bool isSup = assignedSup.Is_resource == 0;
            if (isSup)
            {
                if (assignedSup.Id == sup.Id)
                    canOperate = true;
                type = "Supervisor";
            }
            else
            {
                if (assignedSup.Id == supRes.Id)
                    canOperate = true;
                type = "Residente";
            }
            string changeStr = type == "Supervisor" ? "otro Residente" : 
                "otro Supervisor";
            // The label replaces a "<VAR>" placeholder in changeType; text without the placeholder
            // is left unchanged.
            changeType = changeType.Replace("<VAR>", changeStr);
            // The message is operation + type + changeType joined without separators, shown only
            // when denied and alerts are on.
            if (!canOperate)
                if (showAlert)
                    MessageBox.Show(operation + type + changeType,
                        "Alerta", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
        }
        else if (RequireReceptionistRole(false, user))
        {
            canOperate = true;
        }
        else
        {
            // This message is shown regardless of showAlert, and the result stays false.
            MessageBox.Show("Ud. no es ni Supervisor ni Residente O No éxiste Supervisor "
                + "asociado en la gente, contacte al Administrador!",
                "Alerta", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
        return canOperate;
    }

    /// <summary>
    /// A category is checked only when its parameter flag is on; a disabled flag, or a category
    /// with no branch, gives true.
    /// </summary>
    public static bool CheckSupervisorAccessByCategory(AccessCategory category, bool showAlert,
        Users user, Supervisors sup, Supervisors supRes)
    {
        bool canDo = false;
        if (category == AccessCategory.Receive && IsReceiveCheckEnabled())
        {
            string codigoDenegado = "Recibido";
            string adm = string.Empty;
            canDo = CheckSupUser(true, codigoDenegado,
                adm, user, sup, supRes);
        }
        else if (category == AccessCategory.Sale && IsSaleCheckEnabled())
        {
            string codigoDenegado = "Devuelto";
            string adm = string.Empty;
            canDo = CheckSupUser(true, codigoDenegado,
                adm, user, sup, supRes);
        }
        else if (category == AccessCategory.Refuse && IsRefusedCheckEnabled())
        {
            string codigoDenegado = "Denegado";
            string adm = string.Empty;
            canDo = CheckSupUser(true, codigoDenegado,
                adm, user, sup, supRes);
        }
        else if (category == AccessCategory.Return && IsReturnedCheckEnabled())
        {
            string codigoDenegado = "Vendido";
            // Only this branch passes a non-empty change text, which has no "<VAR>" placeholder,
            // so it is appended as it stands.
            string adm = "modificar";
            canDo = CheckSupUser(true, codigoDenegado,
                adm, user, sup, supRes);
        }
        else if (category == AccessCategory.Option && IsOptionCheckEnabled())
        {
            string codigoDenegado = "Opción";
            string adm = string.Empty;
            canDo = CheckSupUser(true, codigoDenegado,
                adm, user, sup, supRes);
        }
        else
        {
            canDo = true;
        }
        return canDo;
    }

    /// <summary>
    /// Reads the UseTitleBarUpper parameter with a fresh ParametersBDL; missing counts as false.
    /// </summary>
    public static bool IsParameterSixEnabled()
    {
        bool yesUse = false;
        ParametersBDL paramBDL = new ParametersBDL();
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.UseTitleBarUpper);
        if (param != null)
        {
            yesUse = param.Value == Leader.I.
                ParametersSectionStrings.TrueValue;
        }
        return yesUse;
    }

    /// <summary>
    /// Same pattern for the KeepFilesOnDisk parameter.
    /// </summary>
    public static bool IsKeepFilesOnDiskEnabled()
    {
        bool yesUse = false;
        ParametersBDL paramBDL = new ParametersBDL();
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.KeepFilesOnDisk);
        if (param != null)
        {
            yesUse = param.Value == Leader.I.
                ParametersSectionStrings.TrueValue;
        }
        return yesUse;
    }

    /// <summary>
    /// Returns the stored text as it is, or an empty string when the parameter is missing.
    /// </summary>
    public static string GetParameterValue()
    {
        string value = string.Empty;
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.ParameterValue);
        if (param != null)
        {
            value = param.Value;
        }
        return value;
    }

    /// <summary>
    /// Same pattern for the ReportBackground parameter.
    /// </summary>
    public static bool IsReportBackgroundEnabled()
    {
        bool yesUse = false;
        ParametersBDL paramBDL = new ParametersBDL();
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.ReportBackground);
        if (param != null)
        {
            yesUse = param.Value == Leader.I.
                ParametersSectionStrings.TrueValue;
        }
        return yesUse;
    }

    /// <summary>
    /// Same pattern for the ReportLogo parameter.
    /// </summary>
    public static bool IsReportLogoEnabled()
    {
        bool yesUse = false;
        ParametersBDL paramBDL = new ParametersBDL();
        Parameters param = paramBDL.SelectBy(Leader.I.
            ParametersSectionStrings.ReportLogo);
        if (param != null)
        {
            yesUse = param.Value == Leader.I.
                ParametersSectionStrings.TrueValue;
        }
        return yesUse;
    }

    /// <summary>
    /// Attached file path
    /// </summary>
    /// <returns>Path string</returns>
    public static string GetPrimaryAttachedFilePath()
    {
        // Looks up one attachment by two text constants; an empty string means no matching record.
        string path = string.Empty;
        Attached_filesBDL afilBDL = new Attached_filesBDL();
        Attached_files afil = afilBDL.SelectBy(TextConstants.ResultCodeOne,
            TextConstants.ResourceText36);
        if (afil != null)
        {
            path = afil.Path;
        }
        return path;
    }

    /// <summary>
    /// Attached file path
    /// </summary>
    /// <returns>Path as string</returns>
    public static string GetSecondaryAttachedFilePath()
    {
        // Same lookup as GetPrimaryAttachedFilePath with a different pair of constants.
        string path = string.Empty;
        Attached_filesBDL afilBDL = new Attached_filesBDL();
        Attached_files afil = afilBDL.SelectBy(TextConstants.ResultCodeTwo,
            TextConstants.ResultMessage);
        if (afil != null)
        {
            path = afil.Path;
        }
        return path;
    }

    /// <summary>
    /// Calculates Bmi
    /// </summary>
    /// <param name="inWeight">Weight</param>
    /// <param name="inWeightUnit">Weight Option</param>
    /// <param name="inHeight">Height</param>
    /// <param name="inHeightUnit">Height option</param>
    /// <returns>Bmi</returns>
    public static string ComputeBodyMassIndex(string inWeight, string inWeightUnit,
        string inHeight, string inHeightUnit)
    {
        // Inputs are text; units are lowercased before they are matched, so "KG" and "kg" behave
        // alike if the constants are lowercase.
        string bmi = string.Empty;
        decimal kgWeight = 0;
        decimal mtsHeight = 0;
        decimal result = 0;
        bool W = false;
        bool H = false;

        // An unknown weight unit leaves W false, and the result is then an empty string.
        switch (inWeightUnit.ToLowerInvariant())
        {
            case Leader.I.StringFormats.KilogramVariable:
                W = decimal.TryParse(inWeight, out kgWeight);
                break;
            case Leader.I.StringFormats.LibraVariable:
                // 154 lb times this factor gives 69.853168 kg.
                decimal kgF = 0.453592M; // 1lb to 0.453592kg
                decimal lbWeight = 0;
                W = decimal.TryParse(inWeight, out lbWeight);
                if (W)
                    kgWeight = lbWeight * kgF;
                break;
            default:
                break;
        }
        // This switch has no default, so an unknown height unit leaves H false.
        switch (inHeightUnit.ToLowerInvariant())
        {
            case Leader.I.StringFormats.MeterVariable:
                H = decimal.TryParse(inHeight, out mtsHeight);
                break;
            case Leader.I.StringFormats.CentimeterVariable:
                decimal cm = 0;
                H = decimal.TryParse(inHeight, out cm);
                // 175 cm becomes 1.75 m; 70 in becomes 1.778 m.
                mtsHeight = H ? cm / 100 : 0;
                break;
            case Leader.I.StringFormats.InchVariable:
                decimal inF = 0.0254M;
                decimal inches = 0;
                H = decimal.TryParse(inHeight, out inches);
                mtsHeight = H ? inches * inF : 0;
                break;
            case Leader.I.StringFormats.FootVariable:
                decimal ftF = 0.3048M;
                decimal feets = 0;
                H = decimal.TryParse(inHeight, out feets);
                mtsHeight = H ? feets * ftF : 0;
                break;
        }
        bool calc = W && H ? true : false;
        // Only a successful parse of both weight and height gives a result; a zero height then
        // gives a zero result, since decimal division does not yield infinity. Example:
        // 70 kg at 1.75 m gives 70 / 3.0625 = 22.857…, which is then formatted with AsForm4Dot2.
        result = calc && mtsHeight * mtsHeight != 0 ? kgWeight /( mtsHeight * mtsHeight) : 0;
        // A zero result, from a failed parse or a zero weight, is returned as an empty string
        // rather than "0".
        bmi = result == 0 ? string.Empty : result
            .ToString(Leader.I.StringFormats.AsForm4Dot2);
        return bmi;
    }
}
