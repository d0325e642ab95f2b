/*
 * Lists treatment-of-appointment records in a read-only grid, filtered by two supervisor combos,
 * one client or all clients, two status check boxes, two formation check boxes and an optional
 * date range. The caller sets the user, client, supervisors and mode through the setter pairs
 * before the form loads; Load checks group membership, binds the combos, preselects those values
 * and runs the first query. Combo change handlers write back into the shared ClientFrom,
 * SupervisorFrom and SupervisorTo fields, but only once IsLoaded is true, and GetAppointments
 * reads those fields on each search. Row actions load the selected record's entities through Getid
 * before opening a detail or payment dialog, and the list from the last search is what gets
 * recolored and exported to CSV.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using BusinessEntities;
using BLL.BDL;

public sealed partial class AppointmentsForm : Form
{

    #region Declration

    /// <summary>
    /// Filter fed to the query's first supervisor argument; bound to cmbRenewFrom's selection after
    /// load.
    /// </summary>
    Supervisors SupervisorFrom;
    /// <summary>
    /// Filter fed to the query's second supervisor argument; bound to cmbRenewer's selection after
    /// load.
    /// </summary>
    Supervisors SupervisorTo;
    /// <summary>
    /// Supervisor of the selected grid row, filled by Getid from the hidden id_Supervisors column.
    /// </summary>
    Supervisors GoToSupervisor;
    /// <summary>
    /// Second supervisor of the selected grid row, filled by Getid from the hidden
    /// id_Customer_Supervisors column.
    /// </summary>
    Supervisors SupervisorHandler;
    Clients Client;
    SupervisorsBDL SupervisorDBL;
    /// <summary>
    /// Client whose Id filters the query when radAll is unchecked; replaced by cmbFrom's selected
    /// item after load.
    /// </summary>
    Clients ClientFrom;
    /// <summary>
    /// Keeps the client handed in by SetSelectedClient so RadCustomerChange can reselect it after
    /// radAll is unchecked again.
    /// </summary>
    Clients ClientTo;
    ClientsBDL ClientDBL;

    Treatments_of_appointment Treatments_of_appointment;
    Treatment_of_appointment_history Treatment_of_appointment_history;
    Appointments Appointment;
    Treatments_of_appointmentBDL Treatments_of_appointmentDBL;
    Treatment_of_appointment_historyBDL Treatment_of_appointment_historyDBL;
    AppointmentsBDL AppointmentDBL;
    /// <summary>
    /// Result of the last query; the grid binds to it, and the coloring toggle and CSV export reuse
    /// it without querying again.
    /// </summary>
    List<Treatments_of_appointment> Treatments_of_appointment_list;
    Treatments Treatments;
    TreatmentsBDL TreatmentsDBL;
    Users LoggedInUser;
    List<User_groups> AllowedGroups;
    List<User_groups> CurrentUserGroups;

    #endregion

    #region Properties

    /// <summary>
    /// Stays false until AppointmentsFormLoad ends, so the combo events raised while binding and
    /// preselecting don't overwrite the filter fields.
    /// </summary>
    bool IsLoaded = false;

    /// <summary>
    /// Search mode when true, add mode when false; it picks which date picker starts checked, hides
    /// columns, and is passed into the query.
    /// </summary>
    bool m_IsSearch;

    public AppointmentsForm()
    {
        // InitializeDecleration touches dgvAppointment and the theme, so the designer controls
        // must already exist.
        InitializeComponent();
        InitializeDecleration();
    }

    /// <summary>
    /// Read and set through these pairs by the caller; the values only take effect if set before
    /// Load runs.
    /// </summary>
    public bool GetDailyMode()
    {
        return m_IsSearch;
    }

    public void SetDailyMode(bool value)
    {
        m_IsSearch = value;
    }

    public Users GetCurrentUser()
    {
        return LoggedInUser;
    }

    public void SetCurrentUser(Users value)
    {
        LoggedInUser = value;
    }

    public Clients GetSelectedClient()
    {
        return (ClientFrom);
    }

    /// <summary>
    /// Sets both fields, so the client given here stays in ClientTo after the user picks another
    /// client in cmbFrom.
    /// </summary>
    public void SetSelectedClient(Clients value)
    {
        ClientFrom = value; ClientTo = value;
    }

    public Supervisors GetFilterSupervisor()
    {
        return (SupervisorFrom);
    }

    public void SetFilterSupervisor(Supervisors value)
    {
        SupervisorFrom = value;
    }

    public Supervisors GetSecondFilterSupervisor()
    {
        return (SupervisorTo);
    }

    public void SetSecondFilterSupervisor(Supervisors value)
    {
        SupervisorTo = value;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Creates empty entities and data-access objects so later code can read fields such as
    /// SupervisorFrom.Id before anything has been selected.
    /// </summary>
    private void InitializeDecleration()
    {
        Treatments = new Treatments();
        TreatmentsDBL = new TreatmentsBDL();
        SupervisorFrom = new Supervisors();
        SupervisorTo = new Supervisors();
        GoToSupervisor = new Supervisors();
        SupervisorHandler = new Supervisors();
        Client = new Clients();
        SupervisorDBL = new SupervisorsBDL();
        ClientFrom = new Clients();
        ClientTo = new Clients();
        ClientDBL = new ClientsBDL();
        Treatments_of_appointment = new Treatments_of_appointment();
        Treatment_of_appointment_history = new Treatment_of_appointment_history();
        Treatments_of_appointmentDBL = new Treatments_of_appointmentBDL();
        Treatment_of_appointment_historyDBL = new Treatment_of_appointment_historyBDL();
        Appointment = new Appointments();
        AppointmentDBL = new AppointmentsBDL();
        IsLoaded = false;
        Treatments_of_appointment_list = new List<Treatments_of_appointment>();
        CurrentUserGroups = new List<User_groups>();
        // With generation off, the grid shows only the designer's columns, each bound through its
        // DataPropertyName.
        dgvAppointment.AutoGenerateColumns = false;
        ApplicationHelper.ApplyFormTheme(this);
        LoggedInUser = new Users();
    }

    /// <summary>
    /// Builds group objects carrying only a Name, for the permission check in AppointmentsFormLoad.
    /// </summary>
    private void FillAllowedGroups()
    {
        AllowedGroups = new List<User_groups>();
        User_groups LeaderManger = new User_groups();
        User_groups AdminManger = new User_groups();
        User_groups Nurse = new User_groups();
        LeaderManger.Name = "مدير الشركة";
        AllowedGroups.Add(LeaderManger);
        AdminManger.Name = "مدير العيادة";
        AllowedGroups.Add(AdminManger);
        Nurse.Name = "ممرض";
        AllowedGroups.Add(Nurse);
    }

    private void AppointmentsFormLoad()
    {
        FillAllowedGroups();
        bool IsPermitted = ApplicationHelper.UserHasAnyGroup(LoggedInUser, AllowedGroups);
        // Group membership is checked by comparing names with the three names in
        // FillAllowedGroups. If the user matches none, the user-management dialog opens, nothing
        // else on the form is loaded and the form closes. MainForm shows this form modeless, and
        // such a form cannot close while Show is still loading it, so the close is queued.
        if (!IsPermitted)
        {
            MessageBox.Show("غير مصرح باستخدام البرنامج", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            UserManagementForm c = new UserManagementForm();
            c.CurrentUser = LoggedInUser;
            c.ShowDialog();
            BeginInvoke(new MethodInvoker(Close));
            return;
        }
        // Bind each combo before preselecting in it: LoadToSupervisors fills cmbRenewFrom before
        // LoadFromSupervisors selects SupervisorFrom.Id, and LoadFromCustomers fills cmbRenewer
        // before LoadHandler selects SupervisorTo.Id.
        GetCheckUserpermission();
        LoadClientChange();
        LoadToSupervisors();
        LoadFromCustomers();
        LoadFromSupervisors();
        LoadHandler();
        if (m_IsSearch == true)
        {
            dateTimePickerStart.Checked = true;
            dateTimePickerEnd.Checked = false;
            this.Text = "  بحث في قائمة المعادلة";
            GroupBoxAdd.Text = "بحث من";
        }
        else
        {
            dateTimePickerStart.Checked = false;
            dateTimePickerEnd.Checked = true;
            this.Text = "  إضافة إلى قائمة المعادلة";
            GroupBoxAdd.Text = "إضافة من";
        }
        if (m_IsSearch)
        {
            HiddenFormationColumns();
        }
        // IsLoaded is set only after the first query, so from here on combo changes update the
        // filter fields.
        GetAppointments();
        IsLoaded = true;
    }

    /// <summary>
    /// Selects ClientFrom in cmbFrom by Id; it is skipped for a null client or Id 0, which leaves
    /// the first bound item selected.
    /// </summary>
    private void Clinical()
    {
        try
        {
            if ((ClientFrom != null) && (ClientFrom.Id != 0))
            {
                cmbFrom.SelectedValue = ClientFrom.Id;
            }
        }
        catch (SqlException Error)
        {
            MessageBox.Show(Error.Message);
        }
    }

    /// <summary>
    /// Same as Clinical but selects ClientTo, the client first handed to the form.
    /// </summary>
    private void Customer()
    {
        try
        {
            if ((ClientTo != null) && (ClientTo.Id != 0))
            {
                cmbFrom.SelectedValue = ClientTo.Id;
            }
        }
        catch (SqlException Error)
        {
            MessageBox.Show(Error.Message);
        }
    }

    private void LoadHandler()
    {
        try
        {
            cmbRenewer.SelectedValue = SupervisorTo.Id;
        }
        catch (SqlException Error)
        {
            MessageBox.Show(Error.Message);
        }
    }

    /// <summary>
    /// If GetUserGroups returns null, btnAdd keeps its designer state. Otherwise it is disabled,
    /// then enabled when any group name equals either constant; for example, a user in only the
    /// partial group still gets an enabled button.
    /// </summary>
    private void GetCheckUserpermission()
    {
        CurrentUserGroups = ApplicationHelper.GetUserGroups(LoggedInUser);
        if (CurrentUserGroups !=null)
        {
            btnAdd.Enabled = false;
            foreach (User_groups User_group in CurrentUserGroups)
            {
                if (User_group.Name == GroupNames.FullAccessGroupName)
                {
                    btnAdd.Enabled = true;
                    break;
                }

                else if (User_group.Name == GroupNames.FirstPartialGroupName)
                {
                    btnAdd.Enabled = true;
                }
            }
        }
    }

    private void LoadFromSupervisors()
    {
        try
        {
            cmbRenewFrom.SelectedValue = SupervisorFrom.Id;
        }
        catch (SqlException Error)
        {
            MessageBox.Show(Error.Message);
        }
    }

    /// <summary>
    /// Fills cmbRenewFrom, the combo whose selection feeds SupervisorFrom.
    /// </summary>
    private void LoadToSupervisors()
    {
        try
        {
            cmbRenewFrom.DisplayMember = "Name";
            cmbRenewFrom.ValueMember = "Id";
            Supervisors EmptyItem = new Supervisors();
            EmptyItem.Name = "-----";
            List<Supervisors> listSupervisorsTo = new List<Supervisors>();
            listSupervisorsTo = SupervisorDBL.SelectAllBy("", false, true);
            // A null result becomes an empty list so the placeholder row is still added.
            if (listSupervisorsTo == null)
            {
                listSupervisorsTo = new List<Supervisors>();
            }
            // A new Supervisors carrying only the "-----" name goes first; choosing it makes that
            // placeholder the filter value.
            listSupervisorsTo.Insert(0, EmptyItem);
            cmbRenewFrom.DataSource = listSupervisorsTo;
        }
        catch (SqlException Error)
        {
            MessageBox.Show(Error.Message);
        }
    }

    /// <summary>
    /// Fills cmbRenewer, the combo whose selection feeds SupervisorTo, with the same placeholder
    /// handling.
    /// </summary>
    private void LoadFromCustomers()
    {
        try
        {
            cmbRenewer.DisplayMember = "Name";
            cmbRenewer.ValueMember = "Id";
            Supervisors EmptyItem = new Supervisors();
            EmptyItem.Name = "-----";
            List<Supervisors> listSupervisorsFrom = new List<Supervisors>();
            listSupervisorsFrom = SupervisorDBL.SelectAllBy("", true, true);
            if (listSupervisorsFrom == null)
            {
                listSupervisorsFrom = new List<Supervisors>();
            }
            listSupervisorsFrom.Insert(0, EmptyItem);
            cmbRenewer.DataSource = listSupervisorsFrom;
        }
        catch (SqlException Error)
        {
            MessageBox.Show(Error.Message);
        }
    }

    /// <summary>
    /// cmbFrom and cmbUserNumerical each get their own SelectAll result, but both use Id as
    /// ValueMember, so assigning one's SelectedValue to the other selects the same client.
    /// </summary>
    private void LoadFromClinics()
    {
        try
        {
            cmbFrom.DisplayMember = "Last_name";
            cmbFrom.ValueMember = "Id";
            cmbFrom.DataSource = ClientDBL.SelectAll();
        }
        catch (SqlException Error)
        {
            MessageBox.Show(Error.Message);
        }
    }

    private void LoadFromCustomer()
    {
        try
        {
            cmbUserNumerical.DisplayMember = "Identity";
            cmbUserNumerical.ValueMember = "Id";
            cmbUserNumerical.DataSource = ClientDBL.SelectAll();
        }
        catch (SqlException Error)
        {
            MessageBox.Show(Error.Message);
        }
    }

    /// <summary>
    /// Marks red each row whose remaining count is above zero, for example 3 but not 0.
    /// Convert.ToDecimal turns a null cell into 0, so empty cells stay uncolored.
    /// </summary>
    private void RoolingClinical()
    {
        for (int i = 0; i < dgvAppointment.Rows.Count; i++)
        {
            // Looks the column up by its Name, which matches its DataPropertyName here.
            if (Convert.ToDecimal(dgvAppointment.Rows[i].Cells["number_was_satisfied"].Value) > 0)
            {
                dgvAppointment.Rows[i].DefaultCellStyle.BackColor = Color.Red;
            }
        }
    }

    private void HiddenFormationColumns()
    {
        dgvAppointment.Columns["Client_address"].Visible = false;
        dgvAppointment.Columns["Client_ID"].Visible = false;
        dgvAppointment.Columns["Client_phone"].Visible = false;
        dgvAppointment.Columns["Client_email"].Visible = false;
        dgvAppointment.Columns["id_Treatment_of_appointment"].Visible = false;
        dgvAppointment.Columns["Start_date"].Visible = false;
        dgvAppointment.Columns["End_date"].Visible = false;
    }

    /// <summary>
    /// true hides the client name and number columns. GetAppointments passes true when one client
    /// is filtered, since every row then has the same client.
    /// </summary>
    private void HiddenCustomerNameColumn(bool status)
    {
        dgvAppointment.Columns["Client_name"].Visible = !status;
        dgvAppointment.Columns["Client_number"].Visible = !status;
    }

    private void GetAppointments()
    {
        try
        {
            // An unchecked picker becomes DateTime.MinValue, which the query receives in place of
            // that bound.
            DateTime StartDate = dateTimePickerStart.Checked ? dateTimePickerStart.Value : DateTime.MinValue;
            DateTime EndDate = dateTimePickerEnd.Checked ? dateTimePickerEnd.Value : DateTime.MinValue;
            bool Successful = radSuccessful.Checked;
            bool Unsuccessful = radUnsuccessful.Checked;
            bool IsAll = radAll.Checked;
            // Id 0 stands for all clients when radAll is checked; otherwise the current
            // ClientFrom's Id is used.
            int Id_Client = IsAll ? 0 : ClientFrom.Id;
            Treatments_of_appointment_list = Treatments_of_appointmentDBL.SelectAllBy(SupervisorFrom.Id, SupervisorTo.Id, Id_Client, Successful, Unsuccessful, StartDate, EndDate, m_IsSearch, radTreatmentFormation.Checked , radNumericalFormation.Checked);
            // Rebinding recreates the rows with default styles, which is why coloring is applied
            // again right after.
            dgvAppointment.DataSource = Treatments_of_appointment_list;
            if (chkColoring.Checked)
            {
                RoolingClinical();
            }
            if (radAll.Checked)
            {
                HiddenCustomerNameColumn(false);
            }
            else
            {
                HiddenCustomerNameColumn(true);
            }
            lblTotal.Text = "العدد : ";
            lblTotal.Text += (Treatments_of_appointment_list != null)? Treatments_of_appointment_list.Count.ToString() : "0";
        }
        catch (Exception Error)
        {
            MessageBox.Show("Error in Method: " + Error.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Runs on each cmbFrom change in single-client mode after load. It refreshes ClientFrom from
    /// the selection, syncs cmbUserNumerical by Id and fills the read-only birth date, Id and
    /// identity fields, or clears them when nothing usable is selected.
    /// </summary>
    private void RadClinicalChange()
    {
        if (IsLoaded && radAll.Checked == false)
        {
            ReadClientFrom();
            if ((ClientFrom != null) && (ClientFrom.Id != 0))
            {
                cmbUserNumerical.SelectedValue = cmbFrom.SelectedValue;
                dateTimePicker.Value = ClientFrom.DOB.Date;
                NumericalUser.Text = ClientFrom.Id.ToString();
                txt_identifier.Text = ClientFrom.Identity_number;
            }
            else
            {
                dateTimePicker.Value = DateTime.Now.Date;
                NumericalUser.Text = string.Empty;
                txt_identifier.Text = string.Empty;
            }
        }
    }

    private void RadCustomerChange()
    {
        if (IsLoaded)
        {
            if (radAll.Checked == false)
            {
                // Binding cmbFrom and then Customer's SelectedValue raise cmbFrom's
                // SelectedIndexChanged, which through RadClinicalChange sets ClientFrom to the
                // selected item that the next lines read.
                LoadFromClinics();
                LoadFromCustomer();
                Customer();
                cmbUserNumerical.SelectedValue = cmbFrom.SelectedValue;
                dateTimePicker.Value = ClientFrom.DOB.Date;
                NumericalUser.Text = ClientFrom.Id.ToString();
                txt_identifier.Text = ClientFrom.Identity_number;
            }
            else
            {
                // Clearing the sources empties both combos; ClientFrom keeps its last value, but
                // GetAppointments sends Id 0 while radAll is checked.
                cmbUserNumerical.DataSource = null;
                cmbFrom.DataSource = null;
                dateTimePicker.Value = DateTime.Now.Date;
                NumericalUser.Text = string.Empty;
                txt_identifier.Text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Runs during load, while IsLoaded is false, so binding cmbFrom here doesn't change
    /// ClientFrom; Clinical then selects the passed client. Without a client or with radAll
    /// checked, the combos stay unbound and the fields are cleared.
    /// </summary>
    private void LoadClientChange()
    {
        if (((ClientFrom != null) && (ClientFrom.Id != 0)) && !radAll.Checked)
        {
            LoadFromClinics();
            LoadFromCustomer();
            Clinical();
            cmbUserNumerical.SelectedValue = cmbFrom.SelectedValue;
            dateTimePicker.Value = ClientFrom.DOB.Date;
            NumericalUser.Text = ClientFrom.Id.ToString();
            txt_identifier.Text = ClientFrom.Identity_number;
        }
        else
        {
            cmbUserNumerical.DataSource = null;
            cmbFrom.DataSource = null;
            dateTimePicker.Value = DateTime.Now.Date;
            NumericalUser.Text = string.Empty;
            txt_identifier.Text = string.Empty;
        }
    }

    /// <summary>
    /// Loads the full entities behind the single selected row from its hidden id columns. A 0 id
    /// yields a fresh empty entity in place of a database read; Convert.ToInt32 turns a null cell
    /// into 0.
    /// </summary>
    private void Getid()
    {
        try
        {
            if (dgvAppointment.Rows.Count > 0 && dgvAppointment.SelectedRows.Count != 0)
            {
                    if (dgvAppointment.SelectedRows.Count == 1)
                {
                    int id_Treatment_How_Of_Appointments = Convert.ToInt32(dgvAppointment.SelectedRows[0].Cells["Id"].Value);
                    int id_Supervisors = Convert.ToInt32(dgvAppointment.SelectedRows[0].Cells["id_Supervisors"].Value);
                    int id_Customer_Supervisors = Convert.ToInt32(dgvAppointment.SelectedRows[0].Cells["id_Customer_Supervisors"].Value);
                    int id_Clients = Convert.ToInt32(dgvAppointment.SelectedRows[0].Cells["id_Clients"].Value);
                    int id_Treatment_of_appointment_history = Convert.ToInt32(dgvAppointment.SelectedRows[0].Cells["id_Treatment_of_appointment_history"].Value);
                    if (id_Treatment_of_appointment_history != 0)
                    {
                        Treatment_of_appointment_history = Treatment_of_appointment_historyDBL.Select(id_Treatment_of_appointment_history);
                    }
                    else
                    {
                        Treatment_of_appointment_history = new Treatment_of_appointment_history();
                    }
                    // Treatments is read through the treatment id stored on the loaded record, so
                    // this order is required.
                    Treatments_of_appointment = Treatments_of_appointmentDBL.Select(id_Treatment_How_Of_Appointments);
                    Treatments = TreatmentsDBL.Select(Treatments_of_appointment.Id_of_treatment);
                    GoToSupervisor    = id_Supervisors != 0? SupervisorDBL.Select(id_Supervisors) : new Supervisors();
                    SupervisorHandler = id_Customer_Supervisors != 0? SupervisorDBL.Select(id_Customer_Supervisors) : new Supervisors();
                    Client            = id_Clients != 0? ClientDBL.Select(id_Clients) : new Clients();
                }
                else
                {
                    MessageBox.Show("الرجاء تحديد عطاء واحد", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch (Exception Error)
        {
            MessageBox.Show("Error in Method: " + Error.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// The role check comes first. Getid must then run before the access check, because that check
    /// uses the two supervisors Getid loads for the row.
    /// </summary>
    private void OpenAppointment()
    {
        try
        {
            if (!ApplicationHelper.RequireAdministratorOrSupervisorRole(true, LoggedInUser))
            {
                return;
            }
            if (dgvAppointment.Rows.Count > 0 && dgvAppointment.SelectedRows.Count != 0)
            {
                if (dgvAppointment.SelectedRows.Count == 1)
                {
                    Getid();
                    bool IsPermit = ApplicationHelper.CheckSupervisorAccessByCategory(AccessCategory.ShowCrosslink, true, LoggedInUser, GoToSupervisor, SupervisorHandler);
                    if (!IsPermit)
                    {
                        return;
                    }
                    AppointmentTreatmentForm f = new AppointmentTreatmentForm();
                    f.SetAppointmentTreatment(Treatments_of_appointment);
                    f.SetAppointmentHistory(Treatment_of_appointment_history);
                    f.SetEditMode(false);
                    f.SetUser(LoggedInUser);
                    f.SetClient(Client);
                    f.SetSelectedSupervisor(GoToSupervisor);
                    f.SetActive(false);
                    // The dialog opens read-only, with edit mode and active set to false, and the
                    // grid isn't reloaded after it closes.
                    f.ShowDialog();
                }
                else
                {
                    MessageBox.Show("الرجاء تحديد عطاء واحد", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch (Exception Error)
        {
            MessageBox.Show("Error in Method: " + Error.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// After the payment dialog closes, the list is queried again and SelectAppointment finds the
    /// edited row by the ids that Getid stored.
    /// </summary>
    private void EditAppointment()
    {
        try
        {
            if (dgvAppointment.Rows.Count > 0 && dgvAppointment.SelectedRows.Count != 0)
            {
                if (dgvAppointment.SelectedRows.Count == 1)
                {
                    Getid();
                    PaymentForm Treatments_Of_Appointments_Edit = new PaymentForm();
                    Treatments_Of_Appointments_Edit.SetAppointment(Treatments_of_appointment);
                    Treatments_Of_Appointments_Edit.ShowDialog();
                    GetAppointments();
                    SelectAppointment();
                }
                else
                {
                    MessageBox.Show("الرجاء تحديد عطاء واحد", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch (Exception Error)
        {
            MessageBox.Show("Error in Method: " + Error.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// A row matches only when both its record Id and history Id equal the ones Getid loaded; rows
    /// checked before the match are deselected. With no match, the first row is selected.
    /// </summary>
    private void SelectAppointment()
    {
        try
        {
            int IndexRowForDelete = 0;
            bool IsFound = false;

            for (int i = 0; i < dgvAppointment.Rows.Count; i++)
            {
                int Id_Treatment_of_appointment = Convert.ToInt32(dgvAppointment.Rows[i].Cells["Id"].Value);
                int Id_Treatment_of_appointment_history = Convert.ToInt32(dgvAppointment.Rows[i].Cells["id_Treatment_of_appointment_history"].Value);
                if ((Id_Treatment_of_appointment == Treatments_of_appointment.Id) && (Id_Treatment_of_appointment_history == Treatment_of_appointment_history.Id))
                {
                    IndexRowForDelete = i;
                    IsFound = true;
                    break;
                }
                else
                {
                    dgvAppointment.Rows[i].Selected = false;
                }
            }
            if (IsFound)
            {
                // Column 2 is used because columns 0 and 1 can be hidden by
                // HiddenCustomerNameColumn, and the grid does not accept a cell of a hidden column
                // as CurrentCell.
                dgvAppointment.CurrentCell = dgvAppointment.Rows[IndexRowForDelete].Cells[2];
                dgvAppointment.Rows[IndexRowForDelete].Selected = true;
            }
            else if (dgvAppointment.Rows.Count !=0)
            {
                dgvAppointment.Rows[0].Selected = true;
            }
        }
        catch (Exception Error)
        {
            MessageBox.Show("Error in Method: " + Error.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Uses as, so a selected item that is not a Clients sets ClientFrom to null.
    /// </summary>
    private void ReadClientFrom()
    {
        try
        {
            if (IsLoaded)
            {
                ClientFrom = cmbFrom.SelectedItem as Clients;
            }
        }
        catch (Exception Error)
        {
            MessageBox.Show("Error in Method: " + Error.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    #endregion

    #region Events

    private void Appointments_Load(object sender, EventArgs e)
    {
        AppointmentsFormLoad();
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        GetAppointments();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        OpenAppointment();
    }

    private void dgvAppointment_DoubleClick(object sender, EventArgs e)
    {
        OpenAppointment();
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        EditAppointment();
    }

    private void cmbRenewFrom_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (IsLoaded)
            {
                // As with cmbRenewer below, this runs only after load, so the value from
                // SetFilterSupervisor survives the binding in LoadToSupervisors.
                SupervisorFrom = cmbRenewFrom.SelectedItem as Supervisors;
            }
        }
        catch (Exception Error)
        {
            MessageBox.Show("Error in Method: " + Error.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void cmbRenewer_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (IsLoaded)
            {
                SupervisorTo = cmbRenewer.SelectedItem as Supervisors;
            }
        }
        catch (Exception Error)
        {
            MessageBox.Show("Error in Method: " + Error.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Checking colors the rows in place. Unchecking rebinds the same list, which rebuilds the rows
    /// with default styles and removes the red.
    /// </summary>
    private void chkColoring_CheckedChanged(object sender, EventArgs e)
    {
        if (chkColoring.Checked)
        {
            RoolingClinical();
            return;
        }
        dgvAppointment.DataSource = null;
        dgvAppointment.DataSource = Treatments_of_appointment_list;
    }

    private void cmbFrom_SelectedIndexChanged(object sender, EventArgs e)
    {
        RadClinicalChange();
    }

    private void radAll_CheckedChanged(object sender, EventArgs e)
    {
        RadCustomerChange();
    }

    private void Export_Click(object sender, EventArgs e)
    {
        // The name uses the hour and an unpadded minute, for example 14:05 gives "14 h 5". A
        // second export in the same minute opens the same path, and StreamWriter overwrites that
        // file.
        string h;

        DateTime MyDateTime = DateTime.Now;
        int CurrentHour = MyDateTime.Hour;
        h = CurrentHour.ToString() + " h " + DateTime.Now.Minute.ToString();

        string CsvExported = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "BasketBall Exported " + h + @".csv");
        StreamWriter FileWriter = new System.IO.StreamWriter(CsvExported);

        var csv = new CsvHelper.CsvWriter(FileWriter);
        ((CsvHelper.Configuration.Configuration)csv.Configuration).Encoding = Encoding.UTF8;
        // The header is written from the entity type, so the CSV columns follow the entity's
        // properties, not the grid columns or their visibility. Each row is ended with NextRecord.
        csv.WriteHeader<BusinessEntities.Treatments_of_appointment>();
        csv.NextRecord();

        // Writes every record of the last query, including the columns hidden in the grid.
        foreach (var u in Treatments_of_appointment_list)
        {
            csv.WriteRecord(u);
            csv.NextRecord();
        }

        FileWriter.Close();

    }

    #endregion

}
