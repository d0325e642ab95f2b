/*
 * The licence setters must run before the form is shown, because MainForm_Load reads those fields
 * only once, after a successful login, to build the title and set each menu entry's Enabled state;
 * later calls change only what the Licence dialog receives. Entry marks licence-bound entries with
 * a non-null Tag, and MainForm_Load enables an entry when the licence is valid or its Tag is null.
 * Handlers build a new form on each click. The appointment, catalogue and Users forms are also
 * given currentUser.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;

/// <summary>
/// The main window. It keeps the licence values that Program read, asks for a login when it
/// loads and opens each form from its menu with the logged-in user. While the licence is not
/// valid, only the licence, settings, database update and exit entries work.
/// </summary>
public sealed class MainForm : Form
{
    /// <summary>
    /// True enables the entries that Entry tagged as needing a licence; it is set through
    /// SetIsReadOnly, where true means the licence is valid.
    /// </summary>
    private bool isLicenceValid;
    private string hardwareKey = string.Empty;
    private string licenceKey = string.Empty;
    private string licenceType = string.Empty;
    private string licenceDateText = string.Empty;
    private DateTime licenceStartDate = DateTime.MinValue;
    /// <summary>
    /// MinValue marks a date that was never set; an end date left at MinValue keeps the days-left
    /// part out of the title.
    /// </summary>
    private DateTime licenceEndDate = DateTime.MinValue;
    /// <summary>
    /// Stays -999 until SetDaysLeft runs, and appears in the title only when an end date was set.
    /// </summary>
    private int daysLeft = -999;
    /// <summary>
    /// Null until the login dialog returns OK, so GetCurrentUser gives null before that.
    /// </summary>
    private Users currentUser;

    private MenuStrip menu;

    public MainForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Each setter only stores its value and touches neither title nor menu, which MainForm_Load
    /// builds once.
    /// </summary>
    public void SetIsReadOnly(bool isValid) { this.isLicenceValid = isValid; }
    public void SetPendingText(string value) { this.hardwareKey = value; }
    public void SetPendingNote(string value) { this.licenceKey = value; }
    public void SetFilterNote(string value) { this.licenceType = value; }
    public void SetAppointmentNote(string value) { this.licenceDateText = value; }
    public void SetFilterStartDate(DateTime value) { this.licenceStartDate = value; }
    public void SetFilterEndDate(DateTime value) { this.licenceEndDate = value; }
    public void SetDaysLeft(int value) { this.daysLeft = value; }

    public Users GetCurrentUser()
    {
        return this.currentUser;
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        using (LoginForm login = new LoginForm())
        {
            // Any result but OK, including closing the login window, closes the main form; the
            // return keeps the title code from reading a null user.
            if (login.ShowDialog(this) != DialogResult.OK)
            {
                this.Close();
                return;
            }
            this.currentUser = login.GetAuthenticatedUser();
        }

        // Example: user admin, a valid licence, an end date set and daysLeft 30 give "Leader -
        // admin - licensed, 30 days left"; with the end date at MinValue the text stops after
        // "licensed".
        this.Text = "Leader - " + this.currentUser.User_name + " - " + (this.isLicenceValid ? "licensed" : "not licensed")
            + (this.licenceEndDate != DateTime.MinValue ? ", " + this.daysLeft + " days left" : string.Empty);
        // Only the drop-down entries are enabled or disabled; the four top-level menus themselves
        // stay enabled.
        foreach (ToolStripMenuItem item in this.menu.Items)
        {
            foreach (ToolStripItem entry in item.DropDownItems)
            {
                entry.Enabled = this.isLicenceValid || entry.Tag == null;
            }
        }
    }

    private void OpenAppointments(object sender, EventArgs e)
    {
        this.OpenAppointments(true);
    }

    private void OpenAppointmentHistory(object sender, EventArgs e)
    {
        this.OpenAppointments(false);
    }

    /// <summary>
    /// The daily mode lists the active treatments of appointments, the other their history.
    /// </summary>
    private void OpenAppointments(bool dailyMode)
    {
        // Shown modeless, so several appointment windows can stay open beside the main form; the
        // other handlers open their forms as modal dialogs.
        AppointmentsForm form = new AppointmentsForm();
        form.SetCurrentUser(this.currentUser);
        form.SetDailyMode(dailyMode);
        form.Show(this);
    }

    /// <summary>
    /// The appointment editor shows the client it is given; it starts on the first client, as its
    /// client list does, and the user picks another there.
    /// </summary>
    private void OpenNewAppointment(object sender, EventArgs e)
    {
        List<Clients> clients = new ClientsBDL().SelectAll();
        // A null list stops here with a message; otherwise the editor starts on the first client
        // returned.
        if (clients == null)
        {
            MessageBox.Show("There is no client to make an appointment for.", Texts.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        TreatmentAppointmentForm form = new TreatmentAppointmentForm();
        form.SetUser(this.currentUser);
        form.SetClient(clients[0]);
        form.SetAddingMode(true);
        form.ShowDialog(this);
    }

    private void OpenTreatments(object sender, EventArgs e)
    {
        TreatmentsForm form = new TreatmentsForm();
        form.SetCurrentUser(this.currentUser);
        form.SetManagingMode(true);
        form.ShowDialog(this);
    }

    private void OpenTreatmentGroups(object sender, EventArgs e)
    {
        TreatmentGroupsForm form = new TreatmentGroupsForm();
        form.SetCurrentUser(this.currentUser);
        form.ShowDialog(this);
    }

    private void OpenUnitsOfMeasure(object sender, EventArgs e)
    {
        ParametersForm form = new ParametersForm();
        form.SetCurrentUser(this.currentUser);
        form.ShowDialog(this);
    }

    private void OpenPaymentTypes(object sender, EventArgs e)
    {
        PaymentTypeForm form = new PaymentTypeForm();
        form.SetCurrentUser(this.currentUser);
        form.IsNew(true);
        form.ShowDialog(this);
    }

    private void OpenUsers(object sender, EventArgs e)
    {
        UserManagementForm form = new UserManagementForm();
        form.CurrentUser = this.currentUser;
        form.ShowDialog(this);
    }

    private void OpenUserGroups(object sender, EventArgs e)
    {
        UserGroupForm form = new UserGroupForm();
        form.SetIsNew(true);
        form.SetEnableControls(true);
        form.ShowDialog(this);
    }

    private void OpenSearch(object sender, EventArgs e)
    {
        new Leader.SearchForm().ShowDialog(this);
    }

    private void OpenSettings(object sender, EventArgs e)
    {
        new SettingsForm().ShowDialog(this);
    }

    private void OpenDatabaseUpdate(object sender, EventArgs e)
    {
        new DatabaseUpdateForm().ShowDialog(this);
    }

    private void OpenLicence(object sender, EventArgs e)
    {
        // Hands the dialog the stored values in this order: validity, hardware key, licence key,
        // type, start date, end date and days left; the end date goes to SetStartDate and days
        // left to SetDefaultIndex.
        LicenseForm form = new LicenseForm();
        form.SetActivated(this.isLicenceValid);
        form.SetSerialNumber(this.hardwareKey);
        form.SetLicenseKey(this.licenceKey);
        form.SetSelectedValue(this.licenceType);
        form.SetBaseDate(this.licenceStartDate);
        form.SetStartDate(this.licenceEndDate);
        form.SetDefaultIndex(this.daysLeft);
        form.ShowDialog(this);
    }

    /// <summary>
    /// Builds an entry with no image whose click runs onClick; later code reads only whether its
    /// Tag is null, never the Tag's value.
    /// </summary>
    private static ToolStripMenuItem Entry(string text, EventHandler onClick, bool needsLicence)
    {
        ToolStripMenuItem entry = new ToolStripMenuItem(text, null, onClick);
        // Entries tagged as licensed are enabled only while the licence is valid.
        entry.Tag = needsLicence ? (object)true : null;
        return entry;
    }

    /// <summary>
    /// The Program menu is added first and holds the only entries built with needsLicence false, so
    /// they stay usable without a licence; the Load handler wired at the end runs when the form is
    /// first shown.
    /// </summary>
    private void InitializeComponent()
    {
        this.menu = new MenuStrip();
        ToolStripMenuItem appointments = new ToolStripMenuItem("Appointments");
        appointments.DropDownItems.AddRange(new ToolStripItem[] {
            Entry("Appointments", this.OpenAppointments, true),
            Entry("Appointment history", this.OpenAppointmentHistory, true),
            Entry("New appointment", this.OpenNewAppointment, true),
            Entry("Search", this.OpenSearch, true) });
        ToolStripMenuItem catalogues = new ToolStripMenuItem("Catalogues");
        catalogues.DropDownItems.AddRange(new ToolStripItem[] {
            Entry("Treatments", this.OpenTreatments, true),
            Entry("Treatment groups", this.OpenTreatmentGroups, true),
            Entry("Units of measure", this.OpenUnitsOfMeasure, true),
            Entry("New payment type", this.OpenPaymentTypes, true) });
        ToolStripMenuItem users = new ToolStripMenuItem("Users");
        users.DropDownItems.AddRange(new ToolStripItem[] {
            Entry("Users", this.OpenUsers, true),
            Entry("New user group", this.OpenUserGroups, true) });
        ToolStripMenuItem program = new ToolStripMenuItem("Program");
        program.DropDownItems.AddRange(new ToolStripItem[] {
            Entry("Licence", this.OpenLicence, false),
            Entry("Settings", this.OpenSettings, false),
            Entry("Database update", this.OpenDatabaseUpdate, false),
            Entry("Exit", delegate { this.Close(); }, false) });
        this.menu.Items.AddRange(new ToolStripItem[] { program, appointments, catalogues, users });

        this.MainMenuStrip = this.menu;
        this.Controls.Add(this.menu);
        this.ClientSize = new System.Drawing.Size(800, 500);
        this.Name = "MainForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Leader";
        this.Load += new EventHandler(this.MainForm_Load);
    }
}
