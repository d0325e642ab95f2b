/*
 * Shows the check-in/check-out history of one appointment's treatment in a grid and records a
 * check-in, a check-out or a deletion for it. Callers set the appointment id, the mode, the
 * supervisors, the current user and the remaining-treatment count through the setter pairs before
 * the form loads; the constructor has already created the business-layer objects those setters
 * need. On load, the mode picks which buttons are active, the date and time inputs are reset, and
 * the grid is filled from the history table. The check-in and check-out buttons share one path:
 * validate, write through the business layer, reload the grid, reselect the current record and
 * close. Whether either supervisor has a timetable decides whether history rows are updated in
 * place or inserted and deleted, and the treatment's countdown flag decides whether a check-out or
 * a delete changes the stored remaining count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

public sealed partial class AppointmentCheckInForm : Form
    {
        #region Private fields
        /// <summary>
        /// Appointment-treatment record id; zero means none is set, and CheckInOrCheckOut then
        /// returns without doing anything.
        /// </summary>
        private int m_Id_of_appointment = 0;

        /// <summary>
        /// True puts the form in check-in mode and false in check-out mode; exposed as
        /// GetIsCheckIn/SetIsCheckIn and read by the Load handler and by CheckInOrCheckOut.
        /// </summary>
        private bool m_Is_New_Record = false;
        /// <summary>
        /// The history record being worked on. It is replaced by records loaded from the selected
        /// grid row, by new instances, or by the result of a delete, and its Id is the row
        /// ReselectFocus tries to highlight.
        /// </summary>
        private BusinessEntities.Treatment_of_appointment_history m_Treatment_of_appointment_history;
        private BLL.BDL.Treatment_of_appointment_historyBDL bllTreatment_of_appointment_history;

        private BusinessEntities.Treatments_of_appointment m_Treatments_of_appointment;
        private BLL.BDL.Treatments_of_appointmentBDL bllTreatments_of_appointment;

        private BusinessEntities.Treatments m_Treatments;
        private BLL.BDL.TreatmentsBDL bllTreatments;

        /// <summary>
        /// Remaining treatment count, set by the caller through SetRemainingTreatments and starting
        /// at 0. Checkout decrements it and deleting a checked-out record increments it, each time
        /// copying it into Remain_of_treatments.
        /// </summary>
        private int number_of_id_of_treatment_remained = 0;

        #endregion

        /// <summary>
        /// Together with m_Resources, a Has_timetable value of 1 on either one makes validation,
        /// check-in and delete work on existing history rows instead of inserting or deleting them.
        /// </summary>
        private BusinessEntities.Supervisors m_Supervisors;
        public BusinessEntities.Supervisors GetSupervisor()
        {
            return m_Supervisors;
        }

        public void SetSupervisor(BusinessEntities.Supervisors value)
        {
            m_Supervisors = value;
        }

        private BusinessEntities.Supervisors m_Resources;
        public BusinessEntities.Supervisors GetSecondSupervisor()
        {
            return m_Resources;
        }

        public void SetSecondSupervisor(BusinessEntities.Supervisors value)
        {
            m_Resources = value;
        }

        /// <summary>
        /// Its Is_resource flag decides whether the current user's supervisor id is stored as the
        /// resource or as the supervisor on a check-in.
        /// </summary>
        private BusinessEntities.Supervisors supervisors;
        BLL.BDL.SupervisorsBDL bllSupervisors;

        public BusinessEntities.Supervisors GetResourceSupervisor()
        {
            return supervisors;
        }

        public void SetResourceSupervisor(BusinessEntities.Supervisors value)
        {
            supervisors = value;
        }

        public int GetRemainingTreatments()
        {
            return number_of_id_of_treatment_remained;
        }

        public void SetRemainingTreatments(int value)
        {
            number_of_id_of_treatment_remained = value;
        }

        public bool GetIsCheckIn()
        {
            return m_Is_New_Record;
        }

        public void SetIsCheckIn(bool value)
        {
            m_Is_New_Record = value;
        }

        public int GetTreatmentOfAppointmentId()
        {
            return m_Id_of_appointment;
        }

        /// <summary>
        /// Setting a non-zero id loads the appointment-treatment record and then its treatment,
        /// whose flags drive check-in, checkout and delete. The business-layer objects it uses are
        /// created by InitForm in the constructor, so it is only safe to call after construction;
        /// zero keeps the blank entities.
        /// </summary>
        public void SetTreatmentOfAppointmentId(int value)
        {
            m_Id_of_appointment = value;

            if (m_Id_of_appointment != 0)
            {
                m_Treatments_of_appointment = bllTreatments_of_appointment.Select(m_Id_of_appointment);
                m_Treatments = bllTreatments.Select(m_Treatments_of_appointment.Id_of_treatment);
            }
        }

        public BusinessEntities.Treatment_of_appointment_history GetAppointmentHistory()
        {
            return m_Treatment_of_appointment_history;
        }

        public void SetAppointmentHistory(BusinessEntities.Treatment_of_appointment_history value)
        {
            m_Treatment_of_appointment_history = value;
        }

        private BusinessEntities.Users users;
        public BusinessEntities.Users GetCurrentUser()
        {
            return users;
        }

        public void SetCurrentUser(BusinessEntities.Users value)
        {
            users = value;
        }

        /// <summary>
        /// InitializeComponent must run before InitForm, because InitForm applies the theme to and
        /// configures the grid that the designer code creates.
        /// </summary>
        public AppointmentCheckInForm()
        {
            InitializeComponent();

            InitForm();
        }

        #region Private methods

        /// <summary>
        /// Gives every entity field a blank instance, so flag checks such as Has_timetable see
        /// their default values instead of null until a setter replaces them.
        /// </summary>
        private void InitForm()
        {
            m_Treatment_of_appointment_history = new BusinessEntities.Treatment_of_appointment_history();
            bllTreatment_of_appointment_history = new BLL.BDL.Treatment_of_appointment_historyBDL();

            m_Treatments_of_appointment = new BusinessEntities.Treatments_of_appointment();
            bllTreatments_of_appointment = new BLL.BDL.Treatments_of_appointmentBDL();

            m_Treatments = new BusinessEntities.Treatments();
            bllTreatments = new BLL.BDL.TreatmentsBDL();

            m_Supervisors = new BusinessEntities.Supervisors();
            m_Resources = new BusinessEntities.Supervisors();
            supervisors = new BusinessEntities.Supervisors();
            bllSupervisors = new BLL.BDL.SupervisorsBDL();

            ApplicationHelper.ApplyFormTheme(this);

            // Columns come only from the designer, which binds them by DataPropertyName, including
            // the hidden Id column that the code reads by name.
            this.dgvTreatment.AutoGenerateColumns = false;
        }

        private void InitDataGridViewData()
        {
            // Loads every history row of the current appointment and binds the list directly as
            // the grid's data source.
            List<BusinessEntities.Treatment_of_appointment_history> treatment_of_appointment_historyList = bllTreatment_of_appointment_history.SelectAllBy(m_Id_of_appointment);

            this.dgvTreatment.DataSource = treatment_of_appointment_historyList; // Refresh the data to grid view;

            this.lbCountTitle.Text = ResourceStrings.cwp(-2104244073);
            // The label is a resource prefix followed by the row count. For example, three rows
            // append 3, and a null list appends 0.
            this.lbCountTitle.Text += (treatment_of_appointment_historyList != null) ? treatment_of_appointment_historyList.Count : 0;
        }

        /// <summary>
        /// Only checks that the time text is non-empty; any text, whatever its format, passes and
        /// is stored as the time.
        /// </summary>
        private bool CheckedRequiredFields()
        {
            bool ret = false;

            if (this.tbCheckInTime.Text != string.Empty)
            {
                ret = true;
            }
            else
            {
                MessageBox.Show(ResourceStrings.cwp(-2104257240), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return ret;
        }

        private void ResetDateTimePickerAndTextBox()
        {
            this.dtpCheckInDate.Value = System.DateTime.Now.Date;
            // Fills the time box with the current short time inserted into a resource format
            // string; the date picker gets today's date with no time part.
            this.tbCheckInTime.Text = string.Format(ResourceStrings.cwp(-2104257272), System.DateTime.Now.ToShortTimeString());
        }

        /// <summary>
        /// When neither supervisor has a timetable this always passes. Otherwise at least one
        /// history row must already exist, either from the query or in the grid, because timetabled
        /// check-ins update an existing row.
        /// </summary>
        private bool CheckAllDataGridViewIsNotEmpty()
        {
            bool ret = false;

            if (m_Supervisors.Has_timetable == 1 || m_Resources.Has_timetable == 1)
            {
                // Queries by both the appointment-treatment id and the current history id; the
                // grid row check that follows can also make the result true.
                List<BusinessEntities.Treatment_of_appointment_history> treatment_of_appointment_historyList = bllTreatment_of_appointment_history.SelectAllBy(m_Treatments_of_appointment.Id, m_Treatment_of_appointment_history.Id);
                if (treatment_of_appointment_historyList != null && treatment_of_appointment_historyList.Count > 0)
                {
                    ret = true;
                }

                if (this.dgvTreatment.Rows.Count != 0)
                {
                    ret = true;
                }
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        #endregion

        private void AppointmentCheckInForm_Load(object sender, EventArgs e)
        {
            // Check-in mode enables only the check-in button and shows delete; check-out mode
            // enables only checkout and hides delete.
            if (m_Is_New_Record)
            {
                this.Text = ResourceStrings.cwp(-2104260063);
                this.btnCheckin.Enabled = true;
                this.btnCheckout.Enabled = false;
                this.btnDelete.Visible = true;
            }
            else
            {
                this.Text = ResourceStrings.cwp(-2104259904);
                this.btnCheckin.Enabled = false;
                this.btnCheckout.Enabled = true;
                this.btnDelete.Visible = false;
            }

            // Inputs are reset first, then the grid is filled, and only after that can
            // ReselectFocus find the current record's row.
            ResetDateTimePickerAndTextBox();
            InitDataGridViewData();
            ReselectFocus();
        }

        /// <summary>
        /// Scans the grid for the row whose hidden Id cell equals the current history record's Id
        /// and makes its first cell current and the row selected. If no row matches, the selection
        /// is left alone.
        /// </summary>
        private void ReselectFocus()
        {
            try
            {
                int dataGridView2RowIndex = 0;
                bool isIDExist = false;
                for (int i = 0; i < this.dgvTreatment.Rows.Count; i++)
                {
                    // Convert.ToInt32 turns a null cell value into 0, so a blank record with Id 0
                    // can match such a row.
                    int dataGridViewID = Convert.ToInt32(this.dgvTreatment.Rows[i].Cells[ResourceStrings.cwp(-2104244431)].Value);
                    if (dataGridViewID == m_Treatment_of_appointment_history.Id)
                    {
                        dataGridView2RowIndex = i;
                        isIDExist = true;
                        break;
                    }
                }

                if (isIDExist)
                {
                    int dataGridView2CellIndex = 0;
                    this.dgvTreatment.CurrentCell = this.dgvTreatment.Rows[dataGridView2RowIndex].Cells[dataGridView2CellIndex];
                    this.dgvTreatment.Rows[dataGridView2RowIndex].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure while selecting is shown as an error message and not rethrown.
                MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Expects at least one selected grid row; casts the hidden Id cell to int and reloads that
        /// history record from the business layer.
        /// </summary>
        private void SetTreatment_of_appointment_historyForSelectedRecord()
        {
            int id = (int)this.dgvTreatment.SelectedRows[0].Cells[ResourceStrings.cwp(-2104244431)].Value;
            m_Treatment_of_appointment_history = bllTreatment_of_appointment_history.Select(id);
        }

        /// <summary>
        /// Fills the supervisor and resource ids of the history record. It reads users without a
        /// null check, so SetCurrentUser must be called before a check-in.
        /// </summary>
        private void SetMemberIDIfSupervisor()
        {
            // Example: with Supervisor_id 7 and a resource supervisor, the resource id becomes 7
            // and the supervisor id is taken from the appointment. With a non-resource supervisor,
            // the supervisor id becomes 7 and the resource id is taken from the appointment.
            if (users.Supervisor_id != 0)
            {
                // A null resource supervisor leaves both ids as they were.
                if (supervisors != null)
                {
                    if (supervisors.Is_resource == 1)
                    {
                        m_Treatment_of_appointment_history.Id_of_resource = users.Supervisor_id;
                        m_Treatment_of_appointment_history.Id_of_supervisor = m_Treatments_of_appointment.Id_of_supervisor;
                    }
                    else
                    {
                        m_Treatment_of_appointment_history.Id_of_supervisor = users.Supervisor_id;
                        m_Treatment_of_appointment_history.Id_of_resource = m_Treatments_of_appointment.Id_of_resource;
                    }
                }
            }
            else
            {
                m_Treatment_of_appointment_history.Id_of_supervisor = m_Treatments_of_appointment.Id_of_supervisor;
                m_Treatment_of_appointment_history.Id_of_resource = m_Treatments_of_appointment.Id_of_resource;
            }
        }

        /// <summary>
        /// Writes the check-in date, time, appointment link and Visited = 1, then either updates an
        /// existing row or inserts a new one.
        /// </summary>
        private void SetTreatment_of_appointment_historyValueForCheckin()
        {
            // When several check-ins per date are allowed, a fresh record with Id 0 is started so
            // the write cannot overwrite the previous check-in.
            if (m_Treatments.Has_more_checkins_on_same_date == 1)
            {
                m_Treatment_of_appointment_history = new BusinessEntities.Treatment_of_appointment_history();
            }

            if (m_Supervisors.Has_timetable == 1 || m_Resources.Has_timetable == 1)
            {
                // A record with Id 0 is replaced by the row selected in the grid, so the
                // timetabled update targets an existing history row.
                if (m_Treatment_of_appointment_history.Id == 0)
                {
                    SetTreatment_of_appointment_historyForSelectedRecord();
                }

                m_Treatment_of_appointment_history.Checked_in_date = this.dtpCheckInDate.Value.Date;
                m_Treatment_of_appointment_history.Checked_in_time = this.tbCheckInTime.Text;
                m_Treatment_of_appointment_history.Id_of_treatment_of_appointment = m_Treatments_of_appointment.Id;
                m_Treatment_of_appointment_history.Visited = 1;

                SetMemberIDIfSupervisor();

                bllTreatment_of_appointment_history.Update(m_Treatment_of_appointment_history);
            }
            else
            {
                m_Treatment_of_appointment_history.Checked_in_date = this.dtpCheckInDate.Value.Date;
                m_Treatment_of_appointment_history.Checked_in_time = this.tbCheckInTime.Text;
                m_Treatment_of_appointment_history.Id_of_treatment_of_appointment = m_Treatments_of_appointment.Id;
                m_Treatment_of_appointment_history.Visited = 1;

                SetMemberIDIfSupervisor();

                // Looks up the records already checked in for this appointment, using the current
                // time as the date.
                List<BusinessEntities.Treatment_of_appointment_history> treatment_of_appointment_historyList = bllTreatment_of_appointment_history.SelectAllCheckedInBy(m_Id_of_appointment, System.DateTime.Now);

                int ret = -1;

                // An insert happens only when this query returns null or when repeated check-ins
                // are allowed. A non-null list without that flag shows a message instead, and the
                // returned id is stored so ReselectFocus can find the new row.
                if (treatment_of_appointment_historyList == null)
                {
                    ret = bllTreatment_of_appointment_history.Insert(m_Treatment_of_appointment_history);
                    m_Treatment_of_appointment_history.Id = ret;
                }
                else if (m_Treatments.Has_more_checkins_on_same_date == 1)
                {
                    ret = bllTreatment_of_appointment_history.Insert(m_Treatment_of_appointment_history);
                    m_Treatment_of_appointment_history.Id = ret;
                }
                else
                {
                    MessageBox.Show(ResourceStrings.cwp(-2104257166), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Requires exactly one selected row, reloads it, and stamps the checkout date and time
        /// from the same picker and textbox used for check-in.
        /// </summary>
        private void SetTreatment_of_appointment_historyValueForCheckout()
        {
            if (this.dgvTreatment.SelectedRows.Count == 1)
            {
                int id = (int)this.dgvTreatment.SelectedRows[0].Cells[ResourceStrings.cwp(-2104244431)].Value;
                m_Treatment_of_appointment_history = bllTreatment_of_appointment_history.Select(id);

                bool bNeedToUpdate = false;
                bool isCheckedOutAgain = false;
                // A non-empty checkout time means the record was already checked out. Only a Yes
                // answer rewrites it, and such a repeat never changes the count.
                if (m_Treatment_of_appointment_history.Checked_out_time != string.Empty)
                {
                    DialogResult dr = MessageBox.Show(ResourceStrings.cwp(-2104256780), ResourceStrings.cwp(-2104242511), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    bNeedToUpdate = dr == DialogResult.Yes ? true : false;
                    if (bNeedToUpdate)
                    {
                        isCheckedOutAgain = true;
                    }
                }
                else
                {
                    bNeedToUpdate = true;
                }

                if (bNeedToUpdate)
                {
                    m_Treatment_of_appointment_history.Checked_out_date = this.dtpCheckInDate.Value.Date;
                    m_Treatment_of_appointment_history.Checked_out_time = this.tbCheckInTime.Text;
                    int ret = bllTreatment_of_appointment_history.Update(m_Treatment_of_appointment_history);
                    // Example: with countdown-on-checkout set and a remaining count of 5, the
                    // first checkout stores 4. If the store reports fewer than 1 affected rows, an
                    // error is shown.
                    if (m_Treatments.Count_down_on_checkout == 1 && !isCheckedOutAgain)
                    {
                        number_of_id_of_treatment_remained--;

                        m_Treatments_of_appointment.Remain_of_treatments = number_of_id_of_treatment_remained;

                        int ret2 = bllTreatments_of_appointment.UpdateWithInvariantCulture(m_Treatments_of_appointment);
                        if (ret2 < 1)
                        {
                            MessageBox.Show(ResourceStrings.cwp(-2104256962), ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.cwp(-2104256899), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shared by both buttons; the mode field, not the button clicked, decides between check-in
        /// and checkout.
        /// </summary>
        private void CheckInOrCheckOut()
        {
            if (m_Id_of_appointment == 0) return;

            if (CheckAllDataGridViewIsNotEmpty())
            {
                // Check some required fields
                bool isOk = CheckedRequiredFields();

                if (isOk)
                {
                    if (m_Is_New_Record)
                    {
                        SetTreatment_of_appointment_historyValueForCheckin();
                    }
                    else
                    {
                        SetTreatment_of_appointment_historyValueForCheckout();
                    }

                    InitDataGridViewData();
                    ReselectFocus();

                    // The form closes whenever the time field passed validation, even when the
                    // checkout was declined or a message stopped the insert.
                    this.Close();
                }
            }
            else
            {
                // Reached when a timetabled appointment has no history row to update.
                MessageBox.Show(ResourceStrings.cwp(-2104256929), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnCheckin_Click(object sender, EventArgs e)
        {
            CheckInOrCheckOut();
        }

        private void btnCheckout_Click(object sender, EventArgs e)
        {
            CheckInOrCheckOut();
        }

        /// <summary>
        /// Deletes the single selected record after a Yes answer; nothing happens with zero or
        /// several rows selected.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvTreatment.SelectedRows.Count == 1)
            {
                DialogResult dr;
                dr = MessageBox.Show(ResourceStrings.cwp(-2104256526), ResourceStrings.cwp(-2104242511), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                bool bNeedToDelete = dr == DialogResult.Yes ? true : false;

                if (bNeedToDelete)
                {
                    bool isCheckedOut = false;

                    SetTreatment_of_appointment_historyForSelectedRecord();

                    // Unlike checkout, which tests the checkout time text, "checked out" here
                    // means the checkout date differs from DateTime.MinValue.
                    if (m_Treatment_of_appointment_history.Checked_out_date != DateTime.MinValue)
                    {
                        isCheckedOut = true;
                    }

                    int ret = 0;

                    // Timetabled rows are kept and only their check-in and check-out data are
                    // blanked, with Visited set back to 0, so the slot stays in the timetable.
                    if (m_Supervisors.Has_timetable == 1 || m_Resources.Has_timetable == 1)
                    {
                        m_Treatment_of_appointment_history.Checked_in_date = DateTime.MinValue;
                        m_Treatment_of_appointment_history.Checked_in_time = string.Empty;
                        m_Treatment_of_appointment_history.Checked_out_date = DateTime.MinValue;
                        m_Treatment_of_appointment_history.Checked_out_time = string.Empty;
                        m_Treatment_of_appointment_history.Visited = 0;

                        ret = bllTreatment_of_appointment_history.Update(m_Treatment_of_appointment_history);
                    }
                    else
                    {
                        // Other rows are removed, and the field gets a blank record so
                        // ReselectFocus no longer looks for the deleted Id.
                        ret = bllTreatment_of_appointment_history.Delete(m_Treatment_of_appointment_history.Id);

                        m_Treatment_of_appointment_history = new BusinessEntities.Treatment_of_appointment_history();
                    }

                    if (ret > 0)
                    {
                        // Deleting a checked-out record returns its treatment. For example, a
                        // remaining count of 4 becomes 5 and is stored, with an error message if
                        // fewer than 1 rows are updated.
                        if (m_Treatments.Count_down_on_checkout == 1)
                        {
                            if (isCheckedOut)
                            {
                                number_of_id_of_treatment_remained++;

                                m_Treatments_of_appointment.Remain_of_treatments = number_of_id_of_treatment_remained;

                                int ret2 = bllTreatments_of_appointment.UpdateWithInvariantCulture(m_Treatments_of_appointment);
                                if (ret2 < 1)
                                {
                                    MessageBox.Show(ResourceStrings.cwp(-2104256716), ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        else if (m_Treatments.Has_countdown == 1 && m_Treatments.Count_down_on_checkout == 1)
                        {
                            if (isCheckedOut)
                            {
                                number_of_id_of_treatment_remained++;
                            }
                        }

                        // The grid is reloaded and reselected only when the write reported at
                        // least one affected row.
                        InitDataGridViewData();
                        ReselectFocus();

                        MessageBox.Show(ResourceStrings.cwp(-2104256668), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Resets only the time text to the current time; the date picker keeps whatever date was
        /// chosen.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.tbCheckInTime.Text = string.Format(ResourceStrings.cwp(-2104257272), System.DateTime.Now.ToShortTimeString());
        }

        /// <summary>
        /// The designer also sets this button as the form's CancelButton with DialogResult Cancel,
        /// so Escape closes the form as well.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
