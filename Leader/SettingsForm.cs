/*
 * Edits the application's settings in a tabbed dialog: parameter rows stored through
 * ParametersBDL, the database mode and connection string kept in application settings, and two
 * photo attachments kept through Attached_filesBDL. FormLoad fills every tab from storage, and
 * Save validates and writes only the tab currently selected, so edits left on other tabs are not
 * persisted by that click. The restartPending flag, set from outside before the form is shown,
 * narrows both loading and saving to the Database tab. Photo images are opened with Image.FromFile
 * and held in fields shared by the load, replace and closing paths, which release them before
 * files are replaced and when the form closes.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;
using Utility;

/// <summary>
/// The Settings Form
/// </summary>
public sealed class SettingsForm : Form
{
    #region Private Fields

    /// <summary>
    /// Reads and writes parameter rows by key; SaveParameter, GetParameterText, FormLoad,
    /// ButtonSaveClick and AddSecondFolder all use this one instance, created in Initialize.
    /// </summary>
    private ParametersBDL parametersBDL;

    /// <summary>
    /// When true, FormLoad shows only the Database tab and ButtonSaveClick stores only connection
    /// settings; it must be set through SetRestartPending before the Load event runs to affect
    /// loading.
    /// </summary>
    private bool restartPending;

    /// <summary>
    /// The candidate photo image
    /// </summary>
    private Image candidatePhotoImage;

    /// <summary>
    /// The scaner photo image
    /// </summary>
    private Image scanerPhotoImage;

    /// <summary>
    /// Data access for attachment records, looked up by a marker type id and marker value pair.
    /// </summary>
    private Attached_filesBDL attached_filesBDL;

    /// <summary>
    /// Attachment record for the candidate photo; set to an empty record in Initialize and replaced
    /// by LoadCandidatePhotoAttachment with the stored record or another empty one, so it is not
    /// null once the form is built.
    /// </summary>
    private Attached_files attached_filesPhoto1;

    /// <summary>
    /// Attachment record for the scanner photo, set the same way by Initialize and
    /// LoadScanerPhotoAttachment.
    /// </summary>
    private Attached_files attached_filesPhoto2;

    /// <summary>
    /// Container for designer components; disposed in Dispose(bool) only when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private TabControl tabControlForm;
    private TabPage tabPageGeneral;
    private TabPage tabPageExportData;
    private RadioButton rbExportDataCsvEnabled;
    private RadioButton rbExportDataDatabaseEnabled;
    /// <summary>
    /// Holds the CSV export fields; enabled only while the CSV export option is selected, as kept
    /// by FormLoad and ExportDataCsvCheckedChanged.
    /// </summary>
    private GroupBox panelExportCSVOptions;
    private TextBox textBoxDeviceCSV;
    private Label labelDeviceCSV;
    private TextBox textBoxCandidateCSV;
    private Label labelCandidateCSV;
    private TextBox textBoxDestinationCSV;
    private Label labelDestinationCSV;
    private TextBox textBoxOriginCSV;
    private Label labelOriginCSV;
    private TextBox textBoxCSVNewLine;
    private Label labelCSVNewLine;
    private TextBox textBoxDevice2;
    private Label labelDevice2;
    private Button buttonCancel;
    private Button buttonSave;
    private GroupBox groupBoxSecondFolder;
    private GroupBox groupBoxPrimaryValue;
    private TextBox textBoxPrimaryValue;
    private TextBox textBoxSecondFolder;
    private Button buttonSecondFolder;
    private GroupBox groupBoxVotersList;
    private RadioButton rbVotersListDisabled;
    private RadioButton rbVotersListEnabled;
    private TabPage tabPageDatabase;
    private RadioButton rbServerDatabase;
    private RadioButton rbLocalDatabase;
    private TextBox textBoxDatabase;
    private Label labelDatabase;
    private Button buttonCopyPath;
    private Label labelPath;
    /// <summary>
    /// Shows the path built by ModelBuilder; it stays disabled in both database modes, so its text
    /// is taken through buttonCopyPath.
    /// </summary>
    private TextBox textBoxPath;
    private Button buttonTestConnection;
    private TextBox textBoxLocalDatabaseInfo;
    private TextBox textBoxServerDatabaseInfo;
    private RadioButton rbPartialReport;
    private RadioButton rbFullReport;
    private CheckBox checkBoxUseBackup;
    private Label labelReports;
    private TabPage tabPageKiosk;
    private GroupBox groupBoxTimers;
    private Label labelTimersNote;
    private Label labelTimersHint;
    private Label labelWidth;
    private CheckBox checkBoxVotedHouseTimerEnabled;
    private TextBox textBoxVotedHouseTimer;
    private CheckBox checkBoxOutputPortEnabled;
    private TextBox textBoxOutputPort;
    private CheckBox checkBoxGreetingTimerEnabled;
    private TextBox textBoxGreetingTimer;
    private TextBox textBoxWidth;
    private GroupBox groupBoxHeight;
    private TextBox textBoxHeight;
    private GroupBox groupBoxVotingBallots;
    private CheckBox checkBoxShowConstanceInDeviceOffline;
    private Button buttonVotingBallotFolder;
    private TextBox textBoxVotingBallotFolder;
    private GroupBox groupBoxShowOptions;
    private CheckBox checkBoxShowPhotoInHouse;
    private CheckBox checkBoxShowPhotoInVoting;
    private CheckBox checkBoxPrintVotingBallotsEnabled;
    private CheckBox checkBoxShowConstanceVoters;
    private CheckBox checkBoxShowNamesVoters;
    private CheckBox checkBoxPrintCVotingStatusEnabled;
    private GroupBox groupBoxInputPort;
    private TextBox textBoxInputPort;
    private GroupBox groupBoxLocation;
    private Label labelShowRoom;
    /// <summary>
    /// The four location combo boxes get fixed items in InitializeComponent; FormLoad selects index
    /// 0 when no parameter is stored, which relies on those items being present.
    /// </summary>
    private ComboBox comboBoxShowRoom;
    private Label labelShowFloor;
    private ComboBox comboBoxShowFloor;
    private Label labelShowBuilding;
    private ComboBox comboBoxShowBuilding;
    private ComboBox comboBoxShowDepartment;
    private Label labelShowDepartment;
    private TabPage tabPagePhotos;
    private Button buttonScanerPhoto;
    private Button buttonCandidatePhoto;
    /// <summary>
    /// The picture boxes display the images held in scanerPhotoImage and candidatePhotoImage; the
    /// Remove methods clear them when those images are disposed.
    /// </summary>
    private PictureBox pictureBoxScanerImage;
    private PictureBox pictureBoxCandidatePhoto;
    private CheckBox checkBoxShowScanerPhoto;
    private CheckBox checkBoxShowHouseFlyer;
    private TextBox textBoxPhotosInfo;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the settings form.
    /// </summary>
    public SettingsForm()
    {
        // InitializeComponent must run first: Initialize touches textBoxPath, which exists only
        // after InitializeComponent has created the controls.
        this.InitializeComponent();
        this.Initialize();
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Reports whether the form is in the restricted, database-only mode described by
    /// restartPending.
    /// </summary>
    public bool IsRestartPending()
    {
        return this.restartPending;
    }

    /// <summary>
    /// Sets the restricted mode; call it before showing the form, since FormLoad reads the flag
    /// once when the form loads, while ButtonSaveClick reads it on every click.
    /// </summary>
    public void SetRestartPending(bool value)
    {
        this.restartPending = value;
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Releases the designer components on explicit disposal; the photo images are released
    /// separately in SettingsFormFormClosing.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Initializes this instance.
    /// </summary>
    private void Initialize()
    {
        // Both attachment fields start as empty records so they are non-null before FormLoad
        // replaces them with stored records.
        this.parametersBDL = new ParametersBDL();
        this.attached_filesBDL = new Attached_filesBDL();
        this.attached_filesPhoto1 = new Attached_files();
        this.attached_filesPhoto2 = new Attached_files();
        // The path box shows generated text only; UpdateServerModeControls keeps it disabled
        // afterwards as well.
        this.textBoxPath.Enabled = false;

        ApplicationHelper.ApplyFormTheme(this);
    }

    /// <summary>
    /// Validates only the tab currently selected and returns one message, or an empty string when
    /// that tab passes. Within a tab the isValid flag makes the first failing check win, so the
    /// user sees one problem at a time. Example: on the Kiosk tab with height "abc" and width "x",
    /// only the height message is returned.
    /// </summary>
    private string GetErrors()
    {
        string message = string.Empty;

        if (this.tabControlForm.SelectedTab == this.tabPageGeneral)
        {
            bool isValid = true;

            // The backup folder is required only while backup is enabled; whitespace counts as
            // empty because the text is trimmed before the comparison.
            if (this.checkBoxUseBackup.Checked && this.textBoxSecondFolder.Text.Trim() == string.Empty)
            {
                message = ResourceStrings.GetString(-2104252114);
                isValid = false;
            }

            // Skipped when the backup check already failed, so the first message is not
            // overwritten.
            if (isValid && this.checkBoxShowConstanceInDeviceOffline.Checked && this.textBoxVotingBallotFolder.Text.Trim() == string.Empty)
            {
                message = ResourceStrings.GetString(-2104252046);
            }
        }
        else if (this.tabControlForm.SelectedTab == this.tabPageExportData)
        {
            // In CSV mode all six CSV fields must be non-blank after trimming; in database export
            // mode none of them is checked.
            if (this.rbExportDataCsvEnabled.Checked && (string.IsNullOrEmpty(this.textBoxCandidateCSV.Text.Trim()) || string.IsNullOrEmpty(this.textBoxDeviceCSV.Text.Trim()) || string.IsNullOrEmpty(this.textBoxDevice2.Text.Trim()) || string.IsNullOrEmpty(this.textBoxOriginCSV.Text.Trim()) || string.IsNullOrEmpty(this.textBoxDestinationCSV.Text.Trim()) || string.IsNullOrEmpty(this.textBoxCSVNewLine.Text.Trim())))
            {
                message = ResourceStrings.GetString(-2104252084);
            }
        }
        else if (this.tabControlForm.SelectedTab == this.tabPageDatabase)
        {
            // Only server mode needs a database path; local mode has nothing to validate on this
            // tab.
            if (this.rbServerDatabase.Checked && string.IsNullOrEmpty(this.textBoxDatabase.Text.Trim()))
            {
                message = ResourceStrings.GetString(-2104251752);
            }
        }
        else if (this.tabControlForm.SelectedTab == this.tabPageKiosk)
        {
            bool isValid = true;

            // Empty numeric fields are allowed; only non-empty text must parse. Height accepts
            // decimals parsed with the current culture's separators, so "12.5" passes where '.' is
            // the decimal separator.
            if (!string.IsNullOrEmpty(this.textBoxHeight.Text.Trim()))
            {
                decimal doubleValue;
                bool isDouble = decimal.TryParse(this.textBoxHeight.Text.Trim(), out doubleValue);
                if (!isDouble)
                {
                    message = ResourceStrings.GetString(-2104251693);
                    isValid = false;
                }
            }

            // Input port must be a whole number in Int32 range: "80" passes, while "80.5" or
            // "99999999999" fails and produces this message.
            if (isValid && !string.IsNullOrEmpty(this.textBoxInputPort.Text.Trim()))
            {
                int intValue;
                bool isInt = int.TryParse(this.textBoxInputPort.Text.Trim(), out intValue);
                if (!isInt)
                {
                    message = ResourceStrings.GetString(-2104251872);
                    isValid = false;
                }
            }

            // Width follows the same integer rule and is checked only when every earlier Kiosk
            // check passed.
            if (isValid && !string.IsNullOrEmpty(this.textBoxWidth.Text.Trim()))
            {
                int intValue;
                bool isInt = int.TryParse(this.textBoxWidth.Text.Trim(), out intValue);
                if (!isInt)
                {
                    message = ResourceStrings.GetString(-2104251817);
                    isValid = false;
                }
            }

            // The voted-house timer uses the same integer rule, again only after the earlier
            // checks passed.
            if (isValid && !string.IsNullOrEmpty(this.textBoxVotedHouseTimer.Text.Trim()))
            {
                int intValue;
                bool isInt = int.TryParse(this.textBoxVotedHouseTimer.Text.Trim(), out intValue);
                if (!isInt)
                {
                    message = ResourceStrings.GetString(-2104251462);
                    isValid = false;
                }
            }

            // Output port is the last Kiosk check; an earlier failure skips it.
            if (isValid && !string.IsNullOrEmpty(this.textBoxOutputPort.Text.Trim()))
            {
                int intValue;
                bool isInt = int.TryParse(this.textBoxOutputPort.Text.Trim(), out intValue);
                if (!isInt)
                {
                    message = ResourceStrings.GetString(-2104251408);
                    isValid = false;
                }
            }
        }

        return message;
    }

    /// <summary>
    /// Maps a checkbox or radio state to one of two stored strings; FormLoad compares stored values
    /// against the same true string, so both sides must keep using these two resource ids.
    /// </summary>
    private string ToParameterValue(bool isChecked)
    {
        return isChecked ? ResourceStrings.GetString(-2104245549) : ResourceStrings.GetString(-2104245525);
    }

    /// <summary>
    /// Upserts one parameter: looks it up by key, inserts a new row with the given name and value
    /// when none exists, and otherwise updates only the value of the existing row. A null value, as
    /// passed for an empty combo box selection, is written as is.
    /// </summary>
    private void SaveParameter(string key, string name, string value)
    {
        Parameters sparameter = this.parametersBDL.SelectBy(key);
        if (sparameter == null)
        {
            sparameter = new Parameters();
            sparameter.Name = name;
            sparameter.Value = value;
            this.parametersBDL.Insert(sparameter);
        }
        else
        {
            sparameter.Value = value;
            this.parametersBDL.Update(sparameter);
        }
    }

    /// <summary>
    /// Returns the stored value for key, or an empty string when no row exists, so callers can
    /// assign the result straight to a TextBox.
    /// </summary>
    private string GetParameterText(string key)
    {
        Parameters sparameter = this.parametersBDL.SelectBy(key);
        return sparameter == null ? string.Empty : sparameter.Value;
    }

    /// <summary>
    /// Validates, writes only the settings of the selected tab, and reports the outcome in a
    /// message box. Any exception from validation or storage is caught and shown with a prefix;
    /// writes already made before it stay in place.
    /// </summary>
    private void ButtonSaveClick(object sender, EventArgs e)
    {
        try
        {
            // Trimming makes a message consisting only of whitespace count as no error.
            string message = this.GetErrors().Trim();
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(message, ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // In restricted mode validation has already run for whichever tab is shown, but only
            // the connection settings are stored, and the method returns before any parameter is
            // written.
            if (this.restartPending)
            {
                this.StoreConnectionSettings();
                MessageBox.Show(ResourceStrings.GetString(-2104251437), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Each of the two if-chains matches at most one tab, since only one tab is selected:
            // General and Kiosk are handled here, Photos, Export and Database in the chain below.
            if (this.tabControlForm.SelectedTab == this.tabPageGeneral)
            {
                this.SaveParameter(ResourceStrings.GetString(-2104251627), TextConstants.ResourceText01, this.textBoxPrimaryValue.Text.Trim());
                this.SaveParameter(ResourceStrings.GetString(-2104251639), TextConstants.ResourceText02, this.textBoxSecondFolder.Text.Trim());
                this.SaveParameter(ResourceStrings.GetString(-2104251540), TextConstants.ResourceText03, this.ToParameterValue(this.checkBoxUseBackup.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104251559), TextConstants.ResourceText04, this.ToParameterValue(this.rbFullReport.Checked));

                // The voters-list parameter is upserted inline rather than through SaveParameter.
                // With neither option checked, as FormLoad leaves them when no row exists, an
                // insert stores the true string while an update would store the false string.
                Parameters sparameterVotersList = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104243083));
                if (sparameterVotersList == null)
                {
                    sparameterVotersList = new Parameters();
                    sparameterVotersList.Name = TextConstants.ResourceText32;
                    sparameterVotersList.Value = this.ToParameterValue(!this.rbVotersListDisabled.Checked);
                    this.parametersBDL.Insert(sparameterVotersList);
                }
                else
                {
                    sparameterVotersList.Value = this.ToParameterValue(this.rbVotersListEnabled.Checked);
                    this.parametersBDL.Update(sparameterVotersList);
                }

                this.SaveParameter(ResourceStrings.GetString(-2104254857), TextConstants.ResourceText06, this.ToParameterValue(this.checkBoxShowConstanceInDeviceOffline.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104256251), TextConstants.ResourceText07, this.ToParameterValue(this.checkBoxPrintVotingBallotsEnabled.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104254889), TextConstants.ResourceText05, this.textBoxVotingBallotFolder.Text.Trim());
                this.SaveParameter(ResourceStrings.GetString(-2104249154), TextConstants.ResourceText08, this.ToParameterValue(this.checkBoxShowPhotoInHouse.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104249093), TextConstants.ResourceText09, this.ToParameterValue(this.checkBoxShowNamesVoters.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104249311), TextConstants.ResourceText10, this.ToParameterValue(this.checkBoxShowPhotoInVoting.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104249239), TextConstants.ResourceText11, this.ToParameterValue(this.checkBoxShowConstanceVoters.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104248915), TextConstants.ResourceText12, this.ToParameterValue(this.checkBoxPrintCVotingStatusEnabled.Checked));
                // An empty combo selection passes null to SaveParameter instead of an empty
                // string.
                this.SaveParameter(ResourceStrings.GetString(-2104242471), TextConstants.ResourceText13, this.comboBoxShowRoom.SelectedItem != null ? this.comboBoxShowRoom.SelectedItem.ToString() : null);
                this.SaveParameter(ResourceStrings.GetString(-2104242625), TextConstants.ResourceText14, this.comboBoxShowFloor.SelectedItem != null ? this.comboBoxShowFloor.SelectedItem.ToString() : null);
                this.SaveParameter(ResourceStrings.GetString(-2104242658), TextConstants.ResourceText15, this.comboBoxShowBuilding.SelectedItem != null ? this.comboBoxShowBuilding.SelectedItem.ToString() : null);
                this.SaveParameter(ResourceStrings.GetString(-2104242569), TextConstants.ResourceText16, this.comboBoxShowDepartment.SelectedItem != null ? this.comboBoxShowDepartment.SelectedItem.ToString() : null);
            }
            else if (this.tabControlForm.SelectedTab == this.tabPageKiosk)
            {
                // Kiosk values are stored as trimmed text; the numeric ones were already checked
                // by GetErrors, and empty text is stored as empty.
                this.SaveParameter(ResourceStrings.GetString(-2104248878), TextConstants.ResourceText17, this.textBoxHeight.Text.Trim());
                this.SaveParameter(ResourceStrings.GetString(-2104231220), TextConstants.ResourceText18, this.textBoxInputPort.Text.Trim());
                this.SaveParameter(ResourceStrings.GetString(-2104248892), TextConstants.ResourceText19, this.textBoxWidth.Text.Trim());
                this.SaveParameter(ResourceStrings.GetString(-2104249034), TextConstants.ResourceText20, this.ToParameterValue(this.checkBoxVotedHouseTimerEnabled.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104249044), TextConstants.ResourceText21, this.textBoxVotedHouseTimer.Text.Trim());
                this.SaveParameter(ResourceStrings.GetString(-2104249057), TextConstants.ResourceText22, this.ToParameterValue(this.checkBoxGreetingTimerEnabled.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104249078), TextConstants.ResourceText23, this.textBoxGreetingTimer.Text.Trim());
                this.SaveParameter(ResourceStrings.GetString(-2104248966), TextConstants.ResourceText24, this.ToParameterValue(this.checkBoxOutputPortEnabled.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104248984), TextConstants.ResourceText25, this.textBoxOutputPort.Text.Trim());
            }

            // A separate chain for the remaining three tabs, so at most one tab branch runs per
            // save.
            if (this.tabControlForm.SelectedTab == this.tabPagePhotos)
            {
                this.SaveParameter(ResourceStrings.GetString(-2104249005), TextConstants.ResourceText34, this.ToParameterValue(this.checkBoxShowHouseFlyer.Checked));
                this.SaveParameter(ResourceStrings.GetString(-2104248655), TextConstants.ResourceText35, this.ToParameterValue(this.checkBoxShowScanerPhoto.Checked));
            }
            else if (this.tabControlForm.SelectedTab == this.tabPageExportData)
            {
                this.SaveParameter(ResourceStrings.GetString(-2104248681), TextConstants.ResourceText26, this.ToParameterValue(this.rbExportDataCsvEnabled.Checked));

                // CSV field values are written only in CSV mode, so switching to database export
                // keeps the previously stored CSV values.
                if (this.rbExportDataCsvEnabled.Checked)
                {
                    this.SaveParameter(ResourceStrings.GetString(-2104248690), TextConstants.ResourceText27, this.textBoxCandidateCSV.Text.Trim());
                    this.SaveParameter(ResourceStrings.GetString(-2104248583), TextConstants.ResourceText28, this.textBoxDeviceCSV.Text.Trim());
                    this.SaveParameter(ResourceStrings.GetString(-2104248620), TextConstants.ResourceText29, this.textBoxOriginCSV.Text.Trim());
                    this.SaveParameter(ResourceStrings.GetString(-2104248613), TextConstants.ResourceText30, this.textBoxDestinationCSV.Text.Trim());
                    this.SaveParameter(ResourceStrings.GetString(-2104248630), TextConstants.ResourceText31, this.textBoxCSVNewLine.Text.Trim());
                }
            }
            else if (this.tabControlForm.SelectedTab == this.tabPageDatabase)
            {
                // Database settings go to application settings, not parameter rows, and get their
                // own message, which is why the generic success message below is skipped for this
                // tab.
                this.StoreConnectionSettings();
                MessageBox.Show(ResourceStrings.GetString(-2104251437), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (this.tabControlForm.SelectedTab != this.tabPageDatabase)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104245746), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {
            // The exception message is appended to a resource prefix and shown without caption or
            // icon.
            MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message);
        }
    }

    /// <summary>
    /// Writes the database mode to application settings. Local mode writes only the mode key with
    /// the true string and leaves any stored connection string untouched; server mode first writes
    /// the connection string built from the Database text box, then the mode key with the false
    /// string.
    /// </summary>
    private void StoreConnectionSettings()
    {
        if (this.rbLocalDatabase.Checked)
        {
            string serverModeKey = ResourceStrings.GetString(-2104248794);
            string serverModeValue = ResourceStrings.GetString(-2104245549);
            Utility.Utility.AddUpdateAppSettings(serverModeKey, serverModeValue);
            return;
        }

        string connectionKey = ResourceStrings.GetString(-2104248814);
        string connectionString = this.BuildConnectionString();
        Utility.Utility.AddUpdateAppSettings(connectionKey, connectionString);

        string modeKey = ResourceStrings.GetString(-2104248794);
        string modeValue = ResourceStrings.GetString(-2104245525);
        Utility.Utility.AddUpdateAppSettings(modeKey, modeValue);
    }

    /// <summary>
    /// Loads every tab from storage on first show. In restricted mode it selects the Database tab
    /// and loads only its settings, leaving the other tabs at their designer defaults. Otherwise
    /// each setting is read by the same key ButtonSaveClick writes, with a fallback when no row
    /// exists, and the photos are loaded last.
    /// </summary>
    private void FormLoad(object sender, EventArgs e)
    {
        if (this.restartPending)
        {
            this.tabControlForm.SelectedTab = this.tabPageDatabase;

            this.LoadDatabaseSettings();

            return;
        }

        this.textBoxPrimaryValue.Text = this.GetParameterText(ResourceStrings.GetString(-2104251627));
        this.textBoxSecondFolder.Text = this.GetParameterText(ResourceStrings.GetString(-2104251639));

        Parameters sparameterUseBackup = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104251540));
        // Fallbacks when no row exists differ by setting: backup is on by default, while most
        // checkboxes default to off. A stored value other than the true string reads as off.
        this.checkBoxUseBackup.Checked = sparameterUseBackup != null ? sparameterUseBackup.Value == ResourceStrings.GetString(-2104245549) : true;

        Parameters sparameterShowConstancesNeeded = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104251559));
        // With no row, partial report is selected; with a stored value matching neither string,
        // both report options end up unchecked.
        this.rbFullReport.Checked = sparameterShowConstancesNeeded != null ? sparameterShowConstancesNeeded.Value == ResourceStrings.GetString(-2104245549) : false;
        this.rbPartialReport.Checked = sparameterShowConstancesNeeded != null ? sparameterShowConstancesNeeded.Value == ResourceStrings.GetString(-2104245525) : true;

        Parameters sparameterHouseFlyer = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104249005));
        this.checkBoxShowHouseFlyer.Checked = sparameterHouseFlyer != null ? sparameterHouseFlyer.Value == ResourceStrings.GetString(-2104245549) : false;

        Parameters sparameterShowScanerPhoto = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104248655));
        this.checkBoxShowScanerPhoto.Checked = sparameterShowScanerPhoto != null ? sparameterShowScanerPhoto.Value == ResourceStrings.GetString(-2104245549) : false;

        Parameters sparameterShowConstance = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104254857));
        this.checkBoxShowConstanceInDeviceOffline.Checked = sparameterShowConstance != null ? sparameterShowConstance.Value == ResourceStrings.GetString(-2104245549) : false;

        Parameters sparameterPrintVotingBallotsEnabled = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104256251));
        // Printing ballots defaults to on when no row exists.
        this.checkBoxPrintVotingBallotsEnabled.Checked = sparameterPrintVotingBallotsEnabled != null ? sparameterPrintVotingBallotsEnabled.Value == ResourceStrings.GetString(-2104245549) : true;

        this.textBoxVotingBallotFolder.Text = this.GetParameterText(ResourceStrings.GetString(-2104254889));

        Parameters sparameterShowPhotoHouse = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104249154));
        // Setting this box raises CheckBoxShowPhotoInHouseCheckedChanged when the value changes,
        // which overwrites and locks the three dependent boxes; the lines below then reapply their
        // stored values, but their Enabled state stays as the cascade left it. Example: house
        // stored on, names stored off: the cascade checks and disables names, voting and
        // constance; setting names off re-enables voting and constance, while names stays
        // disabled.
        this.checkBoxShowPhotoInHouse.Checked = sparameterShowPhotoHouse != null ? sparameterShowPhotoHouse.Value == ResourceStrings.GetString(-2104245549) : false;

        Parameters sparameterShowNamesVoters = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104249093));
        this.checkBoxShowNamesVoters.Checked = sparameterShowNamesVoters != null ? sparameterShowNamesVoters.Value == ResourceStrings.GetString(-2104245549) : false;

        Parameters sparameterShowPhotoVoting = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104249311));
        this.checkBoxShowPhotoInVoting.Checked = sparameterShowPhotoVoting != null ? sparameterShowPhotoVoting.Value == ResourceStrings.GetString(-2104245549) : false;

        Parameters sparameterShowConstanceVoters = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104249239));
        this.checkBoxShowConstanceVoters.Checked = sparameterShowConstanceVoters != null ? sparameterShowConstanceVoters.Value == ResourceStrings.GetString(-2104245549) : false;

        Parameters sparameterPrintCVotingStatusEnabled = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104248915));
        this.checkBoxPrintCVotingStatusEnabled.Checked = sparameterPrintCVotingStatusEnabled != null ? sparameterPrintCVotingStatusEnabled.Value == ResourceStrings.GetString(-2104245549) : false;

        this.textBoxHeight.Text = this.GetParameterText(ResourceStrings.GetString(-2104248878));
        this.textBoxInputPort.Text = this.GetParameterText(ResourceStrings.GetString(-2104231220));
        this.textBoxWidth.Text = this.GetParameterText(ResourceStrings.GetString(-2104248892));
        this.textBoxVotedHouseTimer.Text = this.GetParameterText(ResourceStrings.GetString(-2104249044));
        this.textBoxGreetingTimer.Text = this.GetParameterText(ResourceStrings.GetString(-2104249078));
        this.textBoxOutputPort.Text = this.GetParameterText(ResourceStrings.GetString(-2104248984));

        Parameters sparameterVotedHouseTimerEnabled = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104249034));
        // Here a missing row reads as off through the && short-circuit rather than a ternary
        // fallback.
        this.checkBoxVotedHouseTimerEnabled.Checked = sparameterVotedHouseTimerEnabled != null && sparameterVotedHouseTimerEnabled.Value == ResourceStrings.GetString(-2104245549);
        if (this.checkBoxVotedHouseTimerEnabled.Checked)
        {
            this.textBoxVotedHouseTimer.Enabled = true;
        }
        else
        {
            this.textBoxVotedHouseTimer.Enabled = true;
        }

        Parameters sparameterGreetingTimerEnabled = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104249057));
        this.checkBoxGreetingTimerEnabled.Checked = sparameterGreetingTimerEnabled != null && sparameterGreetingTimerEnabled.Value == ResourceStrings.GetString(-2104245549);
        if (this.checkBoxGreetingTimerEnabled.Checked)
        {
            this.textBoxGreetingTimer.Enabled = true;
        }
        else
        {
            this.textBoxGreetingTimer.Enabled = true;
        }

        Parameters sparameterOutputPortEnabled = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104248966));
        this.checkBoxOutputPortEnabled.Checked = sparameterOutputPortEnabled != null && sparameterOutputPortEnabled.Value == ResourceStrings.GetString(-2104245549);
        if (this.checkBoxOutputPortEnabled.Checked)
        {
            this.textBoxOutputPort.Enabled = true;
        }
        else
        {
            this.textBoxOutputPort.Enabled = true;
        }

        Parameters sparameterVotersListEnabled = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104243083));
        // With no stored row both voters-list options stay unchecked; ButtonSaveClick handles that
        // state when it first inserts the row.
        this.rbVotersListEnabled.Checked = sparameterVotersListEnabled != null ? sparameterVotersListEnabled.Value == ResourceStrings.GetString(-2104245549) : false;
        this.rbVotersListDisabled.Checked = sparameterVotersListEnabled != null ? sparameterVotersListEnabled.Value == ResourceStrings.GetString(-2104245525) : false;

        Parameters sparameterExportResultsEnabled = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104248681));
        // Export defaults to the database option when no row exists, matching the designer's
        // initial check.
        this.rbExportDataCsvEnabled.Checked = sparameterExportResultsEnabled != null ? sparameterExportResultsEnabled.Value == ResourceStrings.GetString(-2104245549) : false;
        this.rbExportDataDatabaseEnabled.Checked = sparameterExportResultsEnabled != null ? sparameterExportResultsEnabled.Value == ResourceStrings.GetString(-2104245525) : true;
        // Setting rbExportDataCsvEnabled raises ExportDataCsvCheckedChanged only when its value
        // changes, so the panel state is also set here for the case where it stays at its default.
        if (!this.rbExportDataCsvEnabled.Checked)
        {
            this.panelExportCSVOptions.Enabled = false;
        }
        else
        {
            this.panelExportCSVOptions.Enabled = true;
        }

        this.textBoxOriginCSV.Text = this.GetParameterText(ResourceStrings.GetString(-2104248620));
        this.textBoxDestinationCSV.Text = this.GetParameterText(ResourceStrings.GetString(-2104248613));
        this.textBoxCandidateCSV.Text = this.GetParameterText(ResourceStrings.GetString(-2104248690));
        this.textBoxDeviceCSV.Text = this.GetParameterText(ResourceStrings.GetString(-2104248583));
        // The second device box is filled from the same parameter key as textBoxDeviceCSV, so both
        // start with the same text.
        this.textBoxDevice2.Text = this.GetParameterText(ResourceStrings.GetString(-2104248583));
        this.textBoxCSVNewLine.Text = this.GetParameterText(ResourceStrings.GetString(-2104248630));

        Parameters scomboBoxShowRoom = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104242471));
        // With no stored row the first designer item is selected; otherwise the stored text is
        // matched against the items through SelectedItem.
        if (scomboBoxShowRoom == null)
        {
            this.comboBoxShowRoom.SelectedIndex = 0;
        }
        else
        {
            this.comboBoxShowRoom.SelectedItem = scomboBoxShowRoom.Value;
        }

        Parameters scomboBoxShowFloor = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104242625));
        if (scomboBoxShowFloor == null)
        {
            this.comboBoxShowFloor.SelectedIndex = 0;
        }
        else
        {
            this.comboBoxShowFloor.SelectedItem = scomboBoxShowFloor.Value;
        }

        Parameters scomboBoxShowBuilding = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104242658));
        if (scomboBoxShowBuilding == null)
        {
            this.comboBoxShowBuilding.SelectedIndex = 0;
        }
        else
        {
            this.comboBoxShowBuilding.SelectedItem = scomboBoxShowBuilding.Value;
        }

        Parameters scomboBoxShowDepartment = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104242569));
        if (scomboBoxShowDepartment == null)
        {
            this.comboBoxShowDepartment.SelectedIndex = 0;
        }
        else
        {
            this.comboBoxShowDepartment.SelectedItem = scomboBoxShowDepartment.Value;
        }

        // Each attachment lookup runs before its image load, because the load reads the record
        // field the lookup has just set.
        this.LoadDatabaseSettings();
        this.LoadCandidatePhotoAttachment();
        this.LoadCandidatePhoto();
        this.LoadScanerPhotoAttachment();
        this.LoadScanerPhoto();
    }

    /// <summary>
    /// Fills the Database tab: the generated path, the database path taken from the stored
    /// connection string, and the mode options. Local is checked when the stored mode equals the
    /// string StoreConnectionSettings writes for local mode; a value matching neither string leaves
    /// both options unchecked, which UpdateServerModeControls treats as server mode.
    /// </summary>
    private void LoadDatabaseSettings()
    {
        this.textBoxPath.Text = this.ModelBuilder();
        this.textBoxDatabase.Text = this.GetServerDatabasePath();

        string useServerMode = DAL.Helper.ConnectionHelper.GetUseServerModeParameter();
        this.rbLocalDatabase.Checked = useServerMode == ResourceStrings.GetString(-2104245549);
        this.rbServerDatabase.Checked = useServerMode == ResourceStrings.GetString(-2104245525);

        // Called explicitly because the radio CheckedChanged handlers fire only on an actual
        // change.
        this.UpdateServerModeControls();
    }

    /// <summary>
    /// Wraps the Database text box content, as typed, between two resource strings; shared by
    /// StoreConnectionSettings and ButtonTestConnectionClick, so the tested string is the one that
    /// gets stored.
    /// </summary>
    private string BuildConnectionString()
    {
        string connectionString = string.Empty;

        connectionString = ResourceStrings.GetString(-2104248720) + this.textBoxDatabase.Text + ResourceStrings.GetString(-2104248733);

        return connectionString;
    }

    /// <summary>
    /// Builds the display path: the application base directory plus a resource suffix, with its
    /// root stripped and the machine name placed in front. Example: base C:\App\ gives root C:\ and
    /// remainder App\ plus the suffix, so the result is prefix, machine name, separator, then App\
    /// and the suffix. Replace removes every occurrence of the root text, not just the leading one.
    /// </summary>
    private string ModelBuilder()
    {
        string database = string.Empty;

        string databasePath = System.AppDomain.CurrentDomain.BaseDirectory + ResourceStrings.GetString(-2104248762);
        string rootPath = Path.GetPathRoot(databasePath);
        string path = databasePath.Replace(rootPath, string.Empty);
        database = ResourceStrings.GetString(-2104248390) + Environment.MachineName + ResourceStrings.GetString(-2104254935) + path;

        return database;
    }

    /// <summary>
    /// Reads the stored connection string from application settings and extracts one key's value
    /// from it for display in the Database text box.
    /// </summary>
    private string GetServerDatabasePath()
    {
        string databasePath = string.Empty;

        string connectionKey = ResourceStrings.GetString(-2104248814);
        string connectionString = Utility.Utility.GetAppSettings(connectionKey);
        databasePath = Utility.Utility.GetKeyValueFromConnectionString(ResourceStrings.GetString(-2104248403), connectionString);

        return databasePath;
    }

    /// <summary>
    /// Replaces the ballot folder text with whatever the folder dialog helper returns, starting
    /// from no initial folder.
    /// </summary>
    private void AddVotingBallotFolder()
    {
        this.textBoxVotingBallotFolder.Text = UtilityWinForms.GetFolderFromFileDialog(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Opens the folder dialog at the second folder already stored as a parameter, not at the text
    /// currently in the box, so an unsaved edit does not change where the dialog starts.
    /// </summary>
    private void AddSecondFolder()
    {
        string path = string.Empty;

        Parameters sparameter = this.parametersBDL.SelectBy(ResourceStrings.GetString(-2104251639));
        if (sparameter != null && sparameter.Value != string.Empty)
        {
            path = sparameter.Value;
        }

        this.textBoxSecondFolder.Text = UtilityWinForms.GetFolderFromFileDialog(string.Empty, path, string.Empty);
    }

    /// <summary>
    /// Keeps the CSV options panel enabled only while CSV export is selected; it also fires when
    /// the radio is unchecked because the other option was chosen.
    /// </summary>
    private void ExportDataCsvCheckedChanged(object sender, EventArgs e)
    {
        if (!this.rbExportDataCsvEnabled.Checked)
        {
            this.panelExportCSVOptions.Enabled = false;
            return;
        }

        this.panelExportCSVOptions.Enabled = true;
    }

    private void ButtonSecondFolderClick(object sender, EventArgs e)
    {
        this.AddSecondFolder();
    }

    private void ButtonCancelClick(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The path box is always disabled, so this button is how its text is taken.
    /// </summary>
    private void ButtonCopyPathClick(object sender, EventArgs e)
    {
        Clipboard.SetText(this.textBoxPath.Text);
    }

    /// <summary>
    /// Local mode disables the database path box and the connection test; server mode enables both.
    /// The generated path box stays disabled in either mode.
    /// </summary>
    private void UpdateServerModeControls()
    {
        if (this.rbLocalDatabase.Checked)
        {
            this.textBoxPath.Enabled = false;
            this.textBoxDatabase.Enabled = false;
            this.buttonTestConnection.Enabled = false;
            return;
        }

        this.textBoxPath.Enabled = false;
        this.textBoxDatabase.Enabled = true;
        this.buttonTestConnection.Enabled = true;
    }

    /// <summary>
    /// Both radio handlers call the same update, so the controls follow whichever option is checked
    /// after the change.
    /// </summary>
    private void RadioButtonLocalDatabaseCheckedChanged(object sender, EventArgs e)
    {
        this.UpdateServerModeControls();
    }

    private void RadioButtonServerDatabaseCheckedChanged(object sender, EventArgs e)
    {
        this.UpdateServerModeControls();
    }

    /// <summary>
    /// Opens and immediately closes a SQLite connection with the string that would be stored; any
    /// exception, including one from building the connection, shows the failure message, and
    /// nothing is saved.
    /// </summary>
    private void ButtonTestConnectionClick(object sender, EventArgs e)
    {
        string database = this.BuildConnectionString();

        try
        {
            SQLiteConnection sqlite_conn = new SQLiteConnection(database);
            sqlite_conn.Open();
            sqlite_conn.Close();

            MessageBox.Show(ResourceStrings.GetString(-2104248417), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch
        {
            MessageBox.Show(ResourceStrings.GetString(-2104248351), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void ButtonVotingBallotFolderClick(object sender, EventArgs e)
    {
        this.AddVotingBallotFolder();
    }

    /// <summary>
    /// Checking the house photo option checks and locks the three voter display options; unchecking
    /// it clears and unlocks them rather than restoring their earlier state. Setting
    /// checkBoxShowNamesVoters here also raises its own handler when its value changes.
    /// </summary>
    private void UpdateShowPhotoInHouseOptions()
    {
        if (this.checkBoxShowPhotoInHouse.Checked)
        {
            this.checkBoxShowNamesVoters.Checked = true;
            this.checkBoxShowNamesVoters.Enabled = false;
            this.checkBoxShowPhotoInVoting.Checked = true;
            this.checkBoxShowPhotoInVoting.Enabled = false;
            this.checkBoxShowConstanceVoters.Checked = true;
            this.checkBoxShowConstanceVoters.Enabled = false;

            return;
        }

        this.checkBoxShowNamesVoters.Checked = false;
        this.checkBoxShowNamesVoters.Enabled = true;
        this.checkBoxShowPhotoInVoting.Checked = false;
        this.checkBoxShowPhotoInVoting.Enabled = true;
        this.checkBoxShowConstanceVoters.Checked = false;
        this.checkBoxShowConstanceVoters.Enabled = true;
    }

    /// <summary>
    /// The same rule one level down: names on forces photo-in-voting and constance on and locked;
    /// names off clears and unlocks both.
    /// </summary>
    private void UpdateShowNamesVotersOptions()
    {
        if (this.checkBoxShowNamesVoters.Checked)
        {
            this.checkBoxShowPhotoInVoting.Checked = true;
            this.checkBoxShowPhotoInVoting.Enabled = false;
            this.checkBoxShowConstanceVoters.Checked = true;
            this.checkBoxShowConstanceVoters.Enabled = false;

            return;
        }

        this.checkBoxShowPhotoInVoting.Checked = false;
        this.checkBoxShowPhotoInVoting.Enabled = true;
        this.checkBoxShowConstanceVoters.Checked = false;
        this.checkBoxShowConstanceVoters.Enabled = true;
    }

    /// <summary>
    /// Wired in InitializeComponent; it runs when FormLoad sets the box as well as on user clicks.
    /// </summary>
    private void CheckBoxShowPhotoInHouseCheckedChanged(object sender, EventArgs e)
    {
        this.UpdateShowPhotoInHouseOptions();
    }

    private void CheckBoxShowNamesVotersCheckedChanged(object sender, EventArgs e)
    {
        this.UpdateShowNamesVotersOptions();
    }

    /// <summary>
    /// Loads the candidate photo attachment.
    /// </summary>
    private void LoadCandidatePhotoAttachment()
    {
        // Looks up the candidate attachment by the same marker pair ButtonCandidatePhotoClick
        // passes to TakePicture; a missing record becomes an empty one, so LoadCandidatePhoto sees
        // an empty path and shows nothing.
        Attached_files sattachedFile = this.attached_filesBDL.SelectBy(TextConstants.ResultCodeOne, TextConstants.ResourceText36);
        this.attached_filesPhoto1 = sattachedFile != null ? sattachedFile : new Attached_files();
    }

    /// <summary>
    /// Loads the candidate photo.
    /// </summary>
    private void LoadCandidatePhoto()
    {
        // Image.FromFile keeps the file open until the image is disposed, which
        // RemoveCandidatePhotoAttachment does. A missing file leaves the field null and the
        // picture box unchanged.
        if (this.attached_filesPhoto1 != null && !string.IsNullOrEmpty(this.attached_filesPhoto1.Path))
        {
            this.candidatePhotoImage = null;
            FileInfo scandidatePhotoFile = new FileInfo(this.attached_filesPhoto1.Path);
            if (scandidatePhotoFile.Exists)
            {
                this.candidatePhotoImage = Image.FromFile(scandidatePhotoFile.FullName);
                this.pictureBoxCandidatePhoto.Image = this.candidatePhotoImage;
            }
        }
    }

    /// <summary>
    /// Loads the scaner photo attachment.
    /// </summary>
    private void LoadScanerPhotoAttachment()
    {
        // Same lookup for the scanner photo, with the marker pair that ButtonScanerPhotoClick
        // uses.
        Attached_files sattachedFile = this.attached_filesBDL.SelectBy(TextConstants.ResultCodeTwo, TextConstants.ResultMessage);
        this.attached_filesPhoto2 = sattachedFile != null ? sattachedFile : new Attached_files();
    }

    /// <summary>
    /// Loads the scaner photo.
    /// </summary>
    private void LoadScanerPhoto()
    {
        // Same loading rule as LoadCandidatePhoto, applied to the scanner image and its picture
        // box.
        if (this.attached_filesPhoto2 != null && !string.IsNullOrEmpty(this.attached_filesPhoto2.Path))
        {
            this.scanerPhotoImage = null;
            FileInfo sscanerPhotoFile = new FileInfo(this.attached_filesPhoto2.Path);
            if (sscanerPhotoFile.Exists)
            {
                this.scanerPhotoImage = Image.FromFile(sscanerPhotoFile.FullName);
                this.pictureBoxScanerImage.Image = this.scanerPhotoImage;
            }
        }
    }

    /// <summary>
    /// Attaches or replaces the photo for one marker pair and shows it. The image parameter is
    /// passed by ref to the form's image field, so assigning it updates candidatePhotoImage or
    /// scanerPhotoImage directly. With no usable record a new file is attached; with a record whose
    /// file exists the user is asked first; with a record whose file is gone it is replaced without
    /// asking. Answering No changes nothing.
    /// </summary>
    private void TakePicture(PictureBox pictureBox, ref Image image, int markerTypeId, string markerValue, string buttonText, string typeFile)
    {
        try
        {
            // Attaching is blocked when parameter six is enabled but its value is empty; the user
            // is told and no record is looked up.
            bool isParameterEnabled = ApplicationHelper.IsParameterSixEnabled();
            string parameterValue = ApplicationHelper.GetParameterValue();
            if (isParameterEnabled && string.IsNullOrEmpty(parameterValue))
            {
                MessageBox.Show(ResourceStrings.GetString(-2104248521), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Attached_files attachment = this.attached_filesBDL.SelectBy(markerTypeId, markerValue);
            if (attachment == null)
            {
                attachment = new Attached_files();
            }

            bool replaceAttachment = false;
            bool hasAttachment = false;
            // A record counts as existing only with a non-zero Id and a non-empty path; the empty
            // record from the fallback above fails this test and goes to the attach branch.
            if (attachment != null && attachment.Id != 0 && !string.IsNullOrEmpty(attachment.Path))
            {
                hasAttachment = true;
                FileInfo attachedFile = new FileInfo(attachment.Path);
                if (attachedFile.Exists)
                {
                    DialogResult dialogResult = MessageBox.Show(ResourceStrings.GetString(-2104250193), ResourceStrings.GetString(-2104242511), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        replaceAttachment = true;
                    }
                }
                else
                {
                    replaceAttachment = true;
                }
            }

            if (!hasAttachment)
            {
                string fileName = string.Empty;
                // AttachFile saves the new record; the form then re-reads it by marker to get the
                // path of the stored file and load it.
                AttachingFileResult result = this.attached_filesBDL.AttachFile(fileName, buttonText, Application.StartupPath, markerValue, markerTypeId, typeFile);
                // When AttachFile reports the record was not saved, no message is shown and the
                // picture box is untouched.
                if (result.SavedIntoToDatabase)
                {
                    attachment = this.attached_filesBDL.SelectBy(markerTypeId, markerValue);
                    if (attachment != null && !string.IsNullOrEmpty(attachment.Path))
                    {
                        image = null;
                        FileInfo newFile = new FileInfo(attachment.Path);
                        if (newFile.Exists)
                        {
                            image = Image.FromFile(newFile.FullName);
                            pictureBox.Image = image;
                        }
                    }

                    MessageBox.Show(result.Message, ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (replaceAttachment)
            {
                // The displayed image is released before replacement so its file is no longer held
                // open by Image.FromFile and can be deleted below. Only the two marker values used
                // by the photo buttons select a release method.
                if (markerValue == TextConstants.ResourceText36)
                {
                    this.RemoveCandidatePhotoAttachment();
                }
                else if (markerValue == TextConstants.ResultMessage)
                {
                    this.RemoveScanerPhotoAttachment();
                }

                // The old path is captured before attachment is reassigned to the new record.
                string oldPath = attachment.Path;
                string fileName = string.Empty;
                AttachingFileResult result = this.attached_filesBDL.AttachFile(fileName, buttonText, Application.StartupPath, markerValue, markerTypeId, typeFile);
                if (result.SavedIntoToDatabase)
                {
                    // The old record is deleted only after AttachFile has saved the new one, so
                    // the SelectBy below on the same marker returns only the new record.
                    this.attached_filesBDL.Delete(attachment.Id);
                    attachment = this.attached_filesBDL.SelectBy(markerTypeId, markerValue);
                    if (attachment == null)
                    {
                        attachment = new Attached_files();
                    }

                    // The old file is deleted only when keeping files on disk is disabled and the
                    // new record points elsewhere; if both share a path, deleting it would remove
                    // the new photo.
                    if (!ApplicationHelper.IsKeepFilesOnDiskEnabled() && oldPath != attachment.Path)
                    {
                        FileInfo oldFile = new FileInfo(oldPath);
                        if (oldFile.Exists)
                        {
                            oldFile.Delete();
                        }
                    }

                    if (!string.IsNullOrEmpty(attachment.Path))
                    {
                        image = null;
                        FileInfo newFile = new FileInfo(attachment.Path);
                        if (newFile.Exists)
                        {
                            image = Image.FromFile(newFile.FullName);
                            pictureBox.Image = image;
                        }
                    }

                    MessageBox.Show(result.Message, ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (File.Exists(oldPath))
                {
                    image = Image.FromFile(oldPath);
                    pictureBox.Image = image;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Removes the candidate photo attachment.
    /// </summary>
    private void RemoveCandidatePhotoAttachment()
    {
        // Disposes the held image and clears the picture box, releasing the file handle kept by
        // Image.FromFile; does nothing when neither an image nor a displayed picture is present.
        if (this.candidatePhotoImage != null || this.pictureBoxCandidatePhoto.Image != null)
        {
            if (this.candidatePhotoImage != null)
            {
                this.candidatePhotoImage.Dispose();
            }

            this.candidatePhotoImage = null;
            if (this.pictureBoxCandidatePhoto.Image != null)
            {
                this.pictureBoxCandidatePhoto.Image = null;
            }
        }
    }

    /// <summary>
    /// Removes the scaner photo attachment.
    /// </summary>
    private void RemoveScanerPhotoAttachment()
    {
        // Mirrors RemoveCandidatePhotoAttachment for the scanner image and its picture box.
        if (this.scanerPhotoImage != null || this.pictureBoxScanerImage.Image != null)
        {
            if (this.scanerPhotoImage != null)
            {
                this.scanerPhotoImage.Dispose();
            }

            this.scanerPhotoImage = null;
            if (this.pictureBoxScanerImage.Image != null)
            {
                this.pictureBoxScanerImage.Image = null;
            }
        }
    }

    /// <summary>
    /// Passes the candidate photo's picture box, image field and marker pair; the pair matches
    /// LoadCandidatePhotoAttachment, and TakePicture compares markerValue with ResourceText36 to
    /// choose the release method.
    /// </summary>
    private void ButtonCandidatePhotoClick(object sender, EventArgs e)
    {
        string buttonText = ResourceStrings.GetString(-2104250125);
        string typeFile = ResourceStrings.GetString(-2104250133);

        this.TakePicture(this.pictureBoxCandidatePhoto, ref this.candidatePhotoImage, TextConstants.ResultCodeOne, TextConstants.ResourceText36, buttonText, typeFile);
    }

    /// <summary>
    /// Scanner counterpart; its marker value ResultMessage is what TakePicture checks to release
    /// the scanner image.
    /// </summary>
    private void ButtonScanerPhotoClick(object sender, EventArgs e)
    {
        string buttonText = ResourceStrings.GetString(-2104250171);
        string typeFile = ResourceStrings.GetString(-2104250307);

        this.TakePicture(this.pictureBoxScanerImage, ref this.scanerPhotoImage, TextConstants.ResultCodeTwo, TextConstants.ResultMessage, buttonText, typeFile);
    }

    /// <summary>
    /// Releases both images when the form closes so their files are no longer held open after the
    /// dialog is gone.
    /// </summary>
    private void SettingsFormFormClosing(object sender, FormClosingEventArgs e)
    {
        this.RemoveCandidatePhotoAttachment();
        this.RemoveScanerPhotoAttachment();
    }

    /// <summary>
    /// Builds the five tab pages and their controls, wires the event handlers used above, and sets
    /// the defaults FormLoad relies on: item lists in the four location combos, the database export
    /// and local database options checked, and the two password-masked device boxes.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
        this.tabControlForm = new TabControl();
        this.tabPageGeneral = new TabPage();
        this.groupBoxLocation = new GroupBox();
        this.comboBoxShowDepartment = new ComboBox();
        this.labelShowDepartment = new Label();
        this.labelShowBuilding = new Label();
        this.comboBoxShowBuilding = new ComboBox();
        this.labelShowFloor = new Label();
        this.comboBoxShowFloor = new ComboBox();
        this.labelShowRoom = new Label();
        this.comboBoxShowRoom = new ComboBox();
        this.groupBoxShowOptions = new GroupBox();
        this.checkBoxPrintCVotingStatusEnabled = new CheckBox();
        this.checkBoxShowNamesVoters = new CheckBox();
        this.checkBoxShowConstanceVoters = new CheckBox();
        this.checkBoxShowPhotoInVoting = new CheckBox();
        this.checkBoxShowPhotoInHouse = new CheckBox();
        this.groupBoxVotingBallots = new GroupBox();
        this.checkBoxPrintVotingBallotsEnabled = new CheckBox();
        this.checkBoxShowConstanceInDeviceOffline = new CheckBox();
        this.buttonVotingBallotFolder = new Button();
        this.textBoxVotingBallotFolder = new TextBox();
        this.groupBoxVotersList = new GroupBox();
        this.rbVotersListDisabled = new RadioButton();
        this.rbVotersListEnabled = new RadioButton();
        this.groupBoxSecondFolder = new GroupBox();
        this.labelReports = new Label();
        this.rbPartialReport = new RadioButton();
        this.rbFullReport = new RadioButton();
        this.checkBoxUseBackup = new CheckBox();
        this.buttonSecondFolder = new Button();
        this.textBoxSecondFolder = new TextBox();
        this.groupBoxPrimaryValue = new GroupBox();
        this.textBoxPrimaryValue = new TextBox();
        this.tabPageKiosk = new TabPage();
        this.groupBoxInputPort = new GroupBox();
        this.textBoxInputPort = new TextBox();
        this.groupBoxTimers = new GroupBox();
        this.labelTimersNote = new Label();
        this.labelTimersHint = new Label();
        this.labelWidth = new Label();
        this.checkBoxVotedHouseTimerEnabled = new CheckBox();
        this.textBoxVotedHouseTimer = new TextBox();
        this.checkBoxOutputPortEnabled = new CheckBox();
        this.textBoxOutputPort = new TextBox();
        this.checkBoxGreetingTimerEnabled = new CheckBox();
        this.textBoxGreetingTimer = new TextBox();
        this.textBoxWidth = new TextBox();
        this.groupBoxHeight = new GroupBox();
        this.textBoxHeight = new TextBox();
        this.tabPageExportData = new TabPage();
        this.panelExportCSVOptions = new GroupBox();
        this.textBoxDevice2 = new TextBox();
        this.labelDevice2 = new Label();
        this.textBoxCSVNewLine = new TextBox();
        this.labelCSVNewLine = new Label();
        this.textBoxDestinationCSV = new TextBox();
        this.labelDestinationCSV = new Label();
        this.textBoxOriginCSV = new TextBox();
        this.labelOriginCSV = new Label();
        this.textBoxDeviceCSV = new TextBox();
        this.labelDeviceCSV = new Label();
        this.textBoxCandidateCSV = new TextBox();
        this.labelCandidateCSV = new Label();
        this.rbExportDataCsvEnabled = new RadioButton();
        this.rbExportDataDatabaseEnabled = new RadioButton();
        this.tabPageDatabase = new TabPage();
        this.textBoxServerDatabaseInfo = new TextBox();
        this.textBoxLocalDatabaseInfo = new TextBox();
        this.buttonTestConnection = new Button();
        this.buttonCopyPath = new Button();
        this.labelPath = new Label();
        this.textBoxPath = new TextBox();
        this.textBoxDatabase = new TextBox();
        this.labelDatabase = new Label();
        this.rbServerDatabase = new RadioButton();
        this.rbLocalDatabase = new RadioButton();
        this.tabPagePhotos = new TabPage();
        this.textBoxPhotosInfo = new TextBox();
        this.checkBoxShowScanerPhoto = new CheckBox();
        this.checkBoxShowHouseFlyer = new CheckBox();
        this.buttonScanerPhoto = new Button();
        this.buttonCandidatePhoto = new Button();
        this.pictureBoxScanerImage = new PictureBox();
        this.pictureBoxCandidatePhoto = new PictureBox();
        this.buttonCancel = new Button();
        this.buttonSave = new Button();
        this.tabControlForm.SuspendLayout();
        this.tabPageGeneral.SuspendLayout();
        this.groupBoxLocation.SuspendLayout();
        this.groupBoxShowOptions.SuspendLayout();
        this.groupBoxVotingBallots.SuspendLayout();
        this.groupBoxVotersList.SuspendLayout();
        this.groupBoxSecondFolder.SuspendLayout();
        this.groupBoxPrimaryValue.SuspendLayout();
        this.tabPageKiosk.SuspendLayout();
        this.groupBoxInputPort.SuspendLayout();
        this.groupBoxTimers.SuspendLayout();
        this.groupBoxHeight.SuspendLayout();
        this.tabPageExportData.SuspendLayout();
        this.panelExportCSVOptions.SuspendLayout();
        this.tabPageDatabase.SuspendLayout();
        this.tabPagePhotos.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.pictureBoxScanerImage).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.pictureBoxCandidatePhoto).BeginInit();
        this.SuspendLayout();

        // tabControlForm
        this.tabControlForm.Controls.Add(this.tabPageGeneral);
        this.tabControlForm.Controls.Add(this.tabPageKiosk);
        this.tabControlForm.Controls.Add(this.tabPageExportData);
        this.tabControlForm.Controls.Add(this.tabPageDatabase);
        this.tabControlForm.Controls.Add(this.tabPagePhotos);
        this.tabControlForm.Location = new Point(12, 12);
        this.tabControlForm.Name = ResourceStrings.GetString(-2104241927);
        this.tabControlForm.SelectedIndex = 0;
        this.tabControlForm.Size = new Size(623, 539);
        this.tabControlForm.TabIndex = 0;

        // tabPageGeneral
        this.tabPageGeneral.BackColor = Color.White;
        this.tabPageGeneral.Controls.Add(this.groupBoxLocation);
        this.tabPageGeneral.Controls.Add(this.groupBoxShowOptions);
        this.tabPageGeneral.Controls.Add(this.groupBoxVotingBallots);
        this.tabPageGeneral.Controls.Add(this.groupBoxVotersList);
        this.tabPageGeneral.Controls.Add(this.groupBoxSecondFolder);
        this.tabPageGeneral.Controls.Add(this.groupBoxPrimaryValue);
        this.tabPageGeneral.Location = new Point(4, 22);
        this.tabPageGeneral.Name = ResourceStrings.GetString(-2104250321);
        this.tabPageGeneral.Padding = new Padding(3);
        this.tabPageGeneral.Size = new Size(615, 513);
        this.tabPageGeneral.TabIndex = 0;
        this.tabPageGeneral.Text = ResourceStrings.GetString(-2104241941);

        // groupBoxLocation
        this.groupBoxLocation.Controls.Add(this.comboBoxShowDepartment);
        this.groupBoxLocation.Controls.Add(this.labelShowDepartment);
        this.groupBoxLocation.Controls.Add(this.labelShowBuilding);
        this.groupBoxLocation.Controls.Add(this.comboBoxShowBuilding);
        this.groupBoxLocation.Controls.Add(this.labelShowFloor);
        this.groupBoxLocation.Controls.Add(this.comboBoxShowFloor);
        this.groupBoxLocation.Controls.Add(this.labelShowRoom);
        this.groupBoxLocation.Controls.Add(this.comboBoxShowRoom);
        this.groupBoxLocation.Location = new Point(15, 428);
        this.groupBoxLocation.Name = ResourceStrings.GetString(-2104254035);
        this.groupBoxLocation.Size = new Size(581, 79);
        this.groupBoxLocation.TabIndex = 7;
        this.groupBoxLocation.TabStop = false;
        this.groupBoxLocation.Text = ResourceStrings.GetString(-2104250363);

        // comboBoxShowDepartment
        this.comboBoxShowDepartment.FormattingEnabled = true;
        this.comboBoxShowDepartment.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(-2104238194),
            ResourceStrings.GetString(-2104238088),
            ResourceStrings.GetString(-2104238099),
            ResourceStrings.GetString(-2104238126)
        });
        this.comboBoxShowDepartment.Location = new Point(417, 41);
        this.comboBoxShowDepartment.Name = ResourceStrings.GetString(-2104234628);
        this.comboBoxShowDepartment.Size = new Size(140, 21);
        this.comboBoxShowDepartment.TabIndex = 313;

        // labelShowDepartment
        this.labelShowDepartment.AutoSize = true;
        this.labelShowDepartment.Location = new Point(414, 24);
        this.labelShowDepartment.Name = ResourceStrings.GetString(-2104234646);
        this.labelShowDepartment.Size = new Size(76, 13);
        this.labelShowDepartment.TabIndex = 314;
        this.labelShowDepartment.Text = ResourceStrings.GetString(-2104234664);

        // labelShowBuilding
        this.labelShowBuilding.AutoSize = true;
        this.labelShowBuilding.Location = new Point(268, 24);
        this.labelShowBuilding.Name = ResourceStrings.GetString(-2104241216);
        this.labelShowBuilding.Size = new Size(41, 13);
        this.labelShowBuilding.TabIndex = 271;
        this.labelShowBuilding.Text = ResourceStrings.GetString(-2104240256);

        // comboBoxShowBuilding
        this.comboBoxShowBuilding.FormattingEnabled = true;
        this.comboBoxShowBuilding.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(-2104238566),
            ResourceStrings.GetString(-2104238582)
        });
        this.comboBoxShowBuilding.Location = new Point(271, 41);
        this.comboBoxShowBuilding.Name = ResourceStrings.GetString(-2104238465);
        this.comboBoxShowBuilding.Size = new Size(140, 21);
        this.comboBoxShowBuilding.TabIndex = 272;

        // labelShowFloor
        this.labelShowFloor.AutoSize = true;
        this.labelShowFloor.Location = new Point(135, 24);
        this.labelShowFloor.Name = ResourceStrings.GetString(-2104239005);
        this.labelShowFloor.Size = new Size(76, 13);
        this.labelShowFloor.TabIndex = 171;
        this.labelShowFloor.Text = ResourceStrings.GetString(-2104239015);

        // comboBoxShowFloor
        this.comboBoxShowFloor.FormattingEnabled = true;
        this.comboBoxShowFloor.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(-2104238323),
            ResourceStrings.GetString(-2104238237)
        });
        this.comboBoxShowFloor.Location = new Point(138, 41);
        this.comboBoxShowFloor.Name = ResourceStrings.GetString(-2104238267);
        this.comboBoxShowFloor.Size = new Size(124, 21);
        this.comboBoxShowFloor.TabIndex = 172;

        // labelShowRoom
        this.labelShowRoom.AutoSize = true;
        this.labelShowRoom.Location = new Point(19, 24);
        this.labelShowRoom.Name = ResourceStrings.GetString(-2104241353);
        this.labelShowRoom.Size = new Size(67, 13);
        this.labelShowRoom.TabIndex = 71;
        this.labelShowRoom.Text = ResourceStrings.GetString(-2104241364);

        // comboBoxShowRoom
        this.comboBoxShowRoom.FormattingEnabled = true;
        this.comboBoxShowRoom.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(-2104241265),
            ResourceStrings.GetString(-2104241155)
        });
        this.comboBoxShowRoom.Location = new Point(22, 41);
        this.comboBoxShowRoom.Name = ResourceStrings.GetString(-2104241170);
        this.comboBoxShowRoom.Size = new Size(107, 21);
        this.comboBoxShowRoom.TabIndex = 72;

        // groupBoxShowOptions
        this.groupBoxShowOptions.Controls.Add(this.checkBoxPrintCVotingStatusEnabled);
        this.groupBoxShowOptions.Controls.Add(this.checkBoxShowNamesVoters);
        this.groupBoxShowOptions.Controls.Add(this.checkBoxShowConstanceVoters);
        this.groupBoxShowOptions.Controls.Add(this.checkBoxShowPhotoInVoting);
        this.groupBoxShowOptions.Controls.Add(this.checkBoxShowPhotoInHouse);
        this.groupBoxShowOptions.Location = new Point(15, 271);
        this.groupBoxShowOptions.Name = ResourceStrings.GetString(-2104236316);
        this.groupBoxShowOptions.Size = new Size(581, 151);
        this.groupBoxShowOptions.TabIndex = 6;
        this.groupBoxShowOptions.TabStop = false;
        this.groupBoxShowOptions.Text = ResourceStrings.GetString(-2104250255);

        // checkBoxPrintCVotingStatusEnabled
        this.checkBoxPrintCVotingStatusEnabled.AutoSize = true;
        this.checkBoxPrintCVotingStatusEnabled.Location = new Point(20, 115);
        this.checkBoxPrintCVotingStatusEnabled.Name = ResourceStrings.GetString(-2104250278);
        this.checkBoxPrintCVotingStatusEnabled.Size = new Size(513, 17);
        this.checkBoxPrintCVotingStatusEnabled.TabIndex = 8;
        this.checkBoxPrintCVotingStatusEnabled.Text = ResourceStrings.GetString(-2104249975);
        this.checkBoxPrintCVotingStatusEnabled.UseVisualStyleBackColor = true;

        // checkBoxShowNamesVoters
        this.checkBoxShowNamesVoters.AutoSize = true;
        this.checkBoxShowNamesVoters.Location = new Point(20, 46);
        this.checkBoxShowNamesVoters.Name = ResourceStrings.GetString(-2104250084);
        this.checkBoxShowNamesVoters.Size = new Size(480, 17);
        this.checkBoxShowNamesVoters.TabIndex = 7;
        this.checkBoxShowNamesVoters.Text = ResourceStrings.GetString(-2104250044);
        this.checkBoxShowNamesVoters.UseVisualStyleBackColor = true;
        this.checkBoxShowNamesVoters.CheckedChanged += new EventHandler(this.CheckBoxShowNamesVotersCheckedChanged);

        // checkBoxShowConstanceVoters
        this.checkBoxShowConstanceVoters.AutoSize = true;
        this.checkBoxShowConstanceVoters.Location = new Point(20, 92);
        this.checkBoxShowConstanceVoters.Name = ResourceStrings.GetString(-2104249625);
        this.checkBoxShowConstanceVoters.Size = new Size(499, 17);
        this.checkBoxShowConstanceVoters.TabIndex = 6;
        this.checkBoxShowConstanceVoters.Text = ResourceStrings.GetString(-2104249819);
        this.checkBoxShowConstanceVoters.UseVisualStyleBackColor = true;

        // checkBoxShowPhotoInVoting
        this.checkBoxShowPhotoInVoting.AutoSize = true;
        this.checkBoxShowPhotoInVoting.Location = new Point(20, 69);
        this.checkBoxShowPhotoInVoting.Name = ResourceStrings.GetString(-2104249789);
        this.checkBoxShowPhotoInVoting.Size = new Size(496, 17);
        this.checkBoxShowPhotoInVoting.TabIndex = 5;
        this.checkBoxShowPhotoInVoting.Text = ResourceStrings.GetString(-2104249355);
        this.checkBoxShowPhotoInVoting.UseVisualStyleBackColor = true;

        // checkBoxShowPhotoInHouse
        this.checkBoxShowPhotoInHouse.AutoSize = true;
        this.checkBoxShowPhotoInHouse.Location = new Point(20, 23);
        this.checkBoxShowPhotoInHouse.Name = ResourceStrings.GetString(-2104249582);
        this.checkBoxShowPhotoInHouse.Size = new Size(475, 17);
        this.checkBoxShowPhotoInHouse.TabIndex = 4;
        this.checkBoxShowPhotoInHouse.Text = ResourceStrings.GetString(-2104249511);
        this.checkBoxShowPhotoInHouse.UseVisualStyleBackColor = true;
        this.checkBoxShowPhotoInHouse.CheckedChanged += new EventHandler(this.CheckBoxShowPhotoInHouseCheckedChanged);

        // groupBoxVotingBallots
        this.groupBoxVotingBallots.Controls.Add(this.checkBoxPrintVotingBallotsEnabled);
        this.groupBoxVotingBallots.Controls.Add(this.checkBoxShowConstanceInDeviceOffline);
        this.groupBoxVotingBallots.Controls.Add(this.buttonVotingBallotFolder);
        this.groupBoxVotingBallots.Controls.Add(this.textBoxVotingBallotFolder);
        this.groupBoxVotingBallots.Location = new Point(15, 182);
        this.groupBoxVotingBallots.Name = ResourceStrings.GetString(-2104236194);
        this.groupBoxVotingBallots.Size = new Size(581, 83);
        this.groupBoxVotingBallots.TabIndex = 5;
        this.groupBoxVotingBallots.TabStop = false;
        this.groupBoxVotingBallots.Text = ResourceStrings.GetString(-2104247045);

        // checkBoxPrintVotingBallotsEnabled
        this.checkBoxPrintVotingBallotsEnabled.AutoSize = true;
        this.checkBoxPrintVotingBallotsEnabled.Location = new Point(202, 24);
        this.checkBoxPrintVotingBallotsEnabled.Name = ResourceStrings.GetString(-2104247098);
        this.checkBoxPrintVotingBallotsEnabled.Size = new Size(198, 17);
        this.checkBoxPrintVotingBallotsEnabled.TabIndex = 4;
        this.checkBoxPrintVotingBallotsEnabled.Text = ResourceStrings.GetString(-2104247249);
        this.checkBoxPrintVotingBallotsEnabled.UseVisualStyleBackColor = true;

        // checkBoxShowConstanceInDeviceOffline
        this.checkBoxShowConstanceInDeviceOffline.AutoSize = true;
        this.checkBoxShowConstanceInDeviceOffline.Location = new Point(20, 24);
        this.checkBoxShowConstanceInDeviceOffline.Name = ResourceStrings.GetString(-2104247181);
        this.checkBoxShowConstanceInDeviceOffline.Size = new Size(157, 17);
        this.checkBoxShowConstanceInDeviceOffline.TabIndex = 3;
        this.checkBoxShowConstanceInDeviceOffline.Text = ResourceStrings.GetString(-2104247203);
        this.checkBoxShowConstanceInDeviceOffline.UseVisualStyleBackColor = true;

        // buttonVotingBallotFolder
        this.buttonVotingBallotFolder.Location = new Point(413, 45);
        this.buttonVotingBallotFolder.Name = ResourceStrings.GetString(-2104246855);
        this.buttonVotingBallotFolder.Size = new Size(75, 23);
        this.buttonVotingBallotFolder.TabIndex = 2;
        this.buttonVotingBallotFolder.Text = ResourceStrings.GetString(-2104246910);
        this.buttonVotingBallotFolder.UseVisualStyleBackColor = true;
        this.buttonVotingBallotFolder.Click += new EventHandler(this.ButtonVotingBallotFolderClick);

        // textBoxVotingBallotFolder
        this.textBoxVotingBallotFolder.Location = new Point(20, 47);
        this.textBoxVotingBallotFolder.Name = ResourceStrings.GetString(-2104246796);
        this.textBoxVotingBallotFolder.Size = new Size(380, 20);
        this.textBoxVotingBallotFolder.TabIndex = 1;

        // groupBoxVotersList
        this.groupBoxVotersList.Controls.Add(this.rbVotersListDisabled);
        this.groupBoxVotersList.Controls.Add(this.rbVotersListEnabled);
        this.groupBoxVotersList.Location = new Point(419, 15);
        this.groupBoxVotersList.Name = ResourceStrings.GetString(-2104234530);
        this.groupBoxVotersList.Size = new Size(177, 76);
        this.groupBoxVotersList.TabIndex = 4;
        this.groupBoxVotersList.TabStop = false;
        this.groupBoxVotersList.Text = ResourceStrings.GetString(-2104246826);

        // rbVotersListDisabled
        this.rbVotersListDisabled.AutoSize = true;
        this.rbVotersListDisabled.Location = new Point(110, 32);
        this.rbVotersListDisabled.Name = ResourceStrings.GetString(-2104246979);
        this.rbVotersListDisabled.Size = new Size(41, 17);
        this.rbVotersListDisabled.TabIndex = 1;
        this.rbVotersListDisabled.TabStop = true;
        this.rbVotersListDisabled.Text = ResourceStrings.GetString(-2104247008);
        this.rbVotersListDisabled.UseVisualStyleBackColor = true;

        // rbVotersListEnabled
        this.rbVotersListEnabled.AutoSize = true;
        this.rbVotersListEnabled.Location = new Point(19, 32);
        this.rbVotersListEnabled.Name = ResourceStrings.GetString(-2104246999);
        this.rbVotersListEnabled.Size = new Size(46, 17);
        this.rbVotersListEnabled.TabIndex = 0;
        this.rbVotersListEnabled.TabStop = true;
        this.rbVotersListEnabled.Text = ResourceStrings.GetString(-2104247011);
        this.rbVotersListEnabled.UseVisualStyleBackColor = true;

        // groupBoxSecondFolder
        this.groupBoxSecondFolder.Controls.Add(this.labelReports);
        this.groupBoxSecondFolder.Controls.Add(this.rbPartialReport);
        this.groupBoxSecondFolder.Controls.Add(this.rbFullReport);
        this.groupBoxSecondFolder.Controls.Add(this.checkBoxUseBackup);
        this.groupBoxSecondFolder.Controls.Add(this.buttonSecondFolder);
        this.groupBoxSecondFolder.Controls.Add(this.textBoxSecondFolder);
        this.groupBoxSecondFolder.Location = new Point(15, 97);
        this.groupBoxSecondFolder.Name = ResourceStrings.GetString(-2104236603);
        this.groupBoxSecondFolder.Size = new Size(581, 79);
        this.groupBoxSecondFolder.TabIndex = 1;
        this.groupBoxSecondFolder.TabStop = false;
        this.groupBoxSecondFolder.Text = ResourceStrings.GetString(-2104247033);

        // labelReports
        this.labelReports.AutoSize = true;
        this.labelReports.Location = new Point(250, 53);
        this.labelReports.Name = ResourceStrings.GetString(-2104237908);
        this.labelReports.Size = new Size(162, 13);
        this.labelReports.TabIndex = 6;
        this.labelReports.Text = ResourceStrings.GetString(-2104246940);

        // rbPartialReport
        this.rbPartialReport.AutoSize = true;
        this.rbPartialReport.Location = new Point(201, 51);
        this.rbPartialReport.Name = ResourceStrings.GetString(-2104246974);
        this.rbPartialReport.Size = new Size(43, 17);
        this.rbPartialReport.TabIndex = 5;
        this.rbPartialReport.TabStop = true;
        this.rbPartialReport.Text = ResourceStrings.GetString(-2104246620);
        this.rbPartialReport.UseVisualStyleBackColor = true;

        // rbFullReport
        this.rbFullReport.AutoSize = true;
        this.rbFullReport.Location = new Point(140, 51);
        this.rbFullReport.Name = ResourceStrings.GetString(-2104246610);
        this.rbFullReport.Size = new Size(58, 17);
        this.rbFullReport.TabIndex = 4;
        this.rbFullReport.TabStop = true;
        this.rbFullReport.Text = ResourceStrings.GetString(-2104246643);
        this.rbFullReport.UseVisualStyleBackColor = true;

        // checkBoxUseBackup
        this.checkBoxUseBackup.AutoSize = true;
        this.checkBoxUseBackup.Location = new Point(21, 51);
        this.checkBoxUseBackup.Name = ResourceStrings.GetString(-2104246532);
        this.checkBoxUseBackup.Size = new Size(113, 17);
        this.checkBoxUseBackup.TabIndex = 3;
        this.checkBoxUseBackup.Text = ResourceStrings.GetString(-2104246549);
        this.checkBoxUseBackup.UseVisualStyleBackColor = true;

        // buttonSecondFolder
        this.buttonSecondFolder.Location = new Point(413, 25);
        this.buttonSecondFolder.Name = ResourceStrings.GetString(-2104246589);
        this.buttonSecondFolder.Size = new Size(75, 23);
        this.buttonSecondFolder.TabIndex = 2;
        this.buttonSecondFolder.Text = ResourceStrings.GetString(-2104246910);
        this.buttonSecondFolder.UseVisualStyleBackColor = true;
        this.buttonSecondFolder.Click += new EventHandler(this.ButtonSecondFolderClick);

        // textBoxSecondFolder
        this.textBoxSecondFolder.Location = new Point(21, 25);
        this.textBoxSecondFolder.Name = ResourceStrings.GetString(-2104246737);
        this.textBoxSecondFolder.Size = new Size(379, 20);
        this.textBoxSecondFolder.TabIndex = 1;

        // groupBoxPrimaryValue
        this.groupBoxPrimaryValue.Controls.Add(this.textBoxPrimaryValue);
        this.groupBoxPrimaryValue.Location = new Point(15, 15);
        this.groupBoxPrimaryValue.Name = ResourceStrings.GetString(-2104236780);
        this.groupBoxPrimaryValue.Size = new Size(398, 76);
        this.groupBoxPrimaryValue.TabIndex = 0;
        this.groupBoxPrimaryValue.TabStop = false;
        this.groupBoxPrimaryValue.Text = ResourceStrings.GetString(-2104246772);

        // textBoxPrimaryValue
        this.textBoxPrimaryValue.Location = new Point(21, 31);
        this.textBoxPrimaryValue.Name = ResourceStrings.GetString(-2104246661);
        this.textBoxPrimaryValue.Size = new Size(359, 20);
        this.textBoxPrimaryValue.TabIndex = 0;

        // tabPageKiosk
        this.tabPageKiosk.Controls.Add(this.groupBoxInputPort);
        this.tabPageKiosk.Controls.Add(this.groupBoxTimers);
        this.tabPageKiosk.Controls.Add(this.groupBoxHeight);
        this.tabPageKiosk.Location = new Point(4, 22);
        this.tabPageKiosk.Name = ResourceStrings.GetString(-2104246695);
        this.tabPageKiosk.Padding = new Padding(3);
        this.tabPageKiosk.Size = new Size(615, 513);
        this.tabPageKiosk.TabIndex = 3;
        this.tabPageKiosk.Text = ResourceStrings.GetString(-2104258047);
        this.tabPageKiosk.UseVisualStyleBackColor = true;

        // groupBoxInputPort
        this.groupBoxInputPort.Controls.Add(this.textBoxInputPort);
        this.groupBoxInputPort.Location = new Point(309, 15);
        this.groupBoxInputPort.Name = ResourceStrings.GetString(-2104241607);
        this.groupBoxInputPort.Size = new Size(287, 76);
        this.groupBoxInputPort.TabIndex = 5;
        this.groupBoxInputPort.TabStop = false;
        this.groupBoxInputPort.Text = ResourceStrings.GetString(-2104246346);

        // textBoxInputPort
        this.textBoxInputPort.Location = new Point(21, 31);
        this.textBoxInputPort.Name = ResourceStrings.GetString(-2104246387);
        this.textBoxInputPort.Size = new Size(80, 20);
        this.textBoxInputPort.TabIndex = 0;
        this.textBoxInputPort.TextAlign = HorizontalAlignment.Center;

        // groupBoxTimers
        this.groupBoxTimers.Controls.Add(this.labelTimersNote);
        this.groupBoxTimers.Controls.Add(this.labelTimersHint);
        this.groupBoxTimers.Controls.Add(this.labelWidth);
        this.groupBoxTimers.Controls.Add(this.checkBoxVotedHouseTimerEnabled);
        this.groupBoxTimers.Controls.Add(this.textBoxVotedHouseTimer);
        this.groupBoxTimers.Controls.Add(this.checkBoxOutputPortEnabled);
        this.groupBoxTimers.Controls.Add(this.textBoxOutputPort);
        this.groupBoxTimers.Controls.Add(this.checkBoxGreetingTimerEnabled);
        this.groupBoxTimers.Controls.Add(this.textBoxGreetingTimer);
        this.groupBoxTimers.Controls.Add(this.textBoxWidth);
        this.groupBoxTimers.Location = new Point(15, 97);
        this.groupBoxTimers.Name = ResourceStrings.GetString(-2104237971);
        this.groupBoxTimers.Size = new Size(581, 158);
        this.groupBoxTimers.TabIndex = 4;
        this.groupBoxTimers.TabStop = false;
        this.groupBoxTimers.Text = ResourceStrings.GetString(-2104246306);

        // labelTimersNote
        this.labelTimersNote.Location = new Point(23, 97);
        this.labelTimersNote.Name = ResourceStrings.GetString(-2104237827);
        this.labelTimersNote.Size = new Size(538, 47);
        this.labelTimersNote.TabIndex = 9;
        this.labelTimersNote.Text = ResourceStrings.GetString(-2104246477);

        // labelTimersHint
        this.labelTimersHint.AutoSize = true;
        this.labelTimersHint.Location = new Point(23, 78);
        this.labelTimersHint.Name = ResourceStrings.GetString(-2104237647);
        this.labelTimersHint.Size = new Size(404, 13);
        this.labelTimersHint.TabIndex = 8;
        this.labelTimersHint.Text = ResourceStrings.GetString(-2104248089);

        // labelWidth
        this.labelWidth.AutoSize = true;
        this.labelWidth.Location = new Point(20, 24);
        this.labelWidth.Name = ResourceStrings.GetString(-2104237696);
        this.labelWidth.Size = new Size(67, 13);
        this.labelWidth.TabIndex = 4;
        this.labelWidth.Text = ResourceStrings.GetString(-2104248296);

        // checkBoxVotedHouseTimerEnabled
        this.checkBoxVotedHouseTimerEnabled.AutoSize = true;
        this.checkBoxVotedHouseTimerEnabled.Location = new Point(106, 23);
        this.checkBoxVotedHouseTimerEnabled.Name = ResourceStrings.GetString(-2104248309);
        this.checkBoxVotedHouseTimerEnabled.Size = new Size(137, 17);
        this.checkBoxVotedHouseTimerEnabled.TabIndex = 7;
        this.checkBoxVotedHouseTimerEnabled.Text = ResourceStrings.GetString(-2104248216);
        this.checkBoxVotedHouseTimerEnabled.UseVisualStyleBackColor = true;

        // textBoxVotedHouseTimer
        this.textBoxVotedHouseTimer.Location = new Point(106, 46);
        this.textBoxVotedHouseTimer.Name = ResourceStrings.GetString(-2104248242);
        this.textBoxVotedHouseTimer.Size = new Size(135, 20);
        this.textBoxVotedHouseTimer.TabIndex = 6;
        this.textBoxVotedHouseTimer.TextAlign = HorizontalAlignment.Center;

        // checkBoxOutputPortEnabled
        this.checkBoxOutputPortEnabled.AutoSize = true;
        this.checkBoxOutputPortEnabled.Location = new Point(346, 23);
        this.checkBoxOutputPortEnabled.Name = ResourceStrings.GetString(-2104247901);
        this.checkBoxOutputPortEnabled.Size = new Size(48, 17);
        this.checkBoxOutputPortEnabled.TabIndex = 5;
        this.checkBoxOutputPortEnabled.Text = ResourceStrings.GetString(-2104248984);
        this.checkBoxOutputPortEnabled.UseVisualStyleBackColor = true;

        // textBoxOutputPort
        this.textBoxOutputPort.Location = new Point(346, 46);
        this.textBoxOutputPort.Name = ResourceStrings.GetString(-2104247920);
        this.textBoxOutputPort.Size = new Size(93, 20);
        this.textBoxOutputPort.TabIndex = 4;
        this.textBoxOutputPort.TextAlign = HorizontalAlignment.Center;

        // checkBoxGreetingTimerEnabled
        this.checkBoxGreetingTimerEnabled.AutoSize = true;
        this.checkBoxGreetingTimerEnabled.Location = new Point(248, 23);
        this.checkBoxGreetingTimerEnabled.Name = ResourceStrings.GetString(-2104247931);
        this.checkBoxGreetingTimerEnabled.Size = new Size(72, 17);
        this.checkBoxGreetingTimerEnabled.TabIndex = 3;
        this.checkBoxGreetingTimerEnabled.Text = ResourceStrings.GetString(-2104249078);
        this.checkBoxGreetingTimerEnabled.UseVisualStyleBackColor = true;

        // textBoxGreetingTimer
        this.textBoxGreetingTimer.Location = new Point(247, 46);
        this.textBoxGreetingTimer.Name = ResourceStrings.GetString(-2104247817);
        this.textBoxGreetingTimer.Size = new Size(93, 20);
        this.textBoxGreetingTimer.TabIndex = 2;
        this.textBoxGreetingTimer.TextAlign = HorizontalAlignment.Center;

        // textBoxWidth
        this.textBoxWidth.Location = new Point(20, 46);
        this.textBoxWidth.Name = ResourceStrings.GetString(-2104247839);
        this.textBoxWidth.Size = new Size(80, 20);
        this.textBoxWidth.TabIndex = 0;
        this.textBoxWidth.TextAlign = HorizontalAlignment.Center;

        // groupBoxHeight
        this.groupBoxHeight.Controls.Add(this.textBoxHeight);
        this.groupBoxHeight.Location = new Point(15, 15);
        this.groupBoxHeight.Name = ResourceStrings.GetString(-2104234717);
        this.groupBoxHeight.Size = new Size(287, 76);
        this.groupBoxHeight.TabIndex = 3;
        this.groupBoxHeight.TabStop = false;
        this.groupBoxHeight.Text = ResourceStrings.GetString(-2104247843);

        // textBoxHeight
        this.textBoxHeight.Location = new Point(21, 31);
        this.textBoxHeight.Name = ResourceStrings.GetString(-2104248020);
        this.textBoxHeight.Size = new Size(80, 20);
        this.textBoxHeight.TabIndex = 0;
        this.textBoxHeight.TextAlign = HorizontalAlignment.Center;

        // tabPageExportData
        this.tabPageExportData.BackColor = Color.White;
        this.tabPageExportData.Controls.Add(this.panelExportCSVOptions);
        this.tabPageExportData.Controls.Add(this.rbExportDataCsvEnabled);
        this.tabPageExportData.Controls.Add(this.rbExportDataDatabaseEnabled);
        this.tabPageExportData.Location = new Point(4, 22);
        this.tabPageExportData.Name = ResourceStrings.GetString(-2104248048);
        this.tabPageExportData.Padding = new Padding(3);
        this.tabPageExportData.Size = new Size(615, 513);
        this.tabPageExportData.TabIndex = 1;
        this.tabPageExportData.Text = ResourceStrings.GetString(-2104241073);

        // panelExportCSVOptions
        this.panelExportCSVOptions.Controls.Add(this.textBoxDevice2);
        this.panelExportCSVOptions.Controls.Add(this.labelDevice2);
        this.panelExportCSVOptions.Controls.Add(this.textBoxCSVNewLine);
        this.panelExportCSVOptions.Controls.Add(this.labelCSVNewLine);
        this.panelExportCSVOptions.Controls.Add(this.textBoxDestinationCSV);
        this.panelExportCSVOptions.Controls.Add(this.labelDestinationCSV);
        this.panelExportCSVOptions.Controls.Add(this.textBoxOriginCSV);
        this.panelExportCSVOptions.Controls.Add(this.labelOriginCSV);
        this.panelExportCSVOptions.Controls.Add(this.textBoxDeviceCSV);
        this.panelExportCSVOptions.Controls.Add(this.labelDeviceCSV);
        this.panelExportCSVOptions.Controls.Add(this.textBoxCandidateCSV);
        this.panelExportCSVOptions.Controls.Add(this.labelCandidateCSV);
        this.panelExportCSVOptions.Location = new Point(15, 102);
        this.panelExportCSVOptions.Name = ResourceStrings.GetString(-2104248053);
        this.panelExportCSVOptions.Size = new Size(581, 278);
        this.panelExportCSVOptions.TabIndex = 2;
        this.panelExportCSVOptions.TabStop = false;
        this.panelExportCSVOptions.Text = ResourceStrings.GetString(-2104247968);

        // textBoxDevice2
        this.textBoxDevice2.Location = new Point(114, 117);
        this.textBoxDevice2.Name = ResourceStrings.GetString(-2104247972);
        this.textBoxDevice2.PasswordChar = '*';
        this.textBoxDevice2.Size = new Size(175, 20);
        this.textBoxDevice2.TabIndex = 11;

        // labelDevice2
        this.labelDevice2.AutoSize = true;
        this.labelDevice2.Location = new Point(15, 120);
        this.labelDevice2.Name = ResourceStrings.GetString(-2104237613);
        this.labelDevice2.Size = new Size(91, 13);
        this.labelDevice2.TabIndex = 10;
        this.labelDevice2.Text = ResourceStrings.GetString(-2104247627);

        // textBoxCSVNewLine
        this.textBoxCSVNewLine.Location = new Point(114, 228);
        this.textBoxCSVNewLine.Name = ResourceStrings.GetString(-2104247645);
        this.textBoxCSVNewLine.Size = new Size(175, 20);
        this.textBoxCSVNewLine.TabIndex = 9;

        // labelCSVNewLine
        this.labelCSVNewLine.AutoSize = true;
        this.labelCSVNewLine.Location = new Point(48, 231);
        this.labelCSVNewLine.Name = ResourceStrings.GetString(-2104237784);
        this.labelCSVNewLine.Size = new Size(58, 13);
        this.labelCSVNewLine.TabIndex = 8;
        this.labelCSVNewLine.Text = ResourceStrings.GetString(-2104247651);

        // textBoxDestinationCSV
        this.textBoxDestinationCSV.Location = new Point(114, 188);
        this.textBoxDestinationCSV.Name = ResourceStrings.GetString(-2104247666);
        this.textBoxDestinationCSV.Size = new Size(175, 20);
        this.textBoxDestinationCSV.TabIndex = 7;

        // labelDestinationCSV
        this.labelDestinationCSV.AutoSize = true;
        this.labelDestinationCSV.Location = new Point(80, 191);
        this.labelDestinationCSV.Name = ResourceStrings.GetString(-2104238366);
        this.labelDestinationCSV.Size = new Size(26, 13);
        this.labelDestinationCSV.TabIndex = 6;
        this.labelDestinationCSV.Text = ResourceStrings.GetString(-2104247565);

        // textBoxOriginCSV
        this.textBoxOriginCSV.Location = new Point(114, 152);
        this.textBoxOriginCSV.Name = ResourceStrings.GetString(-2104247578);
        this.textBoxOriginCSV.Size = new Size(175, 20);
        this.textBoxOriginCSV.TabIndex = 5;

        // labelOriginCSV
        this.labelOriginCSV.AutoSize = true;
        this.labelOriginCSV.Location = new Point(77, 155);
        this.labelOriginCSV.Name = ResourceStrings.GetString(-2104238168);
        this.labelOriginCSV.Size = new Size(29, 13);
        this.labelOriginCSV.TabIndex = 4;
        this.labelOriginCSV.Text = ResourceStrings.GetString(-2104247573);

        // textBoxDeviceCSV
        this.textBoxDeviceCSV.Location = new Point(114, 80);
        this.textBoxDeviceCSV.Name = ResourceStrings.GetString(-2104233361);
        this.textBoxDeviceCSV.PasswordChar = '*';
        this.textBoxDeviceCSV.Size = new Size(175, 20);
        this.textBoxDeviceCSV.TabIndex = 3;

        // labelDeviceCSV
        this.labelDeviceCSV.AutoSize = true;
        this.labelDeviceCSV.Location = new Point(53, 83);
        this.labelDeviceCSV.Name = ResourceStrings.GetString(-2104241288);
        this.labelDeviceCSV.Size = new Size(53, 13);
        this.labelDeviceCSV.TabIndex = 2;
        this.labelDeviceCSV.Text = ResourceStrings.GetString(-2104233398);

        // textBoxCandidateCSV
        this.textBoxCandidateCSV.Location = new Point(114, 45);
        this.textBoxCandidateCSV.Name = ResourceStrings.GetString(-2104247586);
        this.textBoxCandidateCSV.Size = new Size(175, 20);
        this.textBoxCandidateCSV.TabIndex = 1;

        // labelCandidateCSV
        this.labelCandidateCSV.AutoSize = true;
        this.labelCandidateCSV.Location = new Point(53, 48);
        this.labelCandidateCSV.Name = ResourceStrings.GetString(-2104244978);
        this.labelCandidateCSV.Size = new Size(55, 13);
        this.labelCandidateCSV.TabIndex = 0;
        this.labelCandidateCSV.Text = ResourceStrings.GetString(-2104230555);

        // rbExportDataCsvEnabled
        this.rbExportDataCsvEnabled.AutoSize = true;
        this.rbExportDataCsvEnabled.Location = new Point(26, 62);
        this.rbExportDataCsvEnabled.Name = ResourceStrings.GetString(-2104247601);
        this.rbExportDataCsvEnabled.Size = new Size(110, 17);
        this.rbExportDataCsvEnabled.TabIndex = 1;
        this.rbExportDataCsvEnabled.Text = ResourceStrings.GetString(-2104247776);
        this.rbExportDataCsvEnabled.UseVisualStyleBackColor = true;
        this.rbExportDataCsvEnabled.CheckedChanged += new EventHandler(this.ExportDataCsvCheckedChanged);

        // rbExportDataDatabaseEnabled
        this.rbExportDataDatabaseEnabled.AutoSize = true;
        this.rbExportDataDatabaseEnabled.Checked = true;
        this.rbExportDataDatabaseEnabled.Location = new Point(26, 31);
        this.rbExportDataDatabaseEnabled.Name = ResourceStrings.GetString(-2104247783);
        this.rbExportDataDatabaseEnabled.Size = new Size(143, 17);
        this.rbExportDataDatabaseEnabled.TabIndex = 0;
        this.rbExportDataDatabaseEnabled.TabStop = true;
        this.rbExportDataDatabaseEnabled.Text = ResourceStrings.GetString(-2104247681);
        this.rbExportDataDatabaseEnabled.UseVisualStyleBackColor = true;

        // tabPageDatabase
        this.tabPageDatabase.BackColor = Color.White;
        this.tabPageDatabase.Controls.Add(this.textBoxServerDatabaseInfo);
        this.tabPageDatabase.Controls.Add(this.textBoxLocalDatabaseInfo);
        this.tabPageDatabase.Controls.Add(this.buttonTestConnection);
        this.tabPageDatabase.Controls.Add(this.buttonCopyPath);
        this.tabPageDatabase.Controls.Add(this.labelPath);
        this.tabPageDatabase.Controls.Add(this.textBoxPath);
        this.tabPageDatabase.Controls.Add(this.textBoxDatabase);
        this.tabPageDatabase.Controls.Add(this.labelDatabase);
        this.tabPageDatabase.Controls.Add(this.rbServerDatabase);
        this.tabPageDatabase.Controls.Add(this.rbLocalDatabase);
        this.tabPageDatabase.Location = new Point(4, 22);
        this.tabPageDatabase.Name = ResourceStrings.GetString(-2104247713);
        this.tabPageDatabase.Padding = new Padding(3);
        this.tabPageDatabase.Size = new Size(615, 513);
        this.tabPageDatabase.TabIndex = 2;
        this.tabPageDatabase.Text = ResourceStrings.GetString(-2104247376);

        // textBoxServerDatabaseInfo
        this.textBoxServerDatabaseInfo.Location = new Point(40, 297);
        this.textBoxServerDatabaseInfo.Multiline = true;
        this.textBoxServerDatabaseInfo.Name = ResourceStrings.GetString(-2104247389);
        this.textBoxServerDatabaseInfo.ReadOnly = true;
        this.textBoxServerDatabaseInfo.Size = new Size(553, 88);
        this.textBoxServerDatabaseInfo.TabIndex = 12;
        this.textBoxServerDatabaseInfo.Text = resources.GetString(ResourceStrings.GetString(-2104247406));

        // textBoxLocalDatabaseInfo
        this.textBoxLocalDatabaseInfo.Location = new Point(40, 57);
        this.textBoxLocalDatabaseInfo.Multiline = true;
        this.textBoxLocalDatabaseInfo.Name = ResourceStrings.GetString(-2104247410);
        this.textBoxLocalDatabaseInfo.ReadOnly = true;
        this.textBoxLocalDatabaseInfo.Size = new Size(553, 129);
        this.textBoxLocalDatabaseInfo.TabIndex = 11;
        this.textBoxLocalDatabaseInfo.Text = resources.GetString(ResourceStrings.GetString(-2104247299));

        // buttonTestConnection
        this.buttonTestConnection.Location = new Point(377, 430);
        this.buttonTestConnection.Name = ResourceStrings.GetString(-2104247319);
        this.buttonTestConnection.Size = new Size(216, 23);
        this.buttonTestConnection.TabIndex = 10;
        this.buttonTestConnection.Text = ResourceStrings.GetString(-2104247351);
        this.buttonTestConnection.UseVisualStyleBackColor = true;
        this.buttonTestConnection.Click += new EventHandler(this.ButtonTestConnectionClick);

        // buttonCopyPath
        this.buttonCopyPath.Location = new Point(518, 232);
        this.buttonCopyPath.Name = ResourceStrings.GetString(-2104247511);
        this.buttonCopyPath.Size = new Size(75, 23);
        this.buttonCopyPath.TabIndex = 9;
        this.buttonCopyPath.Text = ResourceStrings.GetString(-2104247521);
        this.buttonCopyPath.UseVisualStyleBackColor = true;
        this.buttonCopyPath.Click += new EventHandler(this.ButtonCopyPathClick);

        // labelPath
        this.labelPath.AutoSize = true;
        this.labelPath.Location = new Point(37, 189);
        this.labelPath.Name = ResourceStrings.GetString(-2104238077);
        this.labelPath.Size = new Size(162, 13);
        this.labelPath.TabIndex = 8;
        this.labelPath.Text = ResourceStrings.GetString(-2104247550);

        // textBoxPath
        this.textBoxPath.BackColor = Color.White;
        this.textBoxPath.Font = new Font(ResourceStrings.GetString(-2104244949), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
        this.textBoxPath.Location = new Point(40, 206);
        this.textBoxPath.Name = ResourceStrings.GetString(-2104247448);
        this.textBoxPath.ReadOnly = true;
        this.textBoxPath.Size = new Size(553, 20);
        this.textBoxPath.TabIndex = 7;

        // textBoxDatabase
        this.textBoxDatabase.Location = new Point(40, 404);
        this.textBoxDatabase.Name = ResourceStrings.GetString(-2104247473);
        this.textBoxDatabase.Size = new Size(553, 20);
        this.textBoxDatabase.TabIndex = 5;

        // labelDatabase
        this.labelDatabase.AutoSize = true;
        this.labelDatabase.Location = new Point(37, 388);
        this.labelDatabase.Name = ResourceStrings.GetString(-2104237877);
        this.labelDatabase.Size = new Size(162, 13);
        this.labelDatabase.TabIndex = 4;
        this.labelDatabase.Text = ResourceStrings.GetString(-2104277847);

        // rbServerDatabase
        this.rbServerDatabase.AutoSize = true;
        this.rbServerDatabase.Location = new Point(22, 276);
        this.rbServerDatabase.Name = ResourceStrings.GetString(-2104277769);
        this.rbServerDatabase.Size = new Size(81, 17);
        this.rbServerDatabase.TabIndex = 1;
        this.rbServerDatabase.Text = ResourceStrings.GetString(-2104277790);
        this.rbServerDatabase.UseVisualStyleBackColor = true;
        this.rbServerDatabase.CheckedChanged += new EventHandler(this.RadioButtonServerDatabaseCheckedChanged);

        // rbLocalDatabase
        this.rbLocalDatabase.AutoSize = true;
        this.rbLocalDatabase.Checked = true;
        this.rbLocalDatabase.Location = new Point(22, 34);
        this.rbLocalDatabase.Name = ResourceStrings.GetString(-2104277796);
        this.rbLocalDatabase.Size = new Size(145, 17);
        this.rbLocalDatabase.TabIndex = 0;
        this.rbLocalDatabase.TabStop = true;
        this.rbLocalDatabase.Text = ResourceStrings.GetString(-2104277809);
        this.rbLocalDatabase.UseVisualStyleBackColor = true;
        this.rbLocalDatabase.CheckedChanged += new EventHandler(this.RadioButtonLocalDatabaseCheckedChanged);

        // tabPagePhotos
        this.tabPagePhotos.Controls.Add(this.textBoxPhotosInfo);
        this.tabPagePhotos.Controls.Add(this.checkBoxShowScanerPhoto);
        this.tabPagePhotos.Controls.Add(this.checkBoxShowHouseFlyer);
        this.tabPagePhotos.Controls.Add(this.buttonScanerPhoto);
        this.tabPagePhotos.Controls.Add(this.buttonCandidatePhoto);
        this.tabPagePhotos.Controls.Add(this.pictureBoxScanerImage);
        this.tabPagePhotos.Controls.Add(this.pictureBoxCandidatePhoto);
        this.tabPagePhotos.Location = new Point(4, 22);
        this.tabPagePhotos.Name = ResourceStrings.GetString(-2104277972);
        this.tabPagePhotos.Padding = new Padding(3);
        this.tabPagePhotos.Size = new Size(615, 513);
        this.tabPagePhotos.TabIndex = 4;
        this.tabPagePhotos.Text = ResourceStrings.GetString(-2104277991);
        this.tabPagePhotos.UseVisualStyleBackColor = true;

        // textBoxPhotosInfo
        this.textBoxPhotosInfo.Location = new Point(20, 33);
        this.textBoxPhotosInfo.Multiline = true;
        this.textBoxPhotosInfo.Name = ResourceStrings.GetString(-2104278001);
        this.textBoxPhotosInfo.ReadOnly = true;
        this.textBoxPhotosInfo.Size = new Size(574, 21);
        this.textBoxPhotosInfo.TabIndex = 12;
        this.textBoxPhotosInfo.Text = ResourceStrings.GetString(-2104277890);

        // checkBoxShowScanerPhoto
        this.checkBoxShowScanerPhoto.AutoSize = true;
        this.checkBoxShowScanerPhoto.Location = new Point(20, 414);
        this.checkBoxShowScanerPhoto.Name = ResourceStrings.GetString(-2104277632);
        this.checkBoxShowScanerPhoto.Size = new Size(162, 17);
        this.checkBoxShowScanerPhoto.TabIndex = 5;
        this.checkBoxShowScanerPhoto.Text = ResourceStrings.GetString(-2104277536);
        this.checkBoxShowScanerPhoto.UseVisualStyleBackColor = true;

        // checkBoxShowHouseFlyer
        this.checkBoxShowHouseFlyer.AutoSize = true;
        this.checkBoxShowHouseFlyer.Location = new Point(20, 223);
        this.checkBoxShowHouseFlyer.Name = ResourceStrings.GetString(-2104277566);
        this.checkBoxShowHouseFlyer.Size = new Size(167, 17);
        this.checkBoxShowHouseFlyer.TabIndex = 4;
        this.checkBoxShowHouseFlyer.Text = ResourceStrings.GetString(-2104277726);
        this.checkBoxShowHouseFlyer.UseVisualStyleBackColor = true;

        // buttonScanerPhoto
        this.buttonScanerPhoto.Location = new Point(385, 408);
        this.buttonScanerPhoto.Name = ResourceStrings.GetString(-2104277748);
        this.buttonScanerPhoto.Size = new Size(209, 23);
        this.buttonScanerPhoto.TabIndex = 3;
        this.buttonScanerPhoto.Text = ResourceStrings.GetString(-2104277657);
        this.buttonScanerPhoto.UseVisualStyleBackColor = true;
        this.buttonScanerPhoto.Click += new EventHandler(this.ButtonScanerPhotoClick);

        // buttonCandidatePhoto
        this.buttonCandidatePhoto.Location = new Point(385, 217);
        this.buttonCandidatePhoto.Name = ResourceStrings.GetString(-2104277671);
        this.buttonCandidatePhoto.Size = new Size(209, 23);
        this.buttonCandidatePhoto.TabIndex = 2;
        this.buttonCandidatePhoto.Text = ResourceStrings.GetString(-2104277316);
        this.buttonCandidatePhoto.UseVisualStyleBackColor = true;
        this.buttonCandidatePhoto.Click += new EventHandler(this.ButtonCandidatePhotoClick);

        // pictureBoxScanerImage
        this.pictureBoxScanerImage.BorderStyle = BorderStyle.FixedSingle;
        this.pictureBoxScanerImage.Location = new Point(20, 262);
        this.pictureBoxScanerImage.Name = ResourceStrings.GetString(-2104277354);
        this.pictureBoxScanerImage.Size = new Size(574, 140);
        this.pictureBoxScanerImage.SizeMode = PictureBoxSizeMode.StretchImage;
        this.pictureBoxScanerImage.TabIndex = 1;
        this.pictureBoxScanerImage.TabStop = false;

        // pictureBoxCandidatePhoto
        this.pictureBoxCandidatePhoto.BorderStyle = BorderStyle.FixedSingle;
        this.pictureBoxCandidatePhoto.Location = new Point(20, 71);
        this.pictureBoxCandidatePhoto.Name = ResourceStrings.GetString(-2104277374);
        this.pictureBoxCandidatePhoto.Size = new Size(574, 140);
        this.pictureBoxCandidatePhoto.SizeMode = PictureBoxSizeMode.StretchImage;
        this.pictureBoxCandidatePhoto.TabIndex = 0;
        this.pictureBoxCandidatePhoto.TabStop = false;

        // buttonCancel
        this.buttonCancel.Location = new Point(560, 557);
        this.buttonCancel.Name = ResourceStrings.GetString(-2104246007);
        this.buttonCancel.Size = new Size(75, 23);
        this.buttonCancel.TabIndex = 3;
        this.buttonCancel.Text = ResourceStrings.GetString(-2104277250);
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new EventHandler(this.ButtonCancelClick);

        // buttonSave
        this.buttonSave.Location = new Point(12, 557);
        this.buttonSave.Name = ResourceStrings.GetString(-2104245674);
        this.buttonSave.Size = new Size(75, 23);
        this.buttonSave.TabIndex = 4;
        this.buttonSave.Text = ResourceStrings.GetString(-2104243221);
        this.buttonSave.UseVisualStyleBackColor = true;
        this.buttonSave.Click += new EventHandler(this.ButtonSaveClick);

        // SettingsForm
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(650, 588);
        this.Controls.Add(this.buttonSave);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.tabControlForm);
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(-2104244225));
        this.MaximizeBox = false;
        this.Name = ResourceStrings.GetString(-2104277277);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(-2104277288);
        this.FormClosing += new FormClosingEventHandler(this.SettingsFormFormClosing);
        this.Load += new EventHandler(this.FormLoad);
        this.tabControlForm.ResumeLayout(false);
        this.tabPageGeneral.ResumeLayout(false);
        this.groupBoxLocation.ResumeLayout(false);
        this.groupBoxLocation.PerformLayout();
        this.groupBoxShowOptions.ResumeLayout(false);
        this.groupBoxShowOptions.PerformLayout();
        this.groupBoxVotingBallots.ResumeLayout(false);
        this.groupBoxVotingBallots.PerformLayout();
        this.groupBoxVotersList.ResumeLayout(false);
        this.groupBoxVotersList.PerformLayout();
        this.groupBoxSecondFolder.ResumeLayout(false);
        this.groupBoxSecondFolder.PerformLayout();
        this.groupBoxPrimaryValue.ResumeLayout(false);
        this.groupBoxPrimaryValue.PerformLayout();
        this.tabPageKiosk.ResumeLayout(false);
        this.groupBoxInputPort.ResumeLayout(false);
        this.groupBoxInputPort.PerformLayout();
        this.groupBoxTimers.ResumeLayout(false);
        this.groupBoxTimers.PerformLayout();
        this.groupBoxHeight.ResumeLayout(false);
        this.groupBoxHeight.PerformLayout();
        this.tabPageExportData.ResumeLayout(false);
        this.tabPageExportData.PerformLayout();
        this.panelExportCSVOptions.ResumeLayout(false);
        this.panelExportCSVOptions.PerformLayout();
        this.tabPageDatabase.ResumeLayout(false);
        this.tabPageDatabase.PerformLayout();
        this.tabPagePhotos.ResumeLayout(false);
        this.tabPagePhotos.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.pictureBoxScanerImage).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.pictureBoxCandidatePhoto).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
