/*
 * Lets the user move one treatment to a new day and new start and end times. The caller passes in
 * the treatment and up to two supervisors through the three setters; Load reads them once into the
 * supervisor list and the input boxes. ShowTimes refills the interval list from
 * Treatments_of_appointmentBDL on load and whenever the day or the supervisor changes. Save
 * validates the times, checks each listed supervisor, then writes the treatment and closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;

/// <summary>
/// Moves the treatment of an appointment to another date and time. It lists the reserved and
/// free times of the chosen supervisor or resource on a day, and saves the new times only when
/// the timetables of both leave them free.
/// </summary>
public sealed class AppointmentForm : Form
{
    private Treatments_of_appointmentBDL treatmentsOfAppointmentBDL = new Treatments_of_appointmentBDL();
    private Treatments_of_appointment treatment;
    private Supervisors primarySupervisor;
    private Supervisors secondarySupervisor;

    private DateTimePicker dtpDate;
    private ComboBox cbSupervisor;
    private ListBox lbTimes;
    private TextBox txtTimeFrom;
    private TextBox txtTimeTo;
    private Button btnSave;
    private Button btnCancel;

    public AppointmentForm()
    {
        this.InitializeComponent();
        ApplicationHelper.ApplyFormTheme(this);
    }

    /// <summary>
    /// Load reads these three values once, so each must be set before the form is shown; a later
    /// call changes nothing on screen.
    /// </summary>
    public void SelectedTreatment(Treatments_of_appointment value) { this.treatment = value; }
    public void PrimarySupervisor(Supervisors value) { this.primarySupervisor = value; }
    public void SecondarySupervisor(Supervisors value) { this.secondarySupervisor = value; }

    private void AppointmentForm_Load(object sender, EventArgs e)
    {
        this.cbSupervisor.DisplayMember = "Name";
        List<Supervisors> supervisors = new List<Supervisors>();
        // A null supervisor or one with Id 0 is left out, so the list has zero, one or two
        // entries; with none, ShowTimes finds no selection and lists nothing.
        foreach (Supervisors supervisor in new Supervisors[] { this.primarySupervisor, this.secondarySupervisor })
        {
            if (supervisor != null && supervisor.Id != 0)
                supervisors.Add(supervisor);
        }
        this.cbSupervisor.DataSource = supervisors;
        if (this.treatment != null)
        {
            // DateTime.MinValue marks a treatment without a date and falls back to today, since
            // DateTimePicker rejects values below its MinDate.
            this.dtpDate.Value = this.treatment.Date_from == DateTime.MinValue ? DateTime.Today : this.treatment.Date_from;
            this.txtTimeFrom.Text = this.treatment.Time_from;
            this.txtTimeTo.Text = this.treatment.Time_to;
        }
        this.ShowTimes(sender, e);
    }

    private void ShowTimes(object sender, EventArgs e)
    {
        this.lbTimes.Items.Clear();
        Supervisors supervisor = this.cbSupervisor.SelectedItem as Supervisors;
        if (supervisor == null)
            return;
        try
        {
            // Passing the picked day as both start and end asks for that one day's intervals.
            foreach (DateTimesTimeTable time in this.treatmentsOfAppointmentBDL.GetReservedAndFreeTimeIntervalsFor(supervisor, this.dtpDate.Value.Date, this.dtpDate.Value.Date))
            {
                this.lbTimes.Items.Add(time.DateFrom.ToShortDateString() + "  " + time.TimeFrom + " - " + time.TimeTo + (time.FreeTime ? "  free" : "  reserved"));
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        string timeFrom = this.txtTimeFrom.Text;
        string timeTo = this.txtTimeTo.Text;
        if (this.treatment == null || !this.treatmentsOfAppointmentBDL.ValidateTime(timeFrom, timeTo))
        {
            MessageBox.Show("Enter the times as HH:mm.", Texts.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        try
        {
            DateTime dateFrom = this.dtpDate.Value.Date;
            // Keeps the stored span: a treatment running from a Monday to a Wednesday that is
            // moved to a Friday ends on the Sunday after.
            DateTime dateTo = dateFrom + (this.treatment.Date_to - this.treatment.Date_from);
            DateTimesTimeTable period = new DateTimesTimeTable();
            period.DateFrom = dateFrom;
            period.DateTo = dateTo;
            period.TimeFrom = timeFrom;
            period.TimeTo = timeTo;
            // Checks every supervisor that Load put in the list, not only the selected one, and
            // stops at the first one that is busy.
            foreach (Supervisors supervisor in (List<Supervisors>)this.cbSupervisor.DataSource)
            {
                if (!this.treatmentsOfAppointmentBDL.CanBeInserted(supervisor, period, dateFrom, dateTo))
                {
                    MessageBox.Show(supervisor.Name + " is not free at that time.", Texts.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // The treatment is changed only after every check has passed; if the update below
            // throws, the object keeps the new times while the error is shown and the form stays
            // open.
            this.treatment.Date_from = dateFrom;
            this.treatment.Date_to = dateTo;
            this.treatment.Time_from = timeFrom;
            this.treatment.Time_to = timeTo;
            this.treatmentsOfAppointmentBDL.UpdateWithInvariantCulture(this.treatment);
            // Setting DialogResult closes a modal form and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void InitializeComponent()
    {
        this.dtpDate = new DateTimePicker { Name = "dtpDate", Location = new Point(12, 12), Size = new Size(200, 20) };
        this.cbSupervisor = new ComboBox { Name = "cbSupervisor", Location = new Point(220, 12), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
        this.lbTimes = new ListBox { Name = "lbTimes", Location = new Point(12, 42), Size = new Size(408, 160) };
        Label lblTimes = new Label { Text = "From - to (HH:mm):", Location = new Point(12, 215), AutoSize = true };
        this.txtTimeFrom = new TextBox { Name = "txtTimeFrom", Location = new Point(130, 212), Size = new Size(60, 20) };
        this.txtTimeTo = new TextBox { Name = "txtTimeTo", Location = new Point(200, 212), Size = new Size(60, 20) };
        this.btnSave = new Button { Name = "btnSave", Text = "Move", Location = new Point(214, 245), Size = new Size(100, 28) };
        this.btnCancel = new Button { Name = "btnCancel", Text = ResourceStrings.Cancel, Location = new Point(320, 245), Size = new Size(100, 28), DialogResult = DialogResult.Cancel };
        this.dtpDate.ValueChanged += new EventHandler(this.ShowTimes);
        this.cbSupervisor.SelectedIndexChanged += new EventHandler(this.ShowTimes);
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        this.Controls.AddRange(new Control[] { this.dtpDate, this.cbSupervisor, this.lbTimes, lblTimes, this.txtTimeFrom, this.txtTimeTo, this.btnSave, this.btnCancel });
        this.AcceptButton = this.btnSave;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(432, 285);
        this.Name = "AppointmentForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Move treatment";
        this.Load += new EventHandler(this.AppointmentForm_Load);
    }
}
