partial class AppointmentsForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentsForm));
        this.grbAll = new System.Windows.Forms.GroupBox();
        this.button1 = new System.Windows.Forms.Button();
        this.lblTotal = new System.Windows.Forms.Label();
        this.btnEdit = new System.Windows.Forms.Button();
        this.btnAdd = new System.Windows.Forms.Button();
        this.dgvAppointment = new System.Windows.Forms.DataGridView();
        this.Client_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Client_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Approved = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Employee_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Physician = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Supervisor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Client_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Client_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Client_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Client_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.id_Treatment_of_appointment = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Start_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.End_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Period = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Number_times_of_repetion = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.success = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Unachievement = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.number_was_satisfied = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.History_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Next_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Created_by = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Modified_by = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.id_Supervisors = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.id_Customer_Supervisors = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.history_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.history_E = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Id_of_treatment = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.id_Appointment = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.id_Treatment_of_appointment_history = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.id_Clients = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grbStart = new System.Windows.Forms.GroupBox();
        this.radAll = new System.Windows.Forms.CheckBox();
        this.lblIdType = new System.Windows.Forms.Label();
        this.txt_identifier = new System.Windows.Forms.TextBox();
        this.lblIdClient = new System.Windows.Forms.Label();
        this.lblClinic = new System.Windows.Forms.Label();
        this.NumericalUser = new System.Windows.Forms.TextBox();
        this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
        this.lblClientBD = new System.Windows.Forms.Label();
        this.cmbFrom = new System.Windows.Forms.ComboBox();
        this.lblClient = new System.Windows.Forms.Label();
        this.cmbUserNumerical = new System.Windows.Forms.ComboBox();
        this.cmbRenewFrom = new System.Windows.Forms.ComboBox();
        this.GroupBoxRenweTo = new System.Windows.Forms.GroupBox();
        this.lblApplicator = new System.Windows.Forms.Label();
        this.labl_Renew_From = new System.Windows.Forms.Label();
        this.cmbRenewer = new System.Windows.Forms.ComboBox();
        this.GroupBoxAdd = new System.Windows.Forms.GroupBox();
        this.radSuccessful = new System.Windows.Forms.CheckBox();
        this.radUnsuccessful = new System.Windows.Forms.CheckBox();
        this.radNumericalFormation = new System.Windows.Forms.CheckBox();
        this.radTreatmentFormation = new System.Windows.Forms.CheckBox();
        this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
        this.lblSearchDate = new System.Windows.Forms.Label();
        this.lblSearchStart = new System.Windows.Forms.Label();
        this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
        this.chkColoring = new System.Windows.Forms.CheckBox();
        this.btnSearch = new System.Windows.Forms.Button();
        this.grbAll.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvAppointment)).BeginInit();
        this.grbStart.SuspendLayout();
        this.GroupBoxRenweTo.SuspendLayout();
        this.GroupBoxAdd.SuspendLayout();
        this.SuspendLayout();
        // 
        // grbAll
        // 
        this.grbAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.grbAll.Controls.Add(this.button1);
        this.grbAll.Controls.Add(this.lblTotal);
        this.grbAll.Controls.Add(this.btnEdit);
        this.grbAll.Controls.Add(this.btnAdd);
        this.grbAll.Controls.Add(this.dgvAppointment);
        this.grbAll.Location = new System.Drawing.Point(30, 122);
        this.grbAll.Name = "grbAll";
        this.grbAll.Size = new System.Drawing.Size(1121, 390);
        this.grbAll.TabIndex = 202;
        this.grbAll.TabStop = false;
        this.grbAll.Text = "قائمة الناخبين";
        // 
        // button1
        // 
        this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.button1.Location = new System.Drawing.Point(435, 355);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(116, 23);
        this.button1.TabIndex = 198;
        this.button1.Text = "طباعة الخطة العلاجية";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Visible = false;
        this.button1.Click += new System.EventHandler(this.Export_Click);
        // 
        // lblTotal
        // 
        this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblTotal.AutoSize = true;
        this.lblTotal.Location = new System.Drawing.Point(13, 359);
        this.lblTotal.Name = "lblTotal";
        this.lblTotal.Size = new System.Drawing.Size(38, 13);
        this.lblTotal.TabIndex = 197;
        this.lblTotal.Text = "العدد : ";
        // 
        // btnEdit
        // 
        this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnEdit.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.btnEdit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnEdit.Location = new System.Drawing.Point(857, 353);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(120, 25);
        this.btnEdit.TabIndex = 196;
        this.btnEdit.Text = "تعديل العطاء";
        this.btnEdit.UseVisualStyleBackColor = true;
        this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAdd.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.btnAdd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnAdd.Location = new System.Drawing.Point(983, 353);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(120, 25);
        this.btnAdd.TabIndex = 195;
        this.btnAdd.Text = "عطاء جديد";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // dgvAppointment
        // 
        this.dgvAppointment.AllowUserToAddRows = false;
        this.dgvAppointment.AllowUserToDeleteRows = false;
        this.dgvAppointment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvAppointment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvAppointment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.Client_name,
        this.Client_number,
        this.Detail,
        this.Approved,
        this.Employee_name,
        this.Physician,
        this.Supervisor,
        this.Client_phone,
        this.Client_address,
        this.Client_ID,
        this.Client_email,
        this.id_Treatment_of_appointment,
        this.Start_date,
        this.End_date,
        this.Period,
        this.Number_times_of_repetion,
        this.success,
        this.Unachievement,
        this.date,
        this.number_was_satisfied,
        this.History_Time,
        this.Note,
        this.Result,
        this.Next_date,
        this.Created_by,
        this.Modified_by,
        this.Id,
        this.id_Supervisors,
        this.id_Customer_Supervisors,
        this.history_D,
        this.history_E,
        this.Id_of_treatment,
        this.id_Appointment,
        this.id_Treatment_of_appointment_history,
        this.id_Clients});
        this.dgvAppointment.Location = new System.Drawing.Point(16, 19);
        this.dgvAppointment.Name = "dgvAppointment";
        this.dgvAppointment.ReadOnly = true;
        this.dgvAppointment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvAppointment.Size = new System.Drawing.Size(1087, 328);
        this.dgvAppointment.TabIndex = 194;
        this.dgvAppointment.DoubleClick += new System.EventHandler(this.dgvAppointment_DoubleClick);
        // 
        // Client_name
        // 
        this.Client_name.DataPropertyName = "LastName";
        this.Client_name.HeaderText = "اسم الناخب";
        this.Client_name.Name = "Client_name";
        this.Client_name.ReadOnly = true;
        // 
        // Client_number
        // 
        this.Client_number.DataPropertyName = "ValNumber";
        this.Client_number.HeaderText = "رقم الناخب";
        this.Client_number.Name = "Client_number";
        this.Client_number.ReadOnly = true;
        // 
        // Detail
        // 
        this.Detail.DataPropertyName = "TreatmentName";
        this.Detail.HeaderText = "اسم العطاء";
        this.Detail.Name = "Treatment_detail";
        this.Detail.ReadOnly = true;
        this.Detail.Width = 120;
        // 
        // Approved
        // 
        this.Approved.DataPropertyName = "Approved";
        this.Approved.FalseValue = "قديم";
        this.Approved.HeaderText = "جديد";
        this.Approved.Name = "Approved";
        this.Approved.ReadOnly = true;
        this.Approved.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Approved.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.Approved.TrueValue = "جديد";
        this.Approved.Width = 70;
        // 
        // Employee_name
        // 
        this.Employee_name.DataPropertyName = "EmployeeName";
        this.Employee_name.HeaderText = "اسم المشرف";
        this.Employee_name.Name = "Employee_name";
        this.Employee_name.ReadOnly = true;
        this.Employee_name.Width = 120;
        // 
        // Physician
        // 
        this.Physician.DataPropertyName = "Physician";
        this.Physician.HeaderText = "مادة الاعلان";
        this.Physician.Name = "Physician";
        this.Physician.ReadOnly = true;
        // 
        // Supervisor
        // 
        this.Supervisor.DataPropertyName = "Supervisor";
        this.Supervisor.HeaderText = "الاسم";
        this.Supervisor.Name = "Supervisor";
        this.Supervisor.ReadOnly = true;
        // 
        // Client_phone
        // 
        this.Client_phone.DataPropertyName = "Client_phone";
        this.Client_phone.HeaderText = "تليفون";
        this.Client_phone.Name = "Client_phone";
        this.Client_phone.ReadOnly = true;
        // 
        // Client_address
        // 
        this.Client_address.DataPropertyName = "Client_address";
        this.Client_address.HeaderText = "العنوان";
        this.Client_address.Name = "Client_address";
        this.Client_address.ReadOnly = true;
        // 
        // Client_ID
        // 
        this.Client_ID.DataPropertyName = "Client_ID";
        this.Client_ID.HeaderText = "هوية الناخب";
        this.Client_ID.Name = "Client_ID";
        this.Client_ID.ReadOnly = true;
        // 
        // Client_email
        // 
        this.Client_email.DataPropertyName = "Client_email";
        this.Client_email.HeaderText = "البريد الاكتروني";
        this.Client_email.Name = "Client_email";
        this.Client_email.ReadOnly = true;
        // 
        // id_Treatment_of_appointment
        // 
        this.id_Treatment_of_appointment.DataPropertyName = "id_Treatment_of_appointment";
        this.id_Treatment_of_appointment.HeaderText = "id_Treatment_of_appointment";
        this.id_Treatment_of_appointment.Name = "id_Treatment_of_appointment";
        this.id_Treatment_of_appointment.ReadOnly = true;
        // 
        // Start_date
        // 
        this.Start_date.DataPropertyName = "Date_from";
        this.Start_date.HeaderText = "تاريخ الاضافة";
        this.Start_date.Name = "Start_date";
        this.Start_date.ReadOnly = true;
        // 
        // End_date
        // 
        this.End_date.DataPropertyName = "Date_to";
        this.End_date.HeaderText = "تاريخ الانتهاء";
        this.End_date.Name = "End_date";
        this.End_date.ReadOnly = true;
        // 
        // Period
        // 
        this.Period.DataPropertyName = "Period";
        this.Period.HeaderText = "الفترة";
        this.Period.Name = "Period";
        this.Period.ReadOnly = true;
        // 
        // Number_times_of_repetion
        // 
        this.Number_times_of_repetion.DataPropertyName = "Number_times_of_repetion";
        this.Number_times_of_repetion.HeaderText = "عدد مرات التكرار";
        this.Number_times_of_repetion.Name = "Number_times_of_repetion";
        this.Number_times_of_repetion.ReadOnly = true;
        // 
        // success
        // 
        this.success.DataPropertyName = "number_of_approved_successfully";
        this.success.HeaderText = "عدد مرات النجاح";
        this.success.Name = "number_of_approved_successfully";
        this.success.ReadOnly = true;
        // 
        // Unachievement
        // 
        this.Unachievement.DataPropertyName = "Number_failed";
        this.Unachievement.HeaderText = "عدد مرات الفشل";
        this.Unachievement.Name = "Number_failed";
        this.Unachievement.ReadOnly = true;
        // 
        // date
        // 
        this.date.DataPropertyName = "Reserved_date";
        this.date.HeaderText = "التاريخ";
        this.date.Name = "Date";
        this.date.ReadOnly = true;
        // 
        // number_was_satisfied
        // 
        this.number_was_satisfied.DataPropertyName = "number_was_satisfied";
        this.number_was_satisfied.HeaderText = "عدد المتبقي";
        this.number_was_satisfied.Name = "number_was_satisfied";
        this.number_was_satisfied.ReadOnly = true;
        // 
        // History_Time
        // 
        this.History_Time.DataPropertyName = "Reserved_time_from";
        this.History_Time.HeaderText = "الوقت";
        this.History_Time.Name = "time";
        this.History_Time.ReadOnly = true;
        // 
        // Note
        // 
        this.Note.DataPropertyName = "Notes1";
        this.Note.HeaderText = "ملاحظة";
        this.Note.Name = "Note";
        this.Note.ReadOnly = true;
        // 
        // Result
        // 
        this.Result.DataPropertyName = "Result";
        this.Result.HeaderText = "النتيجة";
        this.Result.Name = "Result";
        this.Result.ReadOnly = true;
        // 
        // Next_date
        // 
        this.Next_date.DataPropertyName = "Next_date";
        this.Next_date.HeaderText = "الموعد القادم";
        this.Next_date.Name = "Next_date";
        this.Next_date.ReadOnly = true;
        // 
        // Created_by
        // 
        this.Created_by.DataPropertyName = "Created_by";
        this.Created_by.HeaderText = "أضيف بواسطة";
        this.Created_by.Name = "Created_by";
        this.Created_by.ReadOnly = true;
        // 
        // Modified_by
        // 
        this.Modified_by.DataPropertyName = "Modified_by";
        this.Modified_by.HeaderText = "عدل بواسطة";
        this.Modified_by.Name = "Modified_by";
        this.Modified_by.ReadOnly = true;
        // 
        // Id
        // 
        this.Id.DataPropertyName = "Id";
        this.Id.HeaderText = "ID";
        this.Id.Name = "Id";
        this.Id.ReadOnly = true;
        this.Id.Visible = false;
        // 
        // id_Supervisors
        // 
        this.id_Supervisors.DataPropertyName = "Id_of_supervisor";
        this.id_Supervisors.HeaderText = "Supervisor_id";
        this.id_Supervisors.Name = "id_Supervisors";
        this.id_Supervisors.ReadOnly = true;
        this.id_Supervisors.Visible = false;
        // 
        // id_Customer_Supervisors
        // 
        this.id_Customer_Supervisors.DataPropertyName = "Id_of_resource";
        this.id_Customer_Supervisors.HeaderText = "id_Customer_Supervisors";
        this.id_Customer_Supervisors.Name = "id_Customer_Supervisors";
        this.id_Customer_Supervisors.ReadOnly = true;
        this.id_Customer_Supervisors.Visible = false;
        // 
        // history_D
        // 
        this.history_D.DataPropertyName = "id_employee_d";
        this.history_D.HeaderText = "id_employee_d";
        this.history_D.Name = "id_employee_d";
        this.history_D.ReadOnly = true;
        this.history_D.Visible = false;
        // 
        // history_E
        // 
        this.history_E.DataPropertyName = "id_employee_E";
        this.history_E.HeaderText = "id_employee_E";
        this.history_E.Name = "id_employee_E";
        this.history_E.ReadOnly = true;
        this.history_E.Visible = false;
        // 
        // Id_of_treatment
        // 
        this.Id_of_treatment.DataPropertyName = "Id_of_treatment";
        this.Id_of_treatment.HeaderText = "Id_of_treatment";
        this.Id_of_treatment.Name = "Id_of_treatment";
        this.Id_of_treatment.ReadOnly = true;
        this.Id_of_treatment.Visible = false;
        // 
        // id_Appointment
        // 
        this.id_Appointment.DataPropertyName = "Id_of_appointment";
        this.id_Appointment.HeaderText = "id_Appointment";
        this.id_Appointment.Name = "id_Appointment";
        this.id_Appointment.ReadOnly = true;
        this.id_Appointment.Visible = false;
        // 
        // id_Treatment_of_appointment_history
        // 
        this.id_Treatment_of_appointment_history.DataPropertyName = "Id_of_treatment_of_appointment_history";
        this.id_Treatment_of_appointment_history.HeaderText = "id_Treatment_of_appointment_history";
        this.id_Treatment_of_appointment_history.Name = "id_Treatment_of_appointment_history";
        this.id_Treatment_of_appointment_history.ReadOnly = true;
        this.id_Treatment_of_appointment_history.Visible = false;
        // 
        // id_Clients
        // 
        this.id_Clients.DataPropertyName = "Id_of_client";
        this.id_Clients.HeaderText = "id_Clients";
        this.id_Clients.Name = "id_Clients";
        this.id_Clients.ReadOnly = true;
        this.id_Clients.Visible = false;
        // 
        // grbStart
        // 
        this.grbStart.Controls.Add(this.radAll);
        this.grbStart.Controls.Add(this.lblIdType);
        this.grbStart.Controls.Add(this.txt_identifier);
        this.grbStart.Controls.Add(this.lblIdClient);
        this.grbStart.Controls.Add(this.lblClinic);
        this.grbStart.Controls.Add(this.NumericalUser);
        this.grbStart.Controls.Add(this.dateTimePicker);
        this.grbStart.Controls.Add(this.lblClientBD);
        this.grbStart.Controls.Add(this.cmbFrom);
        this.grbStart.Controls.Add(this.lblClient);
        this.grbStart.Controls.Add(this.cmbUserNumerical);
        this.grbStart.Location = new System.Drawing.Point(30, 6);
        this.grbStart.Name = "grbStart";
        this.grbStart.Size = new System.Drawing.Size(470, 110);
        this.grbStart.TabIndex = 203;
        this.grbStart.TabStop = false;
        this.grbStart.Text = "تفاصيل الناخب";
        // 
        // radAll
        // 
        this.radAll.AutoSize = true;
        this.radAll.Location = new System.Drawing.Point(73, 82);
        this.radAll.Name = "radAll";
        this.radAll.Size = new System.Drawing.Size(71, 17);
        this.radAll.TabIndex = 222;
        this.radAll.Text = "غير محدد";
        this.radAll.UseVisualStyleBackColor = true;
        this.radAll.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
        // 
        // lblIdType
        // 
        this.lblIdType.AutoSize = true;
        this.lblIdType.Location = new System.Drawing.Point(252, 81);
        this.lblIdType.Name = "lblIdType";
        this.lblIdType.Size = new System.Drawing.Size(41, 13);
        this.lblIdType.TabIndex = 221;
        this.lblIdType.Text = "الهوية:";
        // 
        // txt_identifier
        // 
        this.txt_identifier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.txt_identifier.Enabled = false;
        this.txt_identifier.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_identifier.Location = new System.Drawing.Point(298, 78);
        this.txt_identifier.Name = "txt_identifier";
        this.txt_identifier.Size = new System.Drawing.Size(157, 20);
        this.txt_identifier.TabIndex = 220;
        this.txt_identifier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblIdClient
        // 
        this.lblIdClient.AutoSize = true;
        this.lblIdClient.Location = new System.Drawing.Point(34, 59);
        this.lblIdClient.Name = "lblIdClient";
        this.lblIdClient.Size = new System.Drawing.Size(30, 13);
        this.lblIdClient.TabIndex = 219;
        this.lblIdClient.Text = "الرقم";
        // 
        // lblClinic
        // 
        this.lblClinic.AutoSize = true;
        this.lblClinic.Location = new System.Drawing.Point(275, 64);
        this.lblClinic.Name = "lblClinic";
        this.lblClinic.Size = new System.Drawing.Size(18, 13);
        this.lblClinic.TabIndex = 218;
        this.lblClinic.Text = "ID";
        // 
        // NumericalUser
        // 
        this.NumericalUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.NumericalUser.Enabled = false;
        this.NumericalUser.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.NumericalUser.Location = new System.Drawing.Point(298, 57);
        this.NumericalUser.Name = "NumericalUser";
        this.NumericalUser.Size = new System.Drawing.Size(157, 20);
        this.NumericalUser.TabIndex = 217;
        this.NumericalUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // dateTimePicker
        // 
        this.dateTimePicker.Enabled = false;
        this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateTimePicker.Location = new System.Drawing.Point(73, 57);
        this.dateTimePicker.Name = "dateTimePicker";
        this.dateTimePicker.RightToLeftLayout = true;
        this.dateTimePicker.Size = new System.Drawing.Size(157, 20);
        this.dateTimePicker.TabIndex = 216;
        // 
        // lblClientBD
        // 
        this.lblClientBD.AutoSize = true;
        this.lblClientBD.Location = new System.Drawing.Point(15, 37);
        this.lblClientBD.Name = "lblClientBD";
        this.lblClientBD.Size = new System.Drawing.Size(55, 13);
        this.lblClientBD.TabIndex = 0;
        this.lblClientBD.Text = "الميلاد:";
        // 
        // cmbFrom
        // 
        this.cmbFrom.FormattingEnabled = true;
        this.cmbFrom.Location = new System.Drawing.Point(73, 34);
        this.cmbFrom.Name = "cmbFrom";
        this.cmbFrom.Size = new System.Drawing.Size(157, 21);
        this.cmbFrom.TabIndex = 1;
        this.cmbFrom.SelectedIndexChanged += new System.EventHandler(this.cmbFrom_SelectedIndexChanged);
        // 
        // lblClient
        // 
        this.lblClient.AutoSize = true;
        this.lblClient.Location = new System.Drawing.Point(236, 37);
        this.lblClient.Name = "lblClient";
        this.lblClient.Size = new System.Drawing.Size(56, 13);
        this.lblClient.TabIndex = 24;
        this.lblClient.Text = "اسم ات";
        // 
        // cmbUserNumerical
        // 
        this.cmbUserNumerical.Enabled = false;
        this.cmbUserNumerical.FormattingEnabled = true;
        this.cmbUserNumerical.Location = new System.Drawing.Point(298, 34);
        this.cmbUserNumerical.Name = "cmbUserNumerical";
        this.cmbUserNumerical.Size = new System.Drawing.Size(157, 21);
        this.cmbUserNumerical.TabIndex = 25;
        // 
        // cmbRenewFrom
        // 
        this.cmbRenewFrom.FormattingEnabled = true;
        this.cmbRenewFrom.Location = new System.Drawing.Point(9, 34);
        this.cmbRenewFrom.Name = "cmbRenewFrom";
        this.cmbRenewFrom.Size = new System.Drawing.Size(172, 21);
        this.cmbRenewFrom.TabIndex = 221;
        this.cmbRenewFrom.SelectedIndexChanged += new System.EventHandler(this.cmbRenewFrom_SelectedIndexChanged);
        // 
        // GroupBoxRenweTo
        // 
        this.GroupBoxRenweTo.Controls.Add(this.lblApplicator);
        this.GroupBoxRenweTo.Controls.Add(this.labl_Renew_From);
        this.GroupBoxRenweTo.Controls.Add(this.cmbRenewer);
        this.GroupBoxRenweTo.Controls.Add(this.cmbRenewFrom);
        this.GroupBoxRenweTo.Location = new System.Drawing.Point(848, 6);
        this.GroupBoxRenweTo.Name = "GroupBoxRenweTo";
        this.GroupBoxRenweTo.Size = new System.Drawing.Size(187, 110);
        this.GroupBoxRenweTo.TabIndex = 204;
        this.GroupBoxRenweTo.TabStop = false;
        // 
        // lblApplicator
        // 
        this.lblApplicator.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblApplicator.AutoSize = true;
        this.lblApplicator.Location = new System.Drawing.Point(6, 17);
        this.lblApplicator.Name = "lblApplicator";
        this.lblApplicator.Size = new System.Drawing.Size(57, 13);
        this.lblApplicator.TabIndex = 607;
        this.lblApplicator.Text = "الاسم";
        // 
        // labl_Renew_From
        // 
        this.labl_Renew_From.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.labl_Renew_From.AutoSize = true;
        this.labl_Renew_From.Location = new System.Drawing.Point(6, 62);
        this.labl_Renew_From.Name = "labl_Renew_From";
        this.labl_Renew_From.Size = new System.Drawing.Size(53, 13);
        this.labl_Renew_From.TabIndex = 605;
        this.labl_Renew_From.Text = "الاسم";
        // 
        // cmbRenewer
        // 
        this.cmbRenewer.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbRenewer.FormattingEnabled = true;
        this.cmbRenewer.Location = new System.Drawing.Point(9, 79);
        this.cmbRenewer.Name = "cmbRenewer";
        this.cmbRenewer.Size = new System.Drawing.Size(172, 21);
        this.cmbRenewer.TabIndex = 606;
        this.cmbRenewer.SelectedIndexChanged += new System.EventHandler(this.cmbRenewer_SelectedIndexChanged);
        // 
        // GroupBoxAdd
        // 
        this.GroupBoxAdd.Controls.Add(this.radSuccessful);
        this.GroupBoxAdd.Controls.Add(this.radUnsuccessful);
        this.GroupBoxAdd.Controls.Add(this.radNumericalFormation);
        this.GroupBoxAdd.Controls.Add(this.radTreatmentFormation);
        this.GroupBoxAdd.Controls.Add(this.dateTimePickerStart);
        this.GroupBoxAdd.Controls.Add(this.lblSearchDate);
        this.GroupBoxAdd.Controls.Add(this.lblSearchStart);
        this.GroupBoxAdd.Controls.Add(this.dateTimePickerEnd);
        this.GroupBoxAdd.Location = new System.Drawing.Point(506, 6);
        this.GroupBoxAdd.Name = "GroupBoxAdd";
        this.GroupBoxAdd.Size = new System.Drawing.Size(336, 110);
        this.GroupBoxAdd.TabIndex = 205;
        this.GroupBoxAdd.TabStop = false;
        this.GroupBoxAdd.Text = "إضافة من";
        // 
        // radSuccessful
        // 
        this.radSuccessful.AutoSize = true;
        this.radSuccessful.Checked = true;
        this.radSuccessful.CheckState = System.Windows.Forms.CheckState.Checked;
        this.radSuccessful.Location = new System.Drawing.Point(209, 24);
        this.radSuccessful.Name = "radSuccessful";
        this.radSuccessful.Size = new System.Drawing.Size(56, 17);
        this.radSuccessful.TabIndex = 205;
        this.radSuccessful.Text = "الأعداد ";
        this.radSuccessful.UseVisualStyleBackColor = true;
        // 
        // radUnsuccessful
        // 
        this.radUnsuccessful.AutoSize = true;
        this.radUnsuccessful.Checked = true;
        this.radUnsuccessful.CheckState = System.Windows.Forms.CheckState.Checked;
        this.radUnsuccessful.Location = new System.Drawing.Point(209, 44);
        this.radUnsuccessful.Name = "radUnsuccessful";
        this.radUnsuccessful.Size = new System.Drawing.Size(72, 17);
        this.radUnsuccessful.TabIndex = 204;
        this.radUnsuccessful.Text = "تحت تنفيذ";
        this.radUnsuccessful.UseVisualStyleBackColor = true;
        // 
        // radNumericalFormation
        // 
        this.radNumericalFormation.AutoSize = true;
        this.radNumericalFormation.Checked = true;
        this.radNumericalFormation.CheckState = System.Windows.Forms.CheckState.Checked;
        this.radNumericalFormation.Location = new System.Drawing.Point(209, 84);
        this.radNumericalFormation.Name = "radNumericalFormation";
        this.radNumericalFormation.Size = new System.Drawing.Size(109, 17);
        this.radNumericalFormation.TabIndex = 203;
        this.radNumericalFormation.Text = "الارتباط";
        this.radNumericalFormation.UseVisualStyleBackColor = true;
        // 
        // radTreatmentFormation
        // 
        this.radTreatmentFormation.AutoSize = true;
        this.radTreatmentFormation.Checked = true;
        this.radTreatmentFormation.CheckState = System.Windows.Forms.CheckState.Checked;
        this.radTreatmentFormation.Location = new System.Drawing.Point(209, 63);
        this.radTreatmentFormation.Name = "radTreatmentFormation";
        this.radTreatmentFormation.Size = new System.Drawing.Size(109, 17);
        this.radTreatmentFormation.TabIndex = 202;
        this.radTreatmentFormation.Text = "اسم العطاء";
        this.radTreatmentFormation.UseVisualStyleBackColor = true;
        // 
        // dateTimePickerStart
        // 
        this.dateTimePickerStart.Checked = false;
        this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateTimePickerStart.Location = new System.Drawing.Point(19, 38);
        this.dateTimePickerStart.Name = "dateTimePickerStart";
        this.dateTimePickerStart.ShowCheckBox = true;
        this.dateTimePickerStart.Size = new System.Drawing.Size(172, 20);
        this.dateTimePickerStart.TabIndex = 197;
        // 
        // lblSearchDate
        // 
        this.lblSearchDate.AutoSize = true;
        this.lblSearchDate.Location = new System.Drawing.Point(16, 62);
        this.lblSearchDate.Name = "lblSearchDate";
        this.lblSearchDate.Size = new System.Drawing.Size(86, 13);
        this.lblSearchDate.TabIndex = 200;
        this.lblSearchDate.Text = "إلى تاريخ :";
        // 
        // lblSearchStart
        // 
        this.lblSearchStart.AutoSize = true;
        this.lblSearchStart.Location = new System.Drawing.Point(16, 21);
        this.lblSearchStart.Name = "lblSearchStart";
        this.lblSearchStart.Size = new System.Drawing.Size(96, 13);
        this.lblSearchStart.TabIndex = 199;
        this.lblSearchStart.Text = "من تاريخ :";
        // 
        // dateTimePickerEnd
        // 
        this.dateTimePickerEnd.Checked = false;
        this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateTimePickerEnd.Location = new System.Drawing.Point(19, 79);
        this.dateTimePickerEnd.Name = "dateTimePickerEnd";
        this.dateTimePickerEnd.ShowCheckBox = true;
        this.dateTimePickerEnd.Size = new System.Drawing.Size(172, 20);
        this.dateTimePickerEnd.TabIndex = 198;
        // 
        // chkColoring
        // 
        this.chkColoring.AutoSize = true;
        this.chkColoring.Location = new System.Drawing.Point(1044, 39);
        this.chkColoring.Name = "chkColoring";
        this.chkColoring.Size = new System.Drawing.Size(96, 17);
        this.chkColoring.TabIndex = 201;
        this.chkColoring.Text = "تلوين المتبقي";
        this.chkColoring.UseVisualStyleBackColor = true;
        this.chkColoring.CheckedChanged += new System.EventHandler(this.chkColoring_CheckedChanged);
        // 
        // btnSearch
        // 
        this.btnSearch.Location = new System.Drawing.Point(1044, 93);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new System.Drawing.Size(107, 23);
        this.btnSearch.TabIndex = 206;
        this.btnSearch.Text = "بحث";
        this.btnSearch.UseVisualStyleBackColor = true;
        this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
        // 
        // AppointmentsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1175, 543);
        this.Controls.Add(this.btnSearch);
        this.Controls.Add(this.GroupBoxAdd);
        this.Controls.Add(this.chkColoring);
        this.Controls.Add(this.GroupBoxRenweTo);
        this.Controls.Add(this.grbStart);
        this.Controls.Add(this.grbAll);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "AppointmentsForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "  إضافة إلى قائمة المعادلة";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.Appointments_Load);
        this.grbAll.ResumeLayout(false);
        this.grbAll.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvAppointment)).EndInit();
        this.grbStart.ResumeLayout(false);
        this.grbStart.PerformLayout();
        this.GroupBoxRenweTo.ResumeLayout(false);
        this.GroupBoxRenweTo.PerformLayout();
        this.GroupBoxAdd.ResumeLayout(false);
        this.GroupBoxAdd.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.GroupBox grbAll;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Label lblTotal;
    private System.Windows.Forms.Button btnEdit;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.DataGridView dgvAppointment;
    private System.Windows.Forms.GroupBox grbStart;
    private System.Windows.Forms.CheckBox radAll;
    private System.Windows.Forms.Label lblIdType;
    private System.Windows.Forms.TextBox txt_identifier;
    private System.Windows.Forms.Label lblIdClient;
    private System.Windows.Forms.Label lblClinic;
    private System.Windows.Forms.TextBox NumericalUser;
    private System.Windows.Forms.DateTimePicker dateTimePicker;
    private System.Windows.Forms.Label lblClientBD;
    private System.Windows.Forms.ComboBox cmbFrom;
    private System.Windows.Forms.Label lblClient;
    private System.Windows.Forms.ComboBox cmbUserNumerical;
    private System.Windows.Forms.ComboBox cmbRenewFrom;
    private System.Windows.Forms.GroupBox GroupBoxRenweTo;
    private System.Windows.Forms.Label lblApplicator;
    private System.Windows.Forms.Label labl_Renew_From;
    private System.Windows.Forms.ComboBox cmbRenewer;
    private System.Windows.Forms.GroupBox GroupBoxAdd;
    private System.Windows.Forms.DateTimePicker dateTimePickerStart;
    private System.Windows.Forms.Label lblSearchDate;
    private System.Windows.Forms.Label lblSearchStart;
    private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
    private System.Windows.Forms.Button btnSearch;
    private System.Windows.Forms.CheckBox chkColoring;
    private System.Windows.Forms.CheckBox radSuccessful;
    private System.Windows.Forms.CheckBox radUnsuccessful;
    private System.Windows.Forms.CheckBox radNumericalFormation;
    private System.Windows.Forms.CheckBox radTreatmentFormation;
    private System.Windows.Forms.DataGridViewTextBoxColumn Client_name;
    private System.Windows.Forms.DataGridViewTextBoxColumn Client_number;
    private System.Windows.Forms.DataGridViewTextBoxColumn Detail;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Approved;
    private System.Windows.Forms.DataGridViewTextBoxColumn Employee_name;
    private System.Windows.Forms.DataGridViewTextBoxColumn Physician;
    private System.Windows.Forms.DataGridViewTextBoxColumn Supervisor;
    private System.Windows.Forms.DataGridViewTextBoxColumn Client_phone;
    private System.Windows.Forms.DataGridViewTextBoxColumn Client_address;
    private System.Windows.Forms.DataGridViewTextBoxColumn Client_ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn Client_email;
    private System.Windows.Forms.DataGridViewTextBoxColumn id_Treatment_of_appointment;
    private System.Windows.Forms.DataGridViewTextBoxColumn Start_date;
    private System.Windows.Forms.DataGridViewTextBoxColumn End_date;
    private System.Windows.Forms.DataGridViewTextBoxColumn Period;
    private System.Windows.Forms.DataGridViewTextBoxColumn Number_times_of_repetion;
    private System.Windows.Forms.DataGridViewTextBoxColumn success;
    private System.Windows.Forms.DataGridViewTextBoxColumn Unachievement;
    private System.Windows.Forms.DataGridViewTextBoxColumn date;
    private System.Windows.Forms.DataGridViewTextBoxColumn number_was_satisfied;
    private System.Windows.Forms.DataGridViewTextBoxColumn History_Time;
    private System.Windows.Forms.DataGridViewTextBoxColumn Note;
    private System.Windows.Forms.DataGridViewTextBoxColumn Result;
    private System.Windows.Forms.DataGridViewTextBoxColumn Next_date;
    private System.Windows.Forms.DataGridViewTextBoxColumn Created_by;
    private System.Windows.Forms.DataGridViewTextBoxColumn Modified_by;
    private System.Windows.Forms.DataGridViewTextBoxColumn Id;
    private System.Windows.Forms.DataGridViewTextBoxColumn id_Supervisors;
    private System.Windows.Forms.DataGridViewTextBoxColumn id_Customer_Supervisors;
    private System.Windows.Forms.DataGridViewTextBoxColumn history_D;
    private System.Windows.Forms.DataGridViewTextBoxColumn history_E;
    private System.Windows.Forms.DataGridViewTextBoxColumn Id_of_treatment;
    private System.Windows.Forms.DataGridViewTextBoxColumn id_Appointment;
    private System.Windows.Forms.DataGridViewTextBoxColumn id_Treatment_of_appointment_history;
    private System.Windows.Forms.DataGridViewTextBoxColumn id_Clients;
}
