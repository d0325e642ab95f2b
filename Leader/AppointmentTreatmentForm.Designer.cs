public sealed partial class AppointmentTreatmentForm : System.Windows.Forms.Form {
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentTreatmentForm));
        this.mainTabs = new System.Windows.Forms.TabControl();
        this.tabPageTreatments = new System.Windows.Forms.TabPage();
        this.buttonClose = new System.Windows.Forms.Button();
        this.buttonSubtreatmentNew = new System.Windows.Forms.Button();
        this.buttonFileRemove = new System.Windows.Forms.Button();
        this.groupBoxClientInfo = new System.Windows.Forms.GroupBox();
        this.IdentityNumberBox = new System.Windows.Forms.TextBox();
        this.labelClientName = new System.Windows.Forms.Label();
        this.labelClientPhone = new System.Windows.Forms.Label();
        this.labelClientAddress = new System.Windows.Forms.Label();
        this.ClientIdBox = new System.Windows.Forms.TextBox();
        this.DobPicker = new System.Windows.Forms.DateTimePicker();
        this.labelClientDob = new System.Windows.Forms.Label();
        this.SourceComboBox = new System.Windows.Forms.ComboBox();
        this.labelClientSearch = new System.Windows.Forms.Label();
        this.TargetComboBox = new System.Windows.Forms.ComboBox();
        this.groupBoxClient = new System.Windows.Forms.GroupBox();
        this.groupBoxNotes = new System.Windows.Forms.GroupBox();
        this.richNotes2 = new System.Windows.Forms.RichTextBox();
        this.groupBoxDates = new System.Windows.Forms.GroupBox();
        this.richNotes1 = new System.Windows.Forms.RichTextBox();
        this.buttonDetailRemove = new System.Windows.Forms.Button();
        this.groupBoxDetails2 = new System.Windows.Forms.GroupBox();
        this.textDetail1 = new System.Windows.Forms.TextBox();
        this.textDetail2 = new System.Windows.Forms.TextBox();
        this.textDetail3 = new System.Windows.Forms.TextBox();
        this.textDetail4 = new System.Windows.Forms.TextBox();
        this.textDetail5 = new System.Windows.Forms.TextBox();
        this.groupBoxDetails3 = new System.Windows.Forms.GroupBox();
        this.labelDetail1 = new System.Windows.Forms.Label();
        this.labelDetail2 = new System.Windows.Forms.Label();
        this.labelDetail3 = new System.Windows.Forms.Label();
        this.labelDetail4 = new System.Windows.Forms.Label();
        this.textDetail6 = new System.Windows.Forms.TextBox();
        this.labelDetail5 = new System.Windows.Forms.Label();
        this.textDetail7 = new System.Windows.Forms.TextBox();
        this.textDetail8 = new System.Windows.Forms.TextBox();
        this.textDetail9 = new System.Windows.Forms.TextBox();
        this.textDetail10 = new System.Windows.Forms.TextBox();
        this.tabPageHistory = new System.Windows.Forms.TabPage();
        this.buttonSubtreatmentSave = new System.Windows.Forms.Button();
        this.buttonSubtreatmentEdit = new System.Windows.Forms.Button();
        this.labelSubtreatmentEnd = new System.Windows.Forms.Label();
        this.dateSubtreatmentEnd = new System.Windows.Forms.DateTimePicker();
        this.checkSubtreatmentA = new System.Windows.Forms.CheckBox();
        this.labelHistoryDate = new System.Windows.Forms.Label();
        this.groupBoxHistoryDates = new System.Windows.Forms.GroupBox();
        this.dateHistory = new System.Windows.Forms.DateTimePicker();
        this.labelHistoryField1 = new System.Windows.Forms.Label();
        this.textHistoryField1 = new System.Windows.Forms.TextBox();
        this.textHistoryField2 = new System.Windows.Forms.TextBox();
        this.textHistoryField3 = new System.Windows.Forms.TextBox();
        this.ParameterComboOne = new System.Windows.Forms.ComboBox();
        this.labelHistoryField2 = new System.Windows.Forms.Label();
        this.labelHistoryField3 = new System.Windows.Forms.Label();
        this.textHistoryField4 = new System.Windows.Forms.TextBox();
        this.labelHistoryField4 = new System.Windows.Forms.Label();
        this.labelHistoryField5 = new System.Windows.Forms.Label();
        this.labelHistoryField6 = new System.Windows.Forms.Label();
        this.textHistoryField5 = new System.Windows.Forms.TextBox();
        this.labelHistoryField7 = new System.Windows.Forms.Label();
        this.textHistoryField6 = new System.Windows.Forms.TextBox();
        this.comboHistoryField3 = new System.Windows.Forms.ComboBox();
        this.labelHistoryField8 = new System.Windows.Forms.Label();
        this.labelHistoryField9 = new System.Windows.Forms.Label();
        this.textHistoryField7 = new System.Windows.Forms.TextBox();
        this.comboHistoryField4 = new System.Windows.Forms.ComboBox();
        this.textHistoryField8 = new System.Windows.Forms.TextBox();
        this.labelHistoryField10 = new System.Windows.Forms.Label();
        this.comboHistoryField5 = new System.Windows.Forms.ComboBox();
        this.labelHistoryField11 = new System.Windows.Forms.Label();
        this.comboHistoryField6 = new System.Windows.Forms.ComboBox();
        this.textHistoryField9 = new System.Windows.Forms.TextBox();
        this.labelHistoryField12 = new System.Windows.Forms.Label();
        this.labelHistoryField13 = new System.Windows.Forms.Label();
        this.labelHistoryField14 = new System.Windows.Forms.Label();
        this.ParameterComboThree = new System.Windows.Forms.ComboBox();
        this.comboHistoryField8 = new System.Windows.Forms.ComboBox();
        this.labelHistoryField15 = new System.Windows.Forms.Label();
        this.comboHistoryField9 = new System.Windows.Forms.ComboBox();
        this.labelHistoryField16 = new System.Windows.Forms.Label();
        this.ParameterComboTwo = new System.Windows.Forms.ComboBox();
        this.buttonHistoryAdd = new System.Windows.Forms.Button();
        this.buttonHistoryEdit = new System.Windows.Forms.Button();
        this.buttonHistoryDelete = new System.Windows.Forms.Button();
        this.buttonHistorySave = new System.Windows.Forms.Button();
        this.checkHistoryA = new System.Windows.Forms.CheckBox();
        this.checkHistoryB = new System.Windows.Forms.CheckBox();
        this.historyGrid = new System.Windows.Forms.DataGridView();
        this.subtreatmentDetailsColumn01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentDetailsColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.buttonHistoryRefresh = new System.Windows.Forms.Button();
        this.groupBoxHistoryDetails = new System.Windows.Forms.GroupBox();
        this.richHistoryDetails = new System.Windows.Forms.RichTextBox();
        this.groupBoxHistoryExtra = new System.Windows.Forms.GroupBox();
        this.richHistoryExtra = new System.Windows.Forms.RichTextBox();
        this.tabPageMeasurements = new System.Windows.Forms.TabPage();
        this.buttonSubtreatmentDelete = new System.Windows.Forms.Button();
        this.buttonSubtreatmentRefresh = new System.Windows.Forms.Button();
        this.labelSubtreatmentDate = new System.Windows.Forms.Label();
        this.dateSubtreatmentStart = new System.Windows.Forms.DateTimePicker();
        this.checkSubtreatmentB = new System.Windows.Forms.CheckBox();
        this.labelMeasurements = new System.Windows.Forms.Label();
        this.groupBoxMeasurements = new System.Windows.Forms.GroupBox();
        this.bmiTextBox = new System.Windows.Forms.TextBox();
        this.labelSubtreatmentSearch = new System.Windows.Forms.Label();
        this.weightUnitComboBox = new System.Windows.Forms.ComboBox();
        this.heightTextBox = new System.Windows.Forms.TextBox();
        this.labelMeasurement1 = new System.Windows.Forms.Label();
        this.textMeasurement2 = new System.Windows.Forms.TextBox();
        this.labelMeasurement2 = new System.Windows.Forms.Label();
        this.labelMeasurement3 = new System.Windows.Forms.Label();
        this.textMeasurement3 = new System.Windows.Forms.TextBox();
        this.labelMeasurement4 = new System.Windows.Forms.Label();
        this.weightTextBox = new System.Windows.Forms.TextBox();
        this.labelMeasurement5 = new System.Windows.Forms.Label();
        this.textMeasurement5 = new System.Windows.Forms.TextBox();
        this.labelMeasurement6 = new System.Windows.Forms.Label();
        this.textMeasurement6 = new System.Windows.Forms.TextBox();
        this.labelMeasurement7 = new System.Windows.Forms.Label();
        this.textMeasurement7 = new System.Windows.Forms.TextBox();
        this.labelMeasurement8 = new System.Windows.Forms.Label();
        this.textMeasurement8 = new System.Windows.Forms.TextBox();
        this.dateMeasurement = new System.Windows.Forms.DateTimePicker();
        this.groupBoxMeasurementNotes = new System.Windows.Forms.GroupBox();
        this.textMeasurementNote1 = new System.Windows.Forms.TextBox();
        this.labelMeasurementNote1 = new System.Windows.Forms.Label();
        this.textMeasurementNote2 = new System.Windows.Forms.TextBox();
        this.labelMeasurementNote2 = new System.Windows.Forms.Label();
        this.textMeasurementNote3 = new System.Windows.Forms.TextBox();
        this.labelMeasurementNote3 = new System.Windows.Forms.Label();
        this.textMeasurementNote4 = new System.Windows.Forms.TextBox();
        this.labelMeasurementNote4 = new System.Windows.Forms.Label();
        this.groupBoxMeasurementValues = new System.Windows.Forms.GroupBox();
        this.textMeasurementValue1 = new System.Windows.Forms.TextBox();
        this.labelMeasurementValue1 = new System.Windows.Forms.Label();
        this.textMeasurementValue2 = new System.Windows.Forms.TextBox();
        this.labelMeasurementValue2 = new System.Windows.Forms.Label();
        this.textMeasurementValue3 = new System.Windows.Forms.TextBox();
        this.labelMeasurementValue3 = new System.Windows.Forms.Label();
        this.textMeasurementValue4 = new System.Windows.Forms.TextBox();
        this.labelMeasurementValue4 = new System.Windows.Forms.Label();
        this.groupBoxHistoryNotes = new System.Windows.Forms.GroupBox();
        this.richHistoryNotes1 = new System.Windows.Forms.RichTextBox();
        this.groupBoxHistoryRemarks = new System.Windows.Forms.GroupBox();
        this.richHistoryRemarks = new System.Windows.Forms.RichTextBox();
        this.lengthUnitComboBox = new System.Windows.Forms.ComboBox();
        this.labelHistoryType = new System.Windows.Forms.Label();
        this.labelHistory = new System.Windows.Forms.Label();
        this.buttonHistoryFirst = new System.Windows.Forms.Button();
        this.buttonHistoryPrevious = new System.Windows.Forms.Button();
        this.buttonHistoryNext = new System.Windows.Forms.Button();
        this.buttonHistoryLast = new System.Windows.Forms.Button();
        this.checkEnabledA = new System.Windows.Forms.CheckBox();
        this.checkEnabledB = new System.Windows.Forms.CheckBox();
        this.measurementsGrid = new System.Windows.Forms.DataGridView();
        this.measurementsColumn01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measurementsColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.buttonMeasurementsAdd = new System.Windows.Forms.Button();
        this.tabPageSubtreatments = new System.Windows.Forms.TabPage();
        this.treatmentGroupBox = new System.Windows.Forms.GroupBox();
        this.labelSubtreatmentCount = new System.Windows.Forms.Label();
        this.buttonDetailAdd = new System.Windows.Forms.Button();
        this.buttonNewTreatment = new System.Windows.Forms.Button();
        this.buttonSaveTreatment = new System.Windows.Forms.Button();
        this.buttonEditTreatment = new System.Windows.Forms.Button();
        this.buttonDeleteTreatment = new System.Windows.Forms.Button();
        this.treatmentsGrid = new System.Windows.Forms.DataGridView();
        this.appointmentFilesColumn01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subtreatmentGroupBox = new System.Windows.Forms.GroupBox();
        this.richDescription = new System.Windows.Forms.RichTextBox();
        this.labelDate = new System.Windows.Forms.Label();
        this.dateTreatment = new System.Windows.Forms.DateTimePicker();
        this.groupBoxFiles = new System.Windows.Forms.GroupBox();
        this.labelFilesCount = new System.Windows.Forms.Label();
        this.buttonFilesRefresh = new System.Windows.Forms.Button();
        this.buttonFileOpen = new System.Windows.Forms.Button();
        this.appointmentFilesGrid = new System.Windows.Forms.DataGridView();
        this.appointmentFilesColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.appointmentFilesColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.buttonFileAdd = new System.Windows.Forms.Button();
        this.detailsGroupBox = new System.Windows.Forms.GroupBox();
        this.richRemarks = new System.Windows.Forms.RichTextBox();
        this.labelTreatmentGroup = new System.Windows.Forms.Label();
        this.comboForm = new System.Windows.Forms.ComboBox();
        this.textQuantity = new System.Windows.Forms.TextBox();
        this.labelQuantity = new System.Windows.Forms.Label();
        this.labelUnit = new System.Windows.Forms.Label();
        this.labelForm = new System.Windows.Forms.Label();
        this.comboUnit = new System.Windows.Forms.ComboBox();
        this.buttonAddSubtreatment = new System.Windows.Forms.Button();
        this.buttonRemoveSubtreatment = new System.Windows.Forms.Button();
        this.labelDescription = new System.Windows.Forms.Label();
        this.stageGroupBox = new System.Windows.Forms.GroupBox();
        this.radioCompletion = new System.Windows.Forms.RadioButton();
        this.radioContinuation = new System.Windows.Forms.RadioButton();
        this.radioAborting = new System.Windows.Forms.RadioButton();
        this.radioBeginning = new System.Windows.Forms.RadioButton();
        this.labelStage1 = new System.Windows.Forms.Label();
        this.labelStage2 = new System.Windows.Forms.Label();
        this.labelStage3 = new System.Windows.Forms.Label();
        this.textStage1 = new System.Windows.Forms.TextBox();
        this.textStage2 = new System.Windows.Forms.TextBox();
        this.labelStage4 = new System.Windows.Forms.Label();
        this.textStage3 = new System.Windows.Forms.TextBox();
        this.comboTreatmentGroup = new System.Windows.Forms.ComboBox();
        this.textStage4 = new System.Windows.Forms.TextBox();
        this.labelStage5 = new System.Windows.Forms.Label();
        this.mainTabs.SuspendLayout();
        this.tabPageTreatments.SuspendLayout();
        this.groupBoxClientInfo.SuspendLayout();
        this.groupBoxClient.SuspendLayout();
        this.groupBoxNotes.SuspendLayout();
        this.groupBoxDates.SuspendLayout();
        this.groupBoxDetails2.SuspendLayout();
        this.groupBoxDetails3.SuspendLayout();
        this.tabPageHistory.SuspendLayout();
        this.groupBoxHistoryDates.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).BeginInit();
        this.groupBoxHistoryDetails.SuspendLayout();
        this.groupBoxHistoryExtra.SuspendLayout();
        this.tabPageMeasurements.SuspendLayout();
        this.groupBoxMeasurements.SuspendLayout();
        this.groupBoxMeasurementNotes.SuspendLayout();
        this.groupBoxMeasurementValues.SuspendLayout();
        this.groupBoxHistoryNotes.SuspendLayout();
        this.groupBoxHistoryRemarks.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.measurementsGrid)).BeginInit();
        this.tabPageSubtreatments.SuspendLayout();
        this.treatmentGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treatmentsGrid)).BeginInit();
        this.subtreatmentGroupBox.SuspendLayout();
        this.groupBoxFiles.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.appointmentFilesGrid)).BeginInit();
        this.detailsGroupBox.SuspendLayout();
        this.stageGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainTabs
        // 
        this.mainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.mainTabs.Controls.Add(this.tabPageTreatments);
        this.mainTabs.Controls.Add(this.tabPageHistory);
        this.mainTabs.Controls.Add(this.tabPageMeasurements);
        this.mainTabs.Controls.Add(this.tabPageSubtreatments);
        this.mainTabs.Location = new System.Drawing.Point(12, 12);
        this.mainTabs.Name = ResourceStrings.GetString(-2104253339);
        this.mainTabs.SelectedIndex = 0;
        this.mainTabs.Size = new System.Drawing.Size(1067, 606);
        this.mainTabs.TabIndex = 0;
        // 
        // tabPageTreatments
        // 
        this.tabPageTreatments.Controls.Add(this.buttonClose);
        this.tabPageTreatments.Controls.Add(this.buttonSubtreatmentNew);
        this.tabPageTreatments.Controls.Add(this.buttonFileRemove);
        this.tabPageTreatments.Controls.Add(this.groupBoxClientInfo);
        this.tabPageTreatments.Controls.Add(this.groupBoxClient);
        this.tabPageTreatments.Controls.Add(this.buttonDetailRemove);
        this.tabPageTreatments.Controls.Add(this.groupBoxDetails2);
        this.tabPageTreatments.Controls.Add(this.groupBoxDetails3);
        this.tabPageTreatments.Location = new System.Drawing.Point(4, 22);
        this.tabPageTreatments.Name = ResourceStrings.GetString(-2104253366);
        this.tabPageTreatments.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageTreatments.Size = new System.Drawing.Size(1059, 580);
        this.tabPageTreatments.TabIndex = 0;
        this.tabPageTreatments.Text = ResourceStrings.GetString(-2104253009);
        // 
        // buttonClose
        // 
        this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonClose.Location = new System.Drawing.Point(520, 544);
        this.buttonClose.Name = ResourceStrings.GetString(-2104253044);
        this.buttonClose.Size = new System.Drawing.Size(154, 30);
        this.buttonClose.TabIndex = 572;
        this.buttonClose.Text = ResourceStrings.GetString(-2104241976);
        this.buttonClose.UseVisualStyleBackColor = true;
        this.buttonClose.Click += new System.EventHandler(this.OnClientHistoryClicked);
        // 
        // buttonSubtreatmentNew
        // 
        this.buttonSubtreatmentNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonSubtreatmentNew.Location = new System.Drawing.Point(394, 544);
        this.buttonSubtreatmentNew.Name = ResourceStrings.GetString(-2104252960);
        this.buttonSubtreatmentNew.Size = new System.Drawing.Size(111, 30);
        this.buttonSubtreatmentNew.TabIndex = 571;
        this.buttonSubtreatmentNew.Text = ResourceStrings.GetString(-2104241510);
        this.buttonSubtreatmentNew.UseVisualStyleBackColor = true;
        this.buttonSubtreatmentNew.Click += new System.EventHandler(this.OnOpenNotesClicked);
        // 
        // buttonFileRemove
        // 
        this.buttonFileRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonFileRemove.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonFileRemove.Location = new System.Drawing.Point(12, 544);
        this.buttonFileRemove.Name = ResourceStrings.GetString(-2104252966);
        this.buttonFileRemove.Size = new System.Drawing.Size(111, 30);
        this.buttonFileRemove.TabIndex = 550;
        this.buttonFileRemove.Text = ResourceStrings.GetString(-2104253148);
        this.buttonFileRemove.UseVisualStyleBackColor = true;
        this.buttonFileRemove.Click += new System.EventHandler(this.update_visit_or_treatment_of_appointment_button_Click);
        // 
        // groupBoxClientInfo
        // 
        this.groupBoxClientInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxClientInfo.Controls.Add(this.IdentityNumberBox);
        this.groupBoxClientInfo.Controls.Add(this.labelClientName);
        this.groupBoxClientInfo.Controls.Add(this.labelClientPhone);
        this.groupBoxClientInfo.Controls.Add(this.labelClientAddress);
        this.groupBoxClientInfo.Controls.Add(this.ClientIdBox);
        this.groupBoxClientInfo.Controls.Add(this.DobPicker);
        this.groupBoxClientInfo.Controls.Add(this.labelClientDob);
        this.groupBoxClientInfo.Controls.Add(this.SourceComboBox);
        this.groupBoxClientInfo.Controls.Add(this.labelClientSearch);
        this.groupBoxClientInfo.Controls.Add(this.TargetComboBox);
        this.groupBoxClientInfo.Location = new System.Drawing.Point(12, 5);
        this.groupBoxClientInfo.Name = ResourceStrings.GetString(-2104259785);
        this.groupBoxClientInfo.Size = new System.Drawing.Size(1034, 62);
        this.groupBoxClientInfo.TabIndex = 413;
        this.groupBoxClientInfo.TabStop = false;
        this.groupBoxClientInfo.Text = ResourceStrings.GetString(-2104234331);
        // 
        // IdentityNumberBox
        // 
        this.IdentityNumberBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.IdentityNumberBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.IdentityNumberBox.Enabled = false;
        this.IdentityNumberBox.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.IdentityNumberBox.Location = new System.Drawing.Point(743, 30);
        this.IdentityNumberBox.Name = ResourceStrings.GetString(-2104240292);
        this.IdentityNumberBox.Size = new System.Drawing.Size(124, 20);
        this.IdentityNumberBox.TabIndex = 60;
        this.IdentityNumberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // labelClientName
        // 
        this.labelClientName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelClientName.AutoSize = true;
        this.labelClientName.Location = new System.Drawing.Point(740, 12);
        this.labelClientName.Name = ResourceStrings.GetString(-2104240869);
        this.labelClientName.Size = new System.Drawing.Size(79, 13);
        this.labelClientName.TabIndex = 222;
        this.labelClientName.Text = ResourceStrings.GetString(-2104240781);
        this.labelClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // labelClientPhone
        // 
        this.labelClientPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelClientPhone.AutoSize = true;
        this.labelClientPhone.Location = new System.Drawing.Point(443, 14);
        this.labelClientPhone.Name = ResourceStrings.GetString(-2104240852);
        this.labelClientPhone.Size = new System.Drawing.Size(30, 13);
        this.labelClientPhone.TabIndex = 219;
        this.labelClientPhone.Text = ResourceStrings.GetString(-2104240879);
        // 
        // labelClientAddress
        // 
        this.labelClientAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelClientAddress.AutoSize = true;
        this.labelClientAddress.Location = new System.Drawing.Point(596, 14);
        this.labelClientAddress.Name = ResourceStrings.GetString(-2104259824);
        this.labelClientAddress.Size = new System.Drawing.Size(43, 13);
        this.labelClientAddress.TabIndex = 218;
        this.labelClientAddress.Text = ResourceStrings.GetString(-2104259836);
        // 
        // ClientIdBox
        // 
        this.ClientIdBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.ClientIdBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.ClientIdBox.Enabled = false;
        this.ClientIdBox.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ClientIdBox.Location = new System.Drawing.Point(599, 31);
        this.ClientIdBox.Name = ResourceStrings.GetString(-2104241108);
        this.ClientIdBox.Size = new System.Drawing.Size(138, 20);
        this.ClientIdBox.TabIndex = 40;
        this.ClientIdBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // DobPicker
        // 
        this.DobPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.DobPicker.Enabled = false;
        this.DobPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.DobPicker.Location = new System.Drawing.Point(446, 31);
        this.DobPicker.Name = ResourceStrings.GetString(-2104259830);
        this.DobPicker.Size = new System.Drawing.Size(144, 20);
        this.DobPicker.TabIndex = 30;
        // 
        // labelClientDob
        // 
        this.labelClientDob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelClientDob.AutoSize = true;
        this.labelClientDob.Location = new System.Drawing.Point(45, 13);
        this.labelClientDob.Name = ResourceStrings.GetString(-2104262439);
        this.labelClientDob.Size = new System.Drawing.Size(55, 13);
        this.labelClientDob.TabIndex = 0;
        this.labelClientDob.Text = ResourceStrings.GetString(-2104240828);
        // 
        // SourceComboBox
        // 
        this.SourceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.SourceComboBox.Enabled = false;
        this.SourceComboBox.FormattingEnabled = true;
        this.SourceComboBox.Location = new System.Drawing.Point(48, 30);
        this.SourceComboBox.Name = ResourceStrings.GetString(-2104262455);
        this.SourceComboBox.Size = new System.Drawing.Size(236, 21);
        this.SourceComboBox.TabIndex = 10;
        this.SourceComboBox.SelectedIndexChanged += new System.EventHandler(this.OnClientSelected);
        // 
        // labelClientSearch
        // 
        this.labelClientSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelClientSearch.AutoSize = true;
        this.labelClientSearch.Location = new System.Drawing.Point(287, 13);
        this.labelClientSearch.Name = ResourceStrings.GetString(-2104262643);
        this.labelClientSearch.Size = new System.Drawing.Size(56, 13);
        this.labelClientSearch.TabIndex = 24;
        this.labelClientSearch.Text = ResourceStrings.GetString(-2104243671);
        // 
        // TargetComboBox
        // 
        this.TargetComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.TargetComboBox.Enabled = false;
        this.TargetComboBox.FormattingEnabled = true;
        this.TargetComboBox.Location = new System.Drawing.Point(290, 30);
        this.TargetComboBox.Name = ResourceStrings.GetString(-2104262635);
        this.TargetComboBox.Size = new System.Drawing.Size(144, 21);
        this.TargetComboBox.TabIndex = 20;
        // 
        // groupBoxClient
        // 
        this.groupBoxClient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxClient.Controls.Add(this.groupBoxNotes);
        this.groupBoxClient.Controls.Add(this.groupBoxDates);
        this.groupBoxClient.Location = new System.Drawing.Point(12, 178);
        this.groupBoxClient.Name = ResourceStrings.GetString(-2104253144);
        this.groupBoxClient.Size = new System.Drawing.Size(1034, 360);
        this.groupBoxClient.TabIndex = 10;
        this.groupBoxClient.TabStop = false;
        this.groupBoxClient.Text = ResourceStrings.GetString(-2104253176);
        // 
        // groupBoxNotes
        // 
        this.groupBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxNotes.Controls.Add(this.richNotes2);
        this.groupBoxNotes.Location = new System.Drawing.Point(28, 185);
        this.groupBoxNotes.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        this.groupBoxNotes.Name = ResourceStrings.GetString(-2104236603);
        this.groupBoxNotes.Size = new System.Drawing.Size(951, 160);
        this.groupBoxNotes.TabIndex = 890;
        this.groupBoxNotes.TabStop = false;
        this.groupBoxNotes.Text = ResourceStrings.GetString(-2104236610);
        // 
        // richNotes2
        // 
        this.richNotes2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.richNotes2.Location = new System.Drawing.Point(19, 25);
        this.richNotes2.Name = ResourceStrings.GetString(-2104253061);
        this.richNotes2.Size = new System.Drawing.Size(915, 125);
        this.richNotes2.TabIndex = 930;
        this.richNotes2.Text = "";
        this.richNotes2.TextChanged += new System.EventHandler(this.OnEmptyActionClicked);
        // 
        // groupBoxDates
        // 
        this.groupBoxDates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxDates.Controls.Add(this.richNotes1);
        this.groupBoxDates.Location = new System.Drawing.Point(28, 26);
        this.groupBoxDates.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
        this.groupBoxDates.Name = ResourceStrings.GetString(-2104236780);
        this.groupBoxDates.Size = new System.Drawing.Size(951, 147);
        this.groupBoxDates.TabIndex = 830;
        this.groupBoxDates.TabStop = false;
        this.groupBoxDates.Text = ResourceStrings.GetString(-2104253101);
        // 
        // richNotes1
        // 
        this.richNotes1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.richNotes1.Location = new System.Drawing.Point(19, 22);
        this.richNotes1.Name = ResourceStrings.GetString(-2104252739);
        this.richNotes1.Size = new System.Drawing.Size(915, 112);
        this.richNotes1.TabIndex = 850;
        this.richNotes1.Text = "";
        // 
        // buttonDetailRemove
        // 
        this.buttonDetailRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonDetailRemove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonDetailRemove.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonDetailRemove.Location = new System.Drawing.Point(946, 544);
        this.buttonDetailRemove.Name = ResourceStrings.GetString(-2104252782);
        this.buttonDetailRemove.Size = new System.Drawing.Size(100, 30);
        this.buttonDetailRemove.TabIndex = 570;
        this.buttonDetailRemove.Text = ResourceStrings.GetString(-2104245895);
        this.buttonDetailRemove.UseVisualStyleBackColor = true;
        this.buttonDetailRemove.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // groupBoxDetails2
        // 
        this.groupBoxDetails2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxDetails2.Controls.Add(this.textDetail1);
        this.groupBoxDetails2.Controls.Add(this.textDetail2);
        this.groupBoxDetails2.Controls.Add(this.textDetail3);
        this.groupBoxDetails2.Controls.Add(this.textDetail4);
        this.groupBoxDetails2.Controls.Add(this.textDetail5);
        this.groupBoxDetails2.Location = new System.Drawing.Point(12, 130);
        this.groupBoxDetails2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
        this.groupBoxDetails2.Name = ResourceStrings.GetString(-2104252684);
        this.groupBoxDetails2.Size = new System.Drawing.Size(1034, 40);
        this.groupBoxDetails2.TabIndex = 304;
        this.groupBoxDetails2.TabStop = false;
        this.groupBoxDetails2.Text = ResourceStrings.GetString(-2104252695);
        // 
        // textDetail1
        // 
        this.textDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail1.Location = new System.Drawing.Point(874, 14);
        this.textDetail1.Name = ResourceStrings.GetString(-2104252723);
        this.textDetail1.ReadOnly = true;
        this.textDetail1.Size = new System.Drawing.Size(83, 20);
        this.textDetail1.TabIndex = 197;
        // 
        // textDetail2
        // 
        this.textDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail2.Location = new System.Drawing.Point(744, 14);
        this.textDetail2.Name = ResourceStrings.GetString(-2104252870);
        this.textDetail2.ReadOnly = true;
        this.textDetail2.Size = new System.Drawing.Size(124, 20);
        this.textDetail2.TabIndex = 196;
        // 
        // textDetail3
        // 
        this.textDetail3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail3.Location = new System.Drawing.Point(600, 14);
        this.textDetail3.Name = ResourceStrings.GetString(-2104252900);
        this.textDetail3.ReadOnly = true;
        this.textDetail3.Size = new System.Drawing.Size(138, 20);
        this.textDetail3.TabIndex = 195;
        // 
        // textDetail4
        // 
        this.textDetail4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail4.Location = new System.Drawing.Point(48, 14);
        this.textDetail4.Name = ResourceStrings.GetString(-2104252917);
        this.textDetail4.ReadOnly = true;
        this.textDetail4.Size = new System.Drawing.Size(237, 20);
        this.textDetail4.TabIndex = 193;
        // 
        // textDetail5
        // 
        this.textDetail5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail5.Location = new System.Drawing.Point(292, 14);
        this.textDetail5.Name = ResourceStrings.GetString(-2104252831);
        this.textDetail5.ReadOnly = true;
        this.textDetail5.Size = new System.Drawing.Size(299, 20);
        this.textDetail5.TabIndex = 194;
        // 
        // groupBoxDetails3
        // 
        this.groupBoxDetails3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxDetails3.Controls.Add(this.labelDetail1);
        this.groupBoxDetails3.Controls.Add(this.labelDetail2);
        this.groupBoxDetails3.Controls.Add(this.labelDetail3);
        this.groupBoxDetails3.Controls.Add(this.labelDetail4);
        this.groupBoxDetails3.Controls.Add(this.textDetail6);
        this.groupBoxDetails3.Controls.Add(this.labelDetail5);
        this.groupBoxDetails3.Controls.Add(this.textDetail7);
        this.groupBoxDetails3.Controls.Add(this.textDetail8);
        this.groupBoxDetails3.Controls.Add(this.textDetail9);
        this.groupBoxDetails3.Controls.Add(this.textDetail10);
        this.groupBoxDetails3.Location = new System.Drawing.Point(12, 70);
        this.groupBoxDetails3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 30);
        this.groupBoxDetails3.Name = ResourceStrings.GetString(-2104252860);
        this.groupBoxDetails3.Size = new System.Drawing.Size(1034, 57);
        this.groupBoxDetails3.TabIndex = 303;
        this.groupBoxDetails3.TabStop = false;
        this.groupBoxDetails3.Text = ResourceStrings.GetString(-2104252507);
        // 
        // labelDetail1
        // 
        this.labelDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelDetail1.AutoSize = true;
        this.labelDetail1.Location = new System.Drawing.Point(46, 14);
        this.labelDetail1.Name = ResourceStrings.GetString(-2104252538);
        this.labelDetail1.Size = new System.Drawing.Size(35, 13);
        this.labelDetail1.TabIndex = 196;
        this.labelDetail1.Text = ResourceStrings.GetString(-2104245813);
        // 
        // labelDetail2
        // 
        this.labelDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelDetail2.AutoSize = true;
        this.labelDetail2.Location = new System.Drawing.Point(288, 14);
        this.labelDetail2.Name = ResourceStrings.GetString(-2104252423);
        this.labelDetail2.Size = new System.Drawing.Size(59, 13);
        this.labelDetail2.TabIndex = 195;
        this.labelDetail2.Text = ResourceStrings.GetString(-2104230002);
        // 
        // labelDetail3
        // 
        this.labelDetail3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelDetail3.AutoSize = true;
        this.labelDetail3.Location = new System.Drawing.Point(597, 14);
        this.labelDetail3.Name = ResourceStrings.GetString(-2104252455);
        this.labelDetail3.Size = new System.Drawing.Size(33, 13);
        this.labelDetail3.TabIndex = 194;
        this.labelDetail3.Text = ResourceStrings.GetString(-2104229917);
        // 
        // labelDetail4
        // 
        this.labelDetail4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelDetail4.AutoSize = true;
        this.labelDetail4.Location = new System.Drawing.Point(741, 14);
        this.labelDetail4.Name = ResourceStrings.GetString(-2104252611);
        this.labelDetail4.Size = new System.Drawing.Size(46, 13);
        this.labelDetail4.TabIndex = 193;
        this.labelDetail4.Text = ResourceStrings.GetString(-2104229946);
        // 
        // textDetail6
        // 
        this.textDetail6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail6.Location = new System.Drawing.Point(874, 31);
        this.textDetail6.Name = ResourceStrings.GetString(-2104252644);
        this.textDetail6.ReadOnly = true;
        this.textDetail6.Size = new System.Drawing.Size(83, 20);
        this.textDetail6.TabIndex = 192;
        // 
        // labelDetail5
        // 
        this.labelDetail5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelDetail5.AutoSize = true;
        this.labelDetail5.Location = new System.Drawing.Point(871, 14);
        this.labelDetail5.Name = ResourceStrings.GetString(-2104238366);
        this.labelDetail5.Size = new System.Drawing.Size(81, 13);
        this.labelDetail5.TabIndex = 191;
        this.labelDetail5.Text = ResourceStrings.GetString(-2104233669);
        // 
        // textDetail7
        // 
        this.textDetail7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail7.Location = new System.Drawing.Point(744, 31);
        this.textDetail7.Name = ResourceStrings.GetString(-2104252555);
        this.textDetail7.ReadOnly = true;
        this.textDetail7.Size = new System.Drawing.Size(123, 20);
        this.textDetail7.TabIndex = 189;
        // 
        // textDetail8
        // 
        this.textDetail8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail8.Location = new System.Drawing.Point(600, 31);
        this.textDetail8.Name = ResourceStrings.GetString(-2104252565);
        this.textDetail8.ReadOnly = true;
        this.textDetail8.Size = new System.Drawing.Size(138, 20);
        this.textDetail8.TabIndex = 185;
        // 
        // textDetail9
        // 
        this.textDetail9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail9.Location = new System.Drawing.Point(48, 31);
        this.textDetail9.Name = ResourceStrings.GetString(-2104252594);
        this.textDetail9.ReadOnly = true;
        this.textDetail9.Size = new System.Drawing.Size(237, 20);
        this.textDetail9.TabIndex = 183;
        // 
        // textDetail10
        // 
        this.textDetail10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textDetail10.Location = new System.Drawing.Point(291, 31);
        this.textDetail10.Name = ResourceStrings.GetString(-2104254304);
        this.textDetail10.ReadOnly = true;
        this.textDetail10.Size = new System.Drawing.Size(300, 20);
        this.textDetail10.TabIndex = 184;
        // 
        // tabPageHistory
        // 
        this.tabPageHistory.Controls.Add(this.buttonSubtreatmentSave);
        this.tabPageHistory.Controls.Add(this.buttonSubtreatmentEdit);
        this.tabPageHistory.Controls.Add(this.labelSubtreatmentEnd);
        this.tabPageHistory.Controls.Add(this.dateSubtreatmentEnd);
        this.tabPageHistory.Controls.Add(this.checkSubtreatmentA);
        this.tabPageHistory.Controls.Add(this.labelHistoryDate);
        this.tabPageHistory.Controls.Add(this.groupBoxHistoryDates);
        this.tabPageHistory.Controls.Add(this.buttonHistoryAdd);
        this.tabPageHistory.Controls.Add(this.buttonHistoryEdit);
        this.tabPageHistory.Controls.Add(this.buttonHistoryDelete);
        this.tabPageHistory.Controls.Add(this.buttonHistorySave);
        this.tabPageHistory.Controls.Add(this.checkHistoryA);
        this.tabPageHistory.Controls.Add(this.checkHistoryB);
        this.tabPageHistory.Controls.Add(this.historyGrid);
        this.tabPageHistory.Controls.Add(this.buttonHistoryRefresh);
        this.tabPageHistory.Controls.Add(this.groupBoxHistoryDetails);
        this.tabPageHistory.Controls.Add(this.groupBoxHistoryExtra);
        this.tabPageHistory.Location = new System.Drawing.Point(4, 22);
        this.tabPageHistory.Name = ResourceStrings.GetString(-2104243486);
        this.tabPageHistory.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageHistory.Size = new System.Drawing.Size(1059, 580);
        this.tabPageHistory.TabIndex = 2;
        this.tabPageHistory.Text = ResourceStrings.GetString(-2104254329);
        this.tabPageHistory.UseVisualStyleBackColor = true;
        // 
        // buttonSubtreatmentSave
        // 
        this.buttonSubtreatmentSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonSubtreatmentSave.Location = new System.Drawing.Point(511, 544);
        this.buttonSubtreatmentSave.Name = ResourceStrings.GetString(-2104254228);
        this.buttonSubtreatmentSave.Size = new System.Drawing.Size(199, 30);
        this.buttonSubtreatmentSave.TabIndex = 878;
        this.buttonSubtreatmentSave.Text = ResourceStrings.GetString(-2104254403);
        this.buttonSubtreatmentSave.UseVisualStyleBackColor = true;
        this.buttonSubtreatmentSave.Click += new System.EventHandler(this.OnGeneralDataClicked);
        // 
        // buttonSubtreatmentEdit
        // 
        this.buttonSubtreatmentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonSubtreatmentEdit.Location = new System.Drawing.Point(394, 544);
        this.buttonSubtreatmentEdit.Name = ResourceStrings.GetString(-2104241480);
        this.buttonSubtreatmentEdit.Size = new System.Drawing.Size(111, 30);
        this.buttonSubtreatmentEdit.TabIndex = 877;
        this.buttonSubtreatmentEdit.Text = ResourceStrings.GetString(-2104241510);
        this.buttonSubtreatmentEdit.UseVisualStyleBackColor = true;
        this.buttonSubtreatmentEdit.Click += new System.EventHandler(this.OnMeasurementsClicked);
        // 
        // labelSubtreatmentEnd
        // 
        this.labelSubtreatmentEnd.AutoSize = true;
        this.labelSubtreatmentEnd.Location = new System.Drawing.Point(276, 264);
        this.labelSubtreatmentEnd.Name = ResourceStrings.GetString(-2104254445);
        this.labelSubtreatmentEnd.Size = new System.Drawing.Size(56, 13);
        this.labelSubtreatmentEnd.TabIndex = 876;
        this.labelSubtreatmentEnd.Text = ResourceStrings.GetString(-2104241412);
        // 
        // dateSubtreatmentEnd
        // 
        this.dateSubtreatmentEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.dateSubtreatmentEnd.Checked = false;
        this.dateSubtreatmentEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateSubtreatmentEnd.Location = new System.Drawing.Point(279, 281);
        this.dateSubtreatmentEnd.Name = ResourceStrings.GetString(-2104241428);
        this.dateSubtreatmentEnd.ShowCheckBox = true;
        this.dateSubtreatmentEnd.Size = new System.Drawing.Size(200, 20);
        this.dateSubtreatmentEnd.TabIndex = 875;
        this.dateSubtreatmentEnd.ValueChanged += new System.EventHandler(this.Client_diagnostics_data_tab_page_Enter);
        // 
        // checkSubtreatmentA
        // 
        this.checkSubtreatmentA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.checkSubtreatmentA.AutoSize = true;
        this.checkSubtreatmentA.Enabled = false;
        this.checkSubtreatmentA.Location = new System.Drawing.Point(149, 284);
        this.checkSubtreatmentA.Name = ResourceStrings.GetString(-2104254463);
        this.checkSubtreatmentA.Size = new System.Drawing.Size(111, 17);
        this.checkSubtreatmentA.TabIndex = 874;
        this.checkSubtreatmentA.Text = ResourceStrings.GetString(-2104254355);
        this.checkSubtreatmentA.UseVisualStyleBackColor = true;
        // 
        // labelHistoryDate
        // 
        this.labelHistoryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.labelHistoryDate.AutoSize = true;
        this.labelHistoryDate.Location = new System.Drawing.Point(295, 554);
        this.labelHistoryDate.Name = ResourceStrings.GetString(-2104241467);
        this.labelHistoryDate.Size = new System.Drawing.Size(38, 13);
        this.labelHistoryDate.TabIndex = 873;
        this.labelHistoryDate.Text = ResourceStrings.GetString(-2104241612);
        // 
        // groupBoxHistoryDates
        // 
        this.groupBoxHistoryDates.Controls.Add(this.dateHistory);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField1);
        this.groupBoxHistoryDates.Controls.Add(this.textHistoryField1);
        this.groupBoxHistoryDates.Controls.Add(this.textHistoryField2);
        this.groupBoxHistoryDates.Controls.Add(this.textHistoryField3);
        this.groupBoxHistoryDates.Controls.Add(this.ParameterComboOne);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField2);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField3);
        this.groupBoxHistoryDates.Controls.Add(this.textHistoryField4);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField4);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField5);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField6);
        this.groupBoxHistoryDates.Controls.Add(this.textHistoryField5);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField7);
        this.groupBoxHistoryDates.Controls.Add(this.textHistoryField6);
        this.groupBoxHistoryDates.Controls.Add(this.comboHistoryField3);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField8);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField9);
        this.groupBoxHistoryDates.Controls.Add(this.textHistoryField7);
        this.groupBoxHistoryDates.Controls.Add(this.comboHistoryField4);
        this.groupBoxHistoryDates.Controls.Add(this.textHistoryField8);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField10);
        this.groupBoxHistoryDates.Controls.Add(this.comboHistoryField5);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField11);
        this.groupBoxHistoryDates.Controls.Add(this.comboHistoryField6);
        this.groupBoxHistoryDates.Controls.Add(this.textHistoryField9);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField12);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField13);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField14);
        this.groupBoxHistoryDates.Controls.Add(this.ParameterComboThree);
        this.groupBoxHistoryDates.Controls.Add(this.comboHistoryField8);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField15);
        this.groupBoxHistoryDates.Controls.Add(this.comboHistoryField9);
        this.groupBoxHistoryDates.Controls.Add(this.labelHistoryField16);
        this.groupBoxHistoryDates.Controls.Add(this.ParameterComboTwo);
        this.groupBoxHistoryDates.Location = new System.Drawing.Point(24, 14);
        this.groupBoxHistoryDates.Name = ResourceStrings.GetString(-2104241607);
        this.groupBoxHistoryDates.Size = new System.Drawing.Size(1011, 151);
        this.groupBoxHistoryDates.TabIndex = 862;
        this.groupBoxHistoryDates.TabStop = false;
        // 
        // dateHistory
        // 
        this.dateHistory.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateHistory.Location = new System.Drawing.Point(89, 16);
        this.dateHistory.Name = ResourceStrings.GetString(-2104241623);
        this.dateHistory.Size = new System.Drawing.Size(220, 20);
        this.dateHistory.TabIndex = 30;
        // 
        // labelHistoryField1
        // 
        this.labelHistoryField1.AutoSize = true;
        this.labelHistoryField1.Location = new System.Drawing.Point(50, 19);
        this.labelHistoryField1.Name = ResourceStrings.GetString(-2104241651);
        this.labelHistoryField1.Size = new System.Drawing.Size(30, 13);
        this.labelHistoryField1.TabIndex = 438;
        this.labelHistoryField1.Text = ResourceStrings.GetString(-2104241567);
        // 
        // textHistoryField1
        // 
        this.textHistoryField1.Location = new System.Drawing.Point(443, 72);
        this.textHistoryField1.Name = ResourceStrings.GetString(-2104241580);
        this.textHistoryField1.Size = new System.Drawing.Size(63, 20);
        this.textHistoryField1.TabIndex = 230;
        this.textHistoryField1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textHistoryField2
        // 
        this.textHistoryField2.Location = new System.Drawing.Point(443, 121);
        this.textHistoryField2.Name = ResourceStrings.GetString(-2104241587);
        this.textHistoryField2.Size = new System.Drawing.Size(63, 20);
        this.textHistoryField2.TabIndex = 290;
        this.textHistoryField2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textHistoryField3
        // 
        this.textHistoryField3.Location = new System.Drawing.Point(169, 72);
        this.textHistoryField3.Name = ResourceStrings.GetString(-2104241233);
        this.textHistoryField3.Size = new System.Drawing.Size(63, 20);
        this.textHistoryField3.TabIndex = 110;
        // 
        // ParameterComboOne
        // 
        this.ParameterComboOne.FormattingEnabled = true;
        this.ParameterComboOne.Items.AddRange(new object[] {
            ResourceStrings.GetString(-2104241265),
            ResourceStrings.GetString(-2104241155)});
        this.ParameterComboOne.Location = new System.Drawing.Point(169, 46);
        this.ParameterComboOne.Name = ResourceStrings.GetString(-2104241170);
        this.ParameterComboOne.Size = new System.Drawing.Size(140, 21);
        this.ParameterComboOne.TabIndex = 70;
        // 
        // labelHistoryField2
        // 
        this.labelHistoryField2.AutoSize = true;
        this.labelHistoryField2.Location = new System.Drawing.Point(393, 100);
        this.labelHistoryField2.Name = ResourceStrings.GetString(-2104241216);
        this.labelHistoryField2.Size = new System.Drawing.Size(41, 13);
        this.labelHistoryField2.TabIndex = 2;
        this.labelHistoryField2.Text = ResourceStrings.GetString(-2104240256);
        // 
        // labelHistoryField3
        // 
        this.labelHistoryField3.AutoSize = true;
        this.labelHistoryField3.Location = new System.Drawing.Point(13, 50);
        this.labelHistoryField3.Name = ResourceStrings.GetString(-2104241353);
        this.labelHistoryField3.Size = new System.Drawing.Size(67, 13);
        this.labelHistoryField3.TabIndex = 0;
        this.labelHistoryField3.Text = ResourceStrings.GetString(-2104241364);
        // 
        // textHistoryField4
        // 
        this.textHistoryField4.Location = new System.Drawing.Point(443, 97);
        this.textHistoryField4.Name = ResourceStrings.GetString(-2104241378);
        this.textHistoryField4.Size = new System.Drawing.Size(63, 20);
        this.textHistoryField4.TabIndex = 250;
        this.textHistoryField4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelHistoryField4
        // 
        this.labelHistoryField4.AutoSize = true;
        this.labelHistoryField4.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelHistoryField4.Location = new System.Drawing.Point(154, 75);
        this.labelHistoryField4.Name = ResourceStrings.GetString(-2104238168);
        this.labelHistoryField4.Size = new System.Drawing.Size(13, 13);
        this.labelHistoryField4.TabIndex = 25;
        this.labelHistoryField4.Text = ResourceStrings.GetString(-2104241299);
        // 
        // labelHistoryField5
        // 
        this.labelHistoryField5.AutoSize = true;
        this.labelHistoryField5.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelHistoryField5.Location = new System.Drawing.Point(509, 75);
        this.labelHistoryField5.Name = ResourceStrings.GetString(-2104241522);
        this.labelHistoryField5.Size = new System.Drawing.Size(16, 13);
        this.labelHistoryField5.TabIndex = 24;
        this.labelHistoryField5.Text = ResourceStrings.GetString(-2104241323);
        // 
        // labelHistoryField6
        // 
        this.labelHistoryField6.AutoSize = true;
        this.labelHistoryField6.Location = new System.Drawing.Point(16, 99);
        this.labelHistoryField6.Name = ResourceStrings.GetString(-2104241315);
        this.labelHistoryField6.Size = new System.Drawing.Size(64, 13);
        this.labelHistoryField6.TabIndex = 4;
        this.labelHistoryField6.Text = ResourceStrings.GetString(-2104241335);
        // 
        // textHistoryField5
        // 
        this.textHistoryField5.Location = new System.Drawing.Point(89, 47);
        this.textHistoryField5.Name = ResourceStrings.GetString(-2104238917);
        this.textHistoryField5.Size = new System.Drawing.Size(63, 20);
        this.textHistoryField5.TabIndex = 50;
        this.textHistoryField5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelHistoryField7
        // 
        this.labelHistoryField7.AutoSize = true;
        this.labelHistoryField7.Location = new System.Drawing.Point(727, 76);
        this.labelHistoryField7.Name = ResourceStrings.GetString(-2104238953);
        this.labelHistoryField7.Size = new System.Drawing.Size(115, 13);
        this.labelHistoryField7.TabIndex = 20;
        this.labelHistoryField7.Text = ResourceStrings.GetString(-2104238864);
        // 
        // textHistoryField6
        // 
        this.textHistoryField6.Location = new System.Drawing.Point(89, 96);
        this.textHistoryField6.Name = ResourceStrings.GetString(-2104238896);
        this.textHistoryField6.Size = new System.Drawing.Size(63, 20);
        this.textHistoryField6.TabIndex = 130;
        this.textHistoryField6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // comboHistoryField3
        // 
        this.comboHistoryField3.FormattingEnabled = true;
        this.comboHistoryField3.Items.AddRange(new object[] {
            "",
            ResourceStrings.GetString(-2104238909),
            ResourceStrings.GetString(-2104239050),
            ResourceStrings.GetString(-2104239045)});
        this.comboHistoryField3.Location = new System.Drawing.Point(524, 47);
        this.comboHistoryField3.Name = ResourceStrings.GetString(-2104239058);
        this.comboHistoryField3.Size = new System.Drawing.Size(140, 21);
        this.comboHistoryField3.TabIndex = 210;
        // 
        // labelHistoryField8
        // 
        this.labelHistoryField8.AutoSize = true;
        this.labelHistoryField8.Location = new System.Drawing.Point(785, 51);
        this.labelHistoryField8.Name = ResourceStrings.GetString(-2104239097);
        this.labelHistoryField8.Size = new System.Drawing.Size(57, 13);
        this.labelHistoryField8.TabIndex = 16;
        this.labelHistoryField8.Text = ResourceStrings.GetString(-2104238990);
        // 
        // labelHistoryField9
        // 
        this.labelHistoryField9.AutoSize = true;
        this.labelHistoryField9.Location = new System.Drawing.Point(4, 123);
        this.labelHistoryField9.Name = ResourceStrings.GetString(-2104239005);
        this.labelHistoryField9.Size = new System.Drawing.Size(76, 13);
        this.labelHistoryField9.TabIndex = 6;
        this.labelHistoryField9.Text = ResourceStrings.GetString(-2104239015);
        // 
        // textHistoryField7
        // 
        this.textHistoryField7.Location = new System.Drawing.Point(89, 72);
        this.textHistoryField7.Name = ResourceStrings.GetString(-2104238667);
        this.textHistoryField7.Size = new System.Drawing.Size(63, 20);
        this.textHistoryField7.TabIndex = 90;
        this.textHistoryField7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // comboHistoryField4
        // 
        this.comboHistoryField4.FormattingEnabled = true;
        this.comboHistoryField4.Items.AddRange(new object[] {
            "",
            ResourceStrings.GetString(-2104245525),
            ResourceStrings.GetString(-2104245549),
            ResourceStrings.GetString(-2104238703),
            ResourceStrings.GetString(-2104238695),
            ResourceStrings.GetString(-2104238719),
            ResourceStrings.GetString(-2104238711),
            ResourceStrings.GetString(-2104238607),
            ResourceStrings.GetString(-2104238599),
            ResourceStrings.GetString(-2104238623),
            ResourceStrings.GetString(-2104238615),
            ResourceStrings.GetString(-2104238639)});
        this.comboHistoryField4.Location = new System.Drawing.Point(851, 48);
        this.comboHistoryField4.Name = ResourceStrings.GetString(-2104238630);
        this.comboHistoryField4.Size = new System.Drawing.Size(63, 21);
        this.comboHistoryField4.TabIndex = 330;
        // 
        // textHistoryField8
        // 
        this.textHistoryField8.Location = new System.Drawing.Point(89, 120);
        this.textHistoryField8.Name = ResourceStrings.GetString(-2104238795);
        this.textHistoryField8.Size = new System.Drawing.Size(63, 20);
        this.textHistoryField8.TabIndex = 150;
        this.textHistoryField8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelHistoryField10
        // 
        this.labelHistoryField10.AutoSize = true;
        this.labelHistoryField10.Location = new System.Drawing.Point(7, 75);
        this.labelHistoryField10.Name = ResourceStrings.GetString(-2104238814);
        this.labelHistoryField10.Size = new System.Drawing.Size(73, 13);
        this.labelHistoryField10.TabIndex = 14;
        this.labelHistoryField10.Text = ResourceStrings.GetString(-2104238824);
        // 
        // comboHistoryField5
        // 
        this.comboHistoryField5.FormattingEnabled = true;
        this.comboHistoryField5.Items.AddRange(new object[] {
            "",
            ResourceStrings.GetString(-2104244463),
            ResourceStrings.GetString(-2104244436),
            ResourceStrings.GetString(-2104238732)});
        this.comboHistoryField5.Location = new System.Drawing.Point(851, 73);
        this.comboHistoryField5.Name = ResourceStrings.GetString(-2104238746);
        this.comboHistoryField5.Size = new System.Drawing.Size(143, 21);
        this.comboHistoryField5.TabIndex = 350;
        // 
        // labelHistoryField11
        // 
        this.labelHistoryField11.AutoSize = true;
        this.labelHistoryField11.Location = new System.Drawing.Point(340, 75);
        this.labelHistoryField11.Name = ResourceStrings.GetString(-2104238772);
        this.labelHistoryField11.Size = new System.Drawing.Size(94, 13);
        this.labelHistoryField11.TabIndex = 12;
        this.labelHistoryField11.Text = ResourceStrings.GetString(-2104238426);
        // 
        // comboHistoryField6
        // 
        this.comboHistoryField6.FormattingEnabled = true;
        this.comboHistoryField6.Items.AddRange(new object[] {
            "",
            ResourceStrings.GetString(-2104238909),
            ResourceStrings.GetString(-2104239050),
            ResourceStrings.GetString(-2104239045)});
        this.comboHistoryField6.Location = new System.Drawing.Point(851, 121);
        this.comboHistoryField6.Name = ResourceStrings.GetString(-2104238434);
        this.comboHistoryField6.Size = new System.Drawing.Size(143, 21);
        this.comboHistoryField6.TabIndex = 390;
        // 
        // textHistoryField9
        // 
        this.textHistoryField9.Location = new System.Drawing.Point(443, 47);
        this.textHistoryField9.Name = ResourceStrings.GetString(-2104238345);
        this.textHistoryField9.Size = new System.Drawing.Size(63, 20);
        this.textHistoryField9.TabIndex = 190;
        this.textHistoryField9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelHistoryField12
        // 
        this.labelHistoryField12.AutoSize = true;
        this.labelHistoryField12.Location = new System.Drawing.Point(396, 124);
        this.labelHistoryField12.Name = ResourceStrings.GetString(-2104236353);
        this.labelHistoryField12.Size = new System.Drawing.Size(38, 13);
        this.labelHistoryField12.TabIndex = 10;
        this.labelHistoryField12.Text = ResourceStrings.GetString(-2104240155);
        // 
        // labelHistoryField13
        // 
        this.labelHistoryField13.AutoSize = true;
        this.labelHistoryField13.Location = new System.Drawing.Point(367, 50);
        this.labelHistoryField13.Name = ResourceStrings.GetString(-2104238377);
        this.labelHistoryField13.Size = new System.Drawing.Size(65, 13);
        this.labelHistoryField13.TabIndex = 8;
        this.labelHistoryField13.Text = ResourceStrings.GetString(-2104238397);
        // 
        // labelHistoryField14
        // 
        this.labelHistoryField14.AutoSize = true;
        this.labelHistoryField14.Location = new System.Drawing.Point(782, 124);
        this.labelHistoryField14.Name = ResourceStrings.GetString(-2104238531);
        this.labelHistoryField14.Size = new System.Drawing.Size(60, 13);
        this.labelHistoryField14.TabIndex = 37;
        this.labelHistoryField14.Text = ResourceStrings.GetString(-2104238551);
        // 
        // ParameterComboThree
        // 
        this.ParameterComboThree.FormattingEnabled = true;
        this.ParameterComboThree.Items.AddRange(new object[] {
            ResourceStrings.GetString(-2104238566),
            ResourceStrings.GetString(-2104238582)});
        this.ParameterComboThree.Location = new System.Drawing.Point(524, 96);
        this.ParameterComboThree.Name = ResourceStrings.GetString(-2104238465);
        this.ParameterComboThree.Size = new System.Drawing.Size(140, 21);
        this.ParameterComboThree.TabIndex = 270;
        // 
        // comboHistoryField8
        // 
        this.comboHistoryField8.FormattingEnabled = true;
        this.comboHistoryField8.Items.AddRange(new object[] {
            "",
            ResourceStrings.GetString(-2104238508),
            ResourceStrings.GetString(-2104238497),
            ResourceStrings.GetString(-2104238515)});
        this.comboHistoryField8.Location = new System.Drawing.Point(851, 97);
        this.comboHistoryField8.Name = ResourceStrings.GetString(-2104238148);
        this.comboHistoryField8.Size = new System.Drawing.Size(143, 21);
        this.comboHistoryField8.TabIndex = 370;
        // 
        // labelHistoryField15
        // 
        this.labelHistoryField15.AutoSize = true;
        this.labelHistoryField15.Location = new System.Drawing.Point(166, 99);
        this.labelHistoryField15.Name = ResourceStrings.GetString(-2104254395);
        this.labelHistoryField15.Size = new System.Drawing.Size(58, 13);
        this.labelHistoryField15.TabIndex = 29;
        this.labelHistoryField15.Text = ResourceStrings.GetString(-2104238179);
        // 
        // comboHistoryField9
        // 
        this.comboHistoryField9.FormattingEnabled = true;
        this.comboHistoryField9.Items.AddRange(new object[] {
            ResourceStrings.GetString(-2104238194),
            ResourceStrings.GetString(-2104238088),
            ResourceStrings.GetString(-2104238099),
            ResourceStrings.GetString(-2104238126)});
        this.comboHistoryField9.Location = new System.Drawing.Point(524, 120);
        this.comboHistoryField9.Name = ResourceStrings.GetString(-2104238139);
        this.comboHistoryField9.Size = new System.Drawing.Size(140, 21);
        this.comboHistoryField9.TabIndex = 310;
        // 
        // labelHistoryField16
        // 
        this.labelHistoryField16.AutoSize = true;
        this.labelHistoryField16.Location = new System.Drawing.Point(750, 100);
        this.labelHistoryField16.Name = ResourceStrings.GetString(-2104238286);
        this.labelHistoryField16.Size = new System.Drawing.Size(92, 13);
        this.labelHistoryField16.TabIndex = 22;
        this.labelHistoryField16.Text = ResourceStrings.GetString(-2104238316);
        // 
        // ParameterComboTwo
        // 
        this.ParameterComboTwo.FormattingEnabled = true;
        this.ParameterComboTwo.Items.AddRange(new object[] {
            ResourceStrings.GetString(-2104238323),
            ResourceStrings.GetString(-2104238237)});
        this.ParameterComboTwo.Location = new System.Drawing.Point(169, 119);
        this.ParameterComboTwo.Name = ResourceStrings.GetString(-2104238267);
        this.ParameterComboTwo.Size = new System.Drawing.Size(140, 21);
        this.ParameterComboTwo.TabIndex = 170;
        // 
        // buttonHistoryAdd
        // 
        this.buttonHistoryAdd.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.buttonHistoryAdd.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonHistoryAdd.Location = new System.Drawing.Point(486, 273);
        this.buttonHistoryAdd.Name = ResourceStrings.GetString(-2104239944);
        this.buttonHistoryAdd.Size = new System.Drawing.Size(111, 30);
        this.buttonHistoryAdd.TabIndex = 868;
        this.buttonHistoryAdd.Text = ResourceStrings.GetString(-2104239974);
        this.buttonHistoryAdd.UseVisualStyleBackColor = true;
        this.buttonHistoryAdd.Click += new System.EventHandler(this.diagnostics_clear_button_Click);
        // 
        // buttonHistoryEdit
        // 
        this.buttonHistoryEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonHistoryEdit.Location = new System.Drawing.Point(154, 544);
        this.buttonHistoryEdit.Name = ResourceStrings.GetString(-2104239986);
        this.buttonHistoryEdit.Size = new System.Drawing.Size(111, 30);
        this.buttonHistoryEdit.TabIndex = 871;
        this.buttonHistoryEdit.Text = ResourceStrings.GetString(-2104239896);
        this.buttonHistoryEdit.UseVisualStyleBackColor = true;
        this.buttonHistoryEdit.Click += new System.EventHandler(this.remove_diagnostics_button_Click);
        // 
        // buttonHistoryDelete
        // 
        this.buttonHistoryDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonHistoryDelete.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.buttonHistoryDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonHistoryDelete.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonHistoryDelete.Location = new System.Drawing.Point(924, 544);
        this.buttonHistoryDelete.Name = ResourceStrings.GetString(-2104239907);
        this.buttonHistoryDelete.Size = new System.Drawing.Size(111, 30);
        this.buttonHistoryDelete.TabIndex = 872;
        this.buttonHistoryDelete.Text = ResourceStrings.GetString(-2104245895);
        this.buttonHistoryDelete.UseVisualStyleBackColor = true;
        this.buttonHistoryDelete.Click += new System.EventHandler(this.close_button_Click);
        // 
        // buttonHistorySave
        // 
        this.buttonHistorySave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonHistorySave.Location = new System.Drawing.Point(24, 544);
        this.buttonHistorySave.Name = ResourceStrings.GetString(-2104240072);
        this.buttonHistorySave.Size = new System.Drawing.Size(111, 30);
        this.buttonHistorySave.TabIndex = 870;
        this.buttonHistorySave.Text = ResourceStrings.GetString(-2104242476);
        this.buttonHistorySave.UseVisualStyleBackColor = true;
        this.buttonHistorySave.Click += new System.EventHandler(this.diagnostics_unit_grid_view_CellClick);
        // 
        // checkHistoryA
        // 
        this.checkHistoryA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.checkHistoryA.AutoSize = true;
        this.checkHistoryA.Location = new System.Drawing.Point(24, 284);
        this.checkHistoryA.Name = ResourceStrings.GetString(-2104240102);
        this.checkHistoryA.Size = new System.Drawing.Size(119, 17);
        this.checkHistoryA.TabIndex = 867;
        this.checkHistoryA.Text = ResourceStrings.GetString(-2104254389);
        this.checkHistoryA.UseVisualStyleBackColor = true;
        this.checkHistoryA.CheckedChanged += new System.EventHandler(this.diagnostics_all_documents_radio_button_Click);
        // 
        // checkHistoryB
        // 
        this.checkHistoryB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.checkHistoryB.AutoSize = true;
        this.checkHistoryB.Location = new System.Drawing.Point(24, 264);
        this.checkHistoryB.Name = ResourceStrings.GetString(-2104240038);
        this.checkHistoryB.Size = new System.Drawing.Size(110, 17);
        this.checkHistoryB.TabIndex = 866;
        this.checkHistoryB.Text = ResourceStrings.GetString(-2104239697);
        this.checkHistoryB.UseVisualStyleBackColor = true;
        this.checkHistoryB.CheckedChanged += new System.EventHandler(this.diagnostics_only_others_documents_radio_button_Click);
        // 
        // historyGrid
        // 
        this.historyGrid.AllowUserToAddRows = false;
        this.historyGrid.AllowUserToDeleteRows = false;
        this.historyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.historyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.historyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subtreatmentDetailsColumn01,
            this.subtreatmentDetailsColumn02,
            this.subtreatmentDetailsColumn03,
            this.subtreatmentDetailsColumn04,
            this.subtreatmentDetailsColumn05,
            this.subtreatmentDetailsColumn06,
            this.subtreatmentDetailsColumn07,
            this.subtreatmentDetailsColumn08,
            this.subtreatmentDetailsColumn09,
            this.subtreatmentDetailsColumn10,
            this.subtreatmentDetailsColumn11,
            this.subtreatmentDetailsColumn12,
            this.subtreatmentDetailsColumn13,
            this.subtreatmentDetailsColumn14,
            this.subtreatmentDetailsColumn15,
            this.subtreatmentDetailsColumn16,
            this.subtreatmentDetailsColumn17,
            this.subtreatmentDetailsColumn18,
            this.subtreatmentDetailsColumn19,
            this.subtreatmentDetailsColumn20,
            this.subtreatmentDetailsColumn21,
            this.subtreatmentDetailsColumn22,
            this.subtreatmentDetailsColumn23,
            this.subtreatmentDetailsColumn24,
            this.subtreatmentDetailsColumn25,
            this.subtreatmentDetailsColumn26,
            this.subtreatmentDetailsColumn27,
            this.subtreatmentDetailsColumn28});
        this.historyGrid.Location = new System.Drawing.Point(24, 307);
        this.historyGrid.Name = ResourceStrings.GetString(-2104239743);
        this.historyGrid.ReadOnly = true;
        this.historyGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.historyGrid.Size = new System.Drawing.Size(1011, 231);
        this.historyGrid.TabIndex = 869;
        this.historyGrid.DoubleClick += new System.EventHandler(this.diagnostics_unit_grid_view_CellClick);
        // 
        // subtreatmentDetailsColumn01
        // 
        this.subtreatmentDetailsColumn01.DataPropertyName = ResourceStrings.GetString(-2104239642);
        this.subtreatmentDetailsColumn01.HeaderText = ResourceStrings.GetString(-2104241567);
        this.subtreatmentDetailsColumn01.Name = ResourceStrings.GetString(-2104239642);
        this.subtreatmentDetailsColumn01.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn02
        // 
        this.subtreatmentDetailsColumn02.DataPropertyName = ResourceStrings.GetString(-2104239639);
        this.subtreatmentDetailsColumn02.HeaderText = ResourceStrings.GetString(-2104239652);
        this.subtreatmentDetailsColumn02.Name = ResourceStrings.GetString(-2104239673);
        this.subtreatmentDetailsColumn02.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn03
        // 
        this.subtreatmentDetailsColumn03.DataPropertyName = ResourceStrings.GetString(-2104239823);
        this.subtreatmentDetailsColumn03.HeaderText = ResourceStrings.GetString(-2104241364);
        this.subtreatmentDetailsColumn03.Name = ResourceStrings.GetString(-2104239829);
        this.subtreatmentDetailsColumn03.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn04
        // 
        this.subtreatmentDetailsColumn04.DataPropertyName = ResourceStrings.GetString(-2104239867);
        this.subtreatmentDetailsColumn04.HeaderText = ResourceStrings.GetString(-2104239747);
        this.subtreatmentDetailsColumn04.Name = ResourceStrings.GetString(-2104239867);
        this.subtreatmentDetailsColumn04.ReadOnly = true;
        this.subtreatmentDetailsColumn04.Visible = false;
        // 
        // subtreatmentDetailsColumn05
        // 
        this.subtreatmentDetailsColumn05.DataPropertyName = ResourceStrings.GetString(-2104239787);
        this.subtreatmentDetailsColumn05.HeaderText = ResourceStrings.GetString(-2104238824);
        this.subtreatmentDetailsColumn05.Name = ResourceStrings.GetString(-2104239799);
        this.subtreatmentDetailsColumn05.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn06
        // 
        this.subtreatmentDetailsColumn06.DataPropertyName = ResourceStrings.GetString(-2104239451);
        this.subtreatmentDetailsColumn06.HeaderText = ResourceStrings.GetString(-2104239451);
        this.subtreatmentDetailsColumn06.Name = ResourceStrings.GetString(-2104239451);
        this.subtreatmentDetailsColumn06.ReadOnly = true;
        this.subtreatmentDetailsColumn06.Visible = false;
        // 
        // subtreatmentDetailsColumn07
        // 
        this.subtreatmentDetailsColumn07.DataPropertyName = ResourceStrings.GetString(-2104239486);
        this.subtreatmentDetailsColumn07.HeaderText = ResourceStrings.GetString(-2104239486);
        this.subtreatmentDetailsColumn07.Name = ResourceStrings.GetString(-2104239486);
        this.subtreatmentDetailsColumn07.ReadOnly = true;
        this.subtreatmentDetailsColumn07.Visible = false;
        // 
        // subtreatmentDetailsColumn08
        // 
        this.subtreatmentDetailsColumn08.DataPropertyName = ResourceStrings.GetString(-2104239389);
        this.subtreatmentDetailsColumn08.HeaderText = ResourceStrings.GetString(-2104241335);
        this.subtreatmentDetailsColumn08.Name = ResourceStrings.GetString(-2104239389);
        this.subtreatmentDetailsColumn08.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn09
        // 
        this.subtreatmentDetailsColumn09.DataPropertyName = ResourceStrings.GetString(-2104239395);
        this.subtreatmentDetailsColumn09.HeaderText = ResourceStrings.GetString(-2104239015);
        this.subtreatmentDetailsColumn09.Name = ResourceStrings.GetString(-2104239567);
        this.subtreatmentDetailsColumn09.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn10
        // 
        this.subtreatmentDetailsColumn10.DataPropertyName = ResourceStrings.GetString(-2104239571);
        this.subtreatmentDetailsColumn10.HeaderText = ResourceStrings.GetString(-2104239609);
        this.subtreatmentDetailsColumn10.Name = ResourceStrings.GetString(-2104239571);
        this.subtreatmentDetailsColumn10.ReadOnly = true;
        this.subtreatmentDetailsColumn10.Visible = false;
        // 
        // subtreatmentDetailsColumn11
        // 
        this.subtreatmentDetailsColumn11.DataPropertyName = ResourceStrings.GetString(-2104239495);
        this.subtreatmentDetailsColumn11.HeaderText = ResourceStrings.GetString(-2104238397);
        this.subtreatmentDetailsColumn11.Name = ResourceStrings.GetString(-2104239533);
        this.subtreatmentDetailsColumn11.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn12
        // 
        this.subtreatmentDetailsColumn12.DataPropertyName = ResourceStrings.GetString(-2104239539);
        this.subtreatmentDetailsColumn12.HeaderText = ResourceStrings.GetString(-2104239195);
        this.subtreatmentDetailsColumn12.Name = ResourceStrings.GetString(-2104239539);
        this.subtreatmentDetailsColumn12.ReadOnly = true;
        this.subtreatmentDetailsColumn12.Visible = false;
        // 
        // subtreatmentDetailsColumn13
        // 
        this.subtreatmentDetailsColumn13.DataPropertyName = ResourceStrings.GetString(-2104239203);
        this.subtreatmentDetailsColumn13.HeaderText = ResourceStrings.GetString(-2104238426);
        this.subtreatmentDetailsColumn13.Name = ResourceStrings.GetString(-2104239203);
        this.subtreatmentDetailsColumn13.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn14
        // 
        this.subtreatmentDetailsColumn14.DataPropertyName = ResourceStrings.GetString(-2104239115);
        this.subtreatmentDetailsColumn14.HeaderText = ResourceStrings.GetString(-2104240256);
        this.subtreatmentDetailsColumn14.Name = ResourceStrings.GetString(-2104239134);
        this.subtreatmentDetailsColumn14.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn15
        // 
        this.subtreatmentDetailsColumn15.DataPropertyName = ResourceStrings.GetString(-2104239138);
        this.subtreatmentDetailsColumn15.HeaderText = ResourceStrings.GetString(-2104239159);
        this.subtreatmentDetailsColumn15.Name = ResourceStrings.GetString(-2104239324);
        this.subtreatmentDetailsColumn15.ReadOnly = true;
        this.subtreatmentDetailsColumn15.Visible = false;
        // 
        // subtreatmentDetailsColumn16
        // 
        this.subtreatmentDetailsColumn16.DataPropertyName = ResourceStrings.GetString(-2104239330);
        this.subtreatmentDetailsColumn16.HeaderText = ResourceStrings.GetString(-2104240155);
        this.subtreatmentDetailsColumn16.Name = ResourceStrings.GetString(-2104239349);
        this.subtreatmentDetailsColumn16.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn17
        // 
        this.subtreatmentDetailsColumn17.DataPropertyName = ResourceStrings.GetString(-2104239257);
        this.subtreatmentDetailsColumn17.HeaderText = ResourceStrings.GetString(-2104239278);
        this.subtreatmentDetailsColumn17.Name = ResourceStrings.GetString(-2104239257);
        this.subtreatmentDetailsColumn17.ReadOnly = true;
        this.subtreatmentDetailsColumn17.Visible = false;
        // 
        // subtreatmentDetailsColumn18
        // 
        this.subtreatmentDetailsColumn18.DataPropertyName = ResourceStrings.GetString(-2104239283);
        this.subtreatmentDetailsColumn18.HeaderText = ResourceStrings.GetString(-2104238990);
        this.subtreatmentDetailsColumn18.Name = ResourceStrings.GetString(-2104239283);
        this.subtreatmentDetailsColumn18.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn19
        // 
        this.subtreatmentDetailsColumn19.DataPropertyName = ResourceStrings.GetString(-2104236866);
        this.subtreatmentDetailsColumn19.HeaderText = ResourceStrings.GetString(-2104236896);
        this.subtreatmentDetailsColumn19.Name = ResourceStrings.GetString(-2104236866);
        this.subtreatmentDetailsColumn19.ReadOnly = true;
        this.subtreatmentDetailsColumn19.Visible = false;
        // 
        // subtreatmentDetailsColumn20
        // 
        this.subtreatmentDetailsColumn20.DataPropertyName = ResourceStrings.GetString(-2104236886);
        this.subtreatmentDetailsColumn20.HeaderText = ResourceStrings.GetString(-2104236816);
        this.subtreatmentDetailsColumn20.Name = ResourceStrings.GetString(-2104236886);
        this.subtreatmentDetailsColumn20.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn21
        // 
        this.subtreatmentDetailsColumn21.DataPropertyName = ResourceStrings.GetString(-2104236848);
        this.subtreatmentDetailsColumn21.HeaderText = ResourceStrings.GetString(-2104237001);
        this.subtreatmentDetailsColumn21.Name = ResourceStrings.GetString(-2104236848);
        this.subtreatmentDetailsColumn21.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn22
        // 
        this.subtreatmentDetailsColumn22.DataPropertyName = ResourceStrings.GetString(-2104237016);
        this.subtreatmentDetailsColumn22.HeaderText = ResourceStrings.GetString(-2104237049);
        this.subtreatmentDetailsColumn22.Name = ResourceStrings.GetString(-2104237016);
        this.subtreatmentDetailsColumn22.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn23
        // 
        this.subtreatmentDetailsColumn23.DataPropertyName = ResourceStrings.GetString(-2104236930);
        this.subtreatmentDetailsColumn23.HeaderText = ResourceStrings.GetString(-2104236951);
        this.subtreatmentDetailsColumn23.Name = ResourceStrings.GetString(-2104236930);
        this.subtreatmentDetailsColumn23.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn24
        // 
        this.subtreatmentDetailsColumn24.DataPropertyName = ResourceStrings.GetString(-2104236985);
        this.subtreatmentDetailsColumn24.HeaderText = ResourceStrings.GetString(-2104236610);
        this.subtreatmentDetailsColumn24.Name = ResourceStrings.GetString(-2104236985);
        this.subtreatmentDetailsColumn24.ReadOnly = true;
        // 
        // subtreatmentDetailsColumn25
        // 
        this.subtreatmentDetailsColumn25.DataPropertyName = ResourceStrings.GetString(-2104236651);
        this.subtreatmentDetailsColumn25.HeaderText = ResourceStrings.GetString(-2104236651);
        this.subtreatmentDetailsColumn25.Name = ResourceStrings.GetString(-2104236651);
        this.subtreatmentDetailsColumn25.ReadOnly = true;
        this.subtreatmentDetailsColumn25.Visible = false;
        // 
        // subtreatmentDetailsColumn26
        // 
        this.subtreatmentDetailsColumn26.DataPropertyName = ResourceStrings.GetString(-2104236665);
        this.subtreatmentDetailsColumn26.HeaderText = ResourceStrings.GetString(-2104236665);
        this.subtreatmentDetailsColumn26.Name = ResourceStrings.GetString(-2104236665);
        this.subtreatmentDetailsColumn26.ReadOnly = true;
        this.subtreatmentDetailsColumn26.Visible = false;
        // 
        // subtreatmentDetailsColumn27
        // 
        this.subtreatmentDetailsColumn27.DataPropertyName = ResourceStrings.GetString(-2104236558);
        this.subtreatmentDetailsColumn27.HeaderText = ResourceStrings.GetString(-2104236558);
        this.subtreatmentDetailsColumn27.Name = ResourceStrings.GetString(-2104236558);
        this.subtreatmentDetailsColumn27.ReadOnly = true;
        this.subtreatmentDetailsColumn27.Visible = false;
        // 
        // subtreatmentDetailsColumn28
        // 
        this.subtreatmentDetailsColumn28.DataPropertyName = ResourceStrings.GetString(-2104244431);
        this.subtreatmentDetailsColumn28.HeaderText = ResourceStrings.GetString(-2104245541);
        this.subtreatmentDetailsColumn28.Name = ResourceStrings.GetString(-2104253199);
        this.subtreatmentDetailsColumn28.ReadOnly = true;
        this.subtreatmentDetailsColumn28.Visible = false;
        // 
        // buttonHistoryRefresh
        // 
        this.buttonHistoryRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonHistoryRefresh.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.buttonHistoryRefresh.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonHistoryRefresh.Location = new System.Drawing.Point(924, 273);
        this.buttonHistoryRefresh.Name = ResourceStrings.GetString(-2104236571);
        this.buttonHistoryRefresh.Size = new System.Drawing.Size(111, 30);
        this.buttonHistoryRefresh.TabIndex = 865;
        this.buttonHistoryRefresh.Text = ResourceStrings.GetString(-2104243221);
        this.buttonHistoryRefresh.UseVisualStyleBackColor = true;
        this.buttonHistoryRefresh.Click += new System.EventHandler(this.diagnostics_save_button_Click);
        // 
        // groupBoxHistoryDetails
        // 
        this.groupBoxHistoryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxHistoryDetails.Controls.Add(this.richHistoryDetails);
        this.groupBoxHistoryDetails.Location = new System.Drawing.Point(486, 171);
        this.groupBoxHistoryDetails.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        this.groupBoxHistoryDetails.Name = ResourceStrings.GetString(-2104254035);
        this.groupBoxHistoryDetails.Size = new System.Drawing.Size(549, 90);
        this.groupBoxHistoryDetails.TabIndex = 864;
        this.groupBoxHistoryDetails.TabStop = false;
        this.groupBoxHistoryDetails.Text = ResourceStrings.GetString(-2104236610);
        // 
        // richHistoryDetails
        // 
        this.richHistoryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.richHistoryDetails.Location = new System.Drawing.Point(19, 25);
        this.richHistoryDetails.Name = ResourceStrings.GetString(-2104236747);
        this.richHistoryDetails.Size = new System.Drawing.Size(513, 55);
        this.richHistoryDetails.TabIndex = 550;
        this.richHistoryDetails.Text = "";
        // 
        // groupBoxHistoryExtra
        // 
        this.groupBoxHistoryExtra.Controls.Add(this.richHistoryExtra);
        this.groupBoxHistoryExtra.Location = new System.Drawing.Point(24, 171);
        this.groupBoxHistoryExtra.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
        this.groupBoxHistoryExtra.Name = ResourceStrings.GetString(-2104254051);
        this.groupBoxHistoryExtra.Size = new System.Drawing.Size(456, 90);
        this.groupBoxHistoryExtra.TabIndex = 863;
        this.groupBoxHistoryExtra.TabStop = false;
        this.groupBoxHistoryExtra.Text = ResourceStrings.GetString(-2104236951);
        // 
        // richHistoryExtra
        // 
        this.richHistoryExtra.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.richHistoryExtra.Location = new System.Drawing.Point(18, 25);
        this.richHistoryExtra.Name = ResourceStrings.GetString(-2104236796);
        this.richHistoryExtra.Size = new System.Drawing.Size(420, 55);
        this.richHistoryExtra.TabIndex = 450;
        this.richHistoryExtra.Text = "";
        // 
        // tabPageMeasurements
        // 
        this.tabPageMeasurements.Controls.Add(this.buttonSubtreatmentDelete);
        this.tabPageMeasurements.Controls.Add(this.buttonSubtreatmentRefresh);
        this.tabPageMeasurements.Controls.Add(this.labelSubtreatmentDate);
        this.tabPageMeasurements.Controls.Add(this.dateSubtreatmentStart);
        this.tabPageMeasurements.Controls.Add(this.checkSubtreatmentB);
        this.tabPageMeasurements.Controls.Add(this.labelMeasurements);
        this.tabPageMeasurements.Controls.Add(this.groupBoxMeasurements);
        this.tabPageMeasurements.Controls.Add(this.dateMeasurement);
        this.tabPageMeasurements.Controls.Add(this.groupBoxMeasurementNotes);
        this.tabPageMeasurements.Controls.Add(this.groupBoxMeasurementValues);
        this.tabPageMeasurements.Controls.Add(this.groupBoxHistoryNotes);
        this.tabPageMeasurements.Controls.Add(this.groupBoxHistoryRemarks);
        this.tabPageMeasurements.Controls.Add(this.lengthUnitComboBox);
        this.tabPageMeasurements.Controls.Add(this.labelHistoryType);
        this.tabPageMeasurements.Controls.Add(this.labelHistory);
        this.tabPageMeasurements.Controls.Add(this.buttonHistoryFirst);
        this.tabPageMeasurements.Controls.Add(this.buttonHistoryPrevious);
        this.tabPageMeasurements.Controls.Add(this.buttonHistoryNext);
        this.tabPageMeasurements.Controls.Add(this.buttonHistoryLast);
        this.tabPageMeasurements.Controls.Add(this.checkEnabledA);
        this.tabPageMeasurements.Controls.Add(this.checkEnabledB);
        this.tabPageMeasurements.Controls.Add(this.measurementsGrid);
        this.tabPageMeasurements.Controls.Add(this.buttonMeasurementsAdd);
        this.tabPageMeasurements.Location = new System.Drawing.Point(4, 22);
        this.tabPageMeasurements.Name = ResourceStrings.GetString(-2104243514);
        this.tabPageMeasurements.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageMeasurements.Size = new System.Drawing.Size(1059, 580);
        this.tabPageMeasurements.TabIndex = 3;
        this.tabPageMeasurements.Text = ResourceStrings.GetString(-2104254066);
        this.tabPageMeasurements.UseVisualStyleBackColor = true;
        // 
        // buttonSubtreatmentDelete
        // 
        this.buttonSubtreatmentDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonSubtreatmentDelete.Location = new System.Drawing.Point(511, 544);
        this.buttonSubtreatmentDelete.Name = ResourceStrings.GetString(-2104253976);
        this.buttonSubtreatmentDelete.Size = new System.Drawing.Size(199, 30);
        this.buttonSubtreatmentDelete.TabIndex = 894;
        this.buttonSubtreatmentDelete.Text = ResourceStrings.GetString(-2104254403);
        this.buttonSubtreatmentDelete.UseVisualStyleBackColor = true;
        this.buttonSubtreatmentDelete.Click += new System.EventHandler(this.OnFinalDataClicked);
        // 
        // buttonSubtreatmentRefresh
        // 
        this.buttonSubtreatmentRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonSubtreatmentRefresh.Location = new System.Drawing.Point(394, 544);
        this.buttonSubtreatmentRefresh.Name = ResourceStrings.GetString(-2104236712);
        this.buttonSubtreatmentRefresh.Size = new System.Drawing.Size(111, 30);
        this.buttonSubtreatmentRefresh.TabIndex = 893;
        this.buttonSubtreatmentRefresh.Text = ResourceStrings.GetString(-2104241510);
        this.buttonSubtreatmentRefresh.UseVisualStyleBackColor = true;
        this.buttonSubtreatmentRefresh.Click += new System.EventHandler(this.OnFinalMeasurementsClicked);
        // 
        // labelSubtreatmentDate
        // 
        this.labelSubtreatmentDate.AutoSize = true;
        this.labelSubtreatmentDate.Location = new System.Drawing.Point(276, 264);
        this.labelSubtreatmentDate.Name = ResourceStrings.GetString(-2104254146);
        this.labelSubtreatmentDate.Size = new System.Drawing.Size(56, 13);
        this.labelSubtreatmentDate.TabIndex = 892;
        this.labelSubtreatmentDate.Text = ResourceStrings.GetString(-2104241412);
        // 
        // dateSubtreatmentStart
        // 
        this.dateSubtreatmentStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.dateSubtreatmentStart.Checked = false;
        this.dateSubtreatmentStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateSubtreatmentStart.Location = new System.Drawing.Point(279, 281);
        this.dateSubtreatmentStart.Name = ResourceStrings.GetString(-2104236371);
        this.dateSubtreatmentStart.ShowCheckBox = true;
        this.dateSubtreatmentStart.Size = new System.Drawing.Size(200, 20);
        this.dateSubtreatmentStart.TabIndex = 891;
        this.dateSubtreatmentStart.ValueChanged += new System.EventHandler(this.OnMeasurementsDateChanged);
        // 
        // checkSubtreatmentB
        // 
        this.checkSubtreatmentB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.checkSubtreatmentB.AutoSize = true;
        this.checkSubtreatmentB.Enabled = false;
        this.checkSubtreatmentB.Location = new System.Drawing.Point(149, 284);
        this.checkSubtreatmentB.Name = ResourceStrings.GetString(-2104254164);
        this.checkSubtreatmentB.Size = new System.Drawing.Size(111, 17);
        this.checkSubtreatmentB.TabIndex = 890;
        this.checkSubtreatmentB.Text = ResourceStrings.GetString(-2104254355);
        this.checkSubtreatmentB.UseVisualStyleBackColor = true;
        // 
        // labelMeasurements
        // 
        this.labelMeasurements.AutoSize = true;
        this.labelMeasurements.Location = new System.Drawing.Point(706, 23);
        this.labelMeasurements.Name = ResourceStrings.GetString(-2104236298);
        this.labelMeasurements.Size = new System.Drawing.Size(30, 13);
        this.labelMeasurements.TabIndex = 887;
        this.labelMeasurements.Text = ResourceStrings.GetString(-2104241567);
        // 
        // groupBoxMeasurements
        // 
        this.groupBoxMeasurements.Controls.Add(this.bmiTextBox);
        this.groupBoxMeasurements.Controls.Add(this.labelSubtreatmentSearch);
        this.groupBoxMeasurements.Controls.Add(this.weightUnitComboBox);
        this.groupBoxMeasurements.Controls.Add(this.heightTextBox);
        this.groupBoxMeasurements.Controls.Add(this.labelMeasurement1);
        this.groupBoxMeasurements.Controls.Add(this.textMeasurement2);
        this.groupBoxMeasurements.Controls.Add(this.labelMeasurement2);
        this.groupBoxMeasurements.Controls.Add(this.labelMeasurement3);
        this.groupBoxMeasurements.Controls.Add(this.textMeasurement3);
        this.groupBoxMeasurements.Controls.Add(this.labelMeasurement4);
        this.groupBoxMeasurements.Controls.Add(this.weightTextBox);
        this.groupBoxMeasurements.Controls.Add(this.labelMeasurement5);
        this.groupBoxMeasurements.Controls.Add(this.textMeasurement5);
        this.groupBoxMeasurements.Controls.Add(this.labelMeasurement6);
        this.groupBoxMeasurements.Controls.Add(this.textMeasurement6);
        this.groupBoxMeasurements.Controls.Add(this.labelMeasurement7);
        this.groupBoxMeasurements.Controls.Add(this.textMeasurement7);
        this.groupBoxMeasurements.Controls.Add(this.labelMeasurement8);
        this.groupBoxMeasurements.Controls.Add(this.textMeasurement8);
        this.groupBoxMeasurements.Location = new System.Drawing.Point(486, 41);
        this.groupBoxMeasurements.Name = ResourceStrings.GetString(-2104236316);
        this.groupBoxMeasurements.Size = new System.Drawing.Size(549, 123);
        this.groupBoxMeasurements.TabIndex = 885;
        this.groupBoxMeasurements.TabStop = false;
        // 
        // bmiTextBox
        // 
        this.bmiTextBox.Location = new System.Drawing.Point(471, 91);
        this.bmiTextBox.Name = ResourceStrings.GetString(-2104236332);
        this.bmiTextBox.ReadOnly = true;
        this.bmiTextBox.Size = new System.Drawing.Size(60, 20);
        this.bmiTextBox.TabIndex = 484;
        // 
        // labelSubtreatmentSearch
        // 
        this.labelSubtreatmentSearch.AutoSize = true;
        this.labelSubtreatmentSearch.Location = new System.Drawing.Point(439, 94);
        this.labelSubtreatmentSearch.Name = ResourceStrings.GetString(-2104236328);
        this.labelSubtreatmentSearch.Size = new System.Drawing.Size(26, 13);
        this.labelSubtreatmentSearch.TabIndex = 481;
        this.labelSubtreatmentSearch.Text = ResourceStrings.GetString(-2104236896);
        // 
        // weightUnitComboBox
        // 
        this.weightUnitComboBox.FormattingEnabled = true;
        this.weightUnitComboBox.Items.AddRange(new object[] {
            ResourceStrings.GetString(-2104238566),
            ResourceStrings.GetString(-2104238582)});
        this.weightUnitComboBox.Location = new System.Drawing.Point(439, 61);
        this.weightUnitComboBox.Name = ResourceStrings.GetString(-2104236338);
        this.weightUnitComboBox.Size = new System.Drawing.Size(92, 21);
        this.weightUnitComboBox.TabIndex = 460;
        this.weightUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.OnWeightUnitChanged);
        // 
        // heightTextBox
        // 
        this.heightTextBox.Location = new System.Drawing.Point(364, 29);
        this.heightTextBox.Name = ResourceStrings.GetString(-2104236505);
        this.heightTextBox.Size = new System.Drawing.Size(69, 20);
        this.heightTextBox.TabIndex = 420;
        this.heightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.heightTextBox.Leave += new System.EventHandler(this.OnHeightLeave);
        // 
        // labelMeasurement1
        // 
        this.labelMeasurement1.AutoSize = true;
        this.labelMeasurement1.Location = new System.Drawing.Point(320, 32);
        this.labelMeasurement1.Name = ResourceStrings.GetString(-2104236526);
        this.labelMeasurement1.Size = new System.Drawing.Size(38, 13);
        this.labelMeasurement1.TabIndex = 326;
        this.labelMeasurement1.Text = ResourceStrings.GetString(-2104240155);
        // 
        // textMeasurement2
        // 
        this.textMeasurement2.Location = new System.Drawing.Point(79, 92);
        this.textMeasurement2.Name = ResourceStrings.GetString(-2104236544);
        this.textMeasurement2.Size = new System.Drawing.Size(69, 20);
        this.textMeasurement2.TabIndex = 360;
        this.textMeasurement2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurement2
        // 
        this.labelMeasurement2.AutoSize = true;
        this.labelMeasurement2.Location = new System.Drawing.Point(317, 64);
        this.labelMeasurement2.Name = ResourceStrings.GetString(-2104236426);
        this.labelMeasurement2.Size = new System.Drawing.Size(41, 13);
        this.labelMeasurement2.TabIndex = 325;
        this.labelMeasurement2.Text = ResourceStrings.GetString(-2104240256);
        // 
        // labelMeasurement3
        // 
        this.labelMeasurement3.AutoSize = true;
        this.labelMeasurement3.Location = new System.Drawing.Point(309, 95);
        this.labelMeasurement3.Name = ResourceStrings.GetString(-2104236444);
        this.labelMeasurement3.Size = new System.Drawing.Size(49, 13);
        this.labelMeasurement3.TabIndex = 324;
        this.labelMeasurement3.Text = ResourceStrings.GetString(-2104236438);
        // 
        // textMeasurement3
        // 
        this.textMeasurement3.Location = new System.Drawing.Point(364, 92);
        this.textMeasurement3.Name = ResourceStrings.GetString(-2104236455);
        this.textMeasurement3.Size = new System.Drawing.Size(69, 20);
        this.textMeasurement3.TabIndex = 480;
        this.textMeasurement3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurement4
        // 
        this.labelMeasurement4.AutoSize = true;
        this.labelMeasurement4.Location = new System.Drawing.Point(170, 32);
        this.labelMeasurement4.Name = ResourceStrings.GetString(-2104236471);
        this.labelMeasurement4.Size = new System.Drawing.Size(52, 13);
        this.labelMeasurement4.TabIndex = 322;
        this.labelMeasurement4.Text = ResourceStrings.GetString(-2104236097);
        // 
        // weightTextBox
        // 
        this.weightTextBox.Location = new System.Drawing.Point(364, 61);
        this.weightTextBox.Name = ResourceStrings.GetString(-2104236115);
        this.weightTextBox.Size = new System.Drawing.Size(69, 20);
        this.weightTextBox.TabIndex = 440;
        this.weightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.weightTextBox.Leave += new System.EventHandler(this.OnWeightLeave);
        // 
        // labelMeasurement5
        // 
        this.labelMeasurement5.AutoSize = true;
        this.labelMeasurement5.Location = new System.Drawing.Point(194, 64);
        this.labelMeasurement5.Name = ResourceStrings.GetString(-2104236136);
        this.labelMeasurement5.Size = new System.Drawing.Size(28, 13);
        this.labelMeasurement5.TabIndex = 320;
        this.labelMeasurement5.Text = ResourceStrings.GetString(-2104236146);
        // 
        // textMeasurement5
        // 
        this.textMeasurement5.Location = new System.Drawing.Point(228, 61);
        this.textMeasurement5.Name = ResourceStrings.GetString(-2104236047);
        this.textMeasurement5.Size = new System.Drawing.Size(69, 20);
        this.textMeasurement5.TabIndex = 400;
        this.textMeasurement5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurement6
        // 
        this.labelMeasurement6.AutoSize = true;
        this.labelMeasurement6.Location = new System.Drawing.Point(40, 95);
        this.labelMeasurement6.Name = ResourceStrings.GetString(-2104236058);
        this.labelMeasurement6.Size = new System.Drawing.Size(34, 13);
        this.labelMeasurement6.TabIndex = 318;
        this.labelMeasurement6.Text = ResourceStrings.GetString(-2104236076);
        // 
        // textMeasurement6
        // 
        this.textMeasurement6.Location = new System.Drawing.Point(228, 29);
        this.textMeasurement6.Name = ResourceStrings.GetString(-2104236072);
        this.textMeasurement6.Size = new System.Drawing.Size(69, 20);
        this.textMeasurement6.TabIndex = 380;
        this.textMeasurement6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurement7
        // 
        this.labelMeasurement7.AutoSize = true;
        this.labelMeasurement7.Location = new System.Drawing.Point(40, 64);
        this.labelMeasurement7.Name = ResourceStrings.GetString(-2104236088);
        this.labelMeasurement7.Size = new System.Drawing.Size(34, 13);
        this.labelMeasurement7.TabIndex = 316;
        this.labelMeasurement7.Text = ResourceStrings.GetString(-2104236226);
        // 
        // textMeasurement7
        // 
        this.textMeasurement7.Location = new System.Drawing.Point(79, 61);
        this.textMeasurement7.Name = ResourceStrings.GetString(-2104236254);
        this.textMeasurement7.Size = new System.Drawing.Size(69, 20);
        this.textMeasurement7.TabIndex = 340;
        this.textMeasurement7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurement8
        // 
        this.labelMeasurement8.AutoSize = true;
        this.labelMeasurement8.Location = new System.Drawing.Point(40, 32);
        this.labelMeasurement8.Name = ResourceStrings.GetString(-2104236272);
        this.labelMeasurement8.Size = new System.Drawing.Size(33, 13);
        this.labelMeasurement8.TabIndex = 314;
        this.labelMeasurement8.Text = ResourceStrings.GetString(-2104236282);
        // 
        // textMeasurement8
        // 
        this.textMeasurement8.Location = new System.Drawing.Point(79, 29);
        this.textMeasurement8.Name = ResourceStrings.GetString(-2104236279);
        this.textMeasurement8.Size = new System.Drawing.Size(69, 20);
        this.textMeasurement8.TabIndex = 320;
        this.textMeasurement8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // dateMeasurement
        // 
        this.dateMeasurement.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateMeasurement.Location = new System.Drawing.Point(744, 20);
        this.dateMeasurement.Name = ResourceStrings.GetString(-2104236162);
        this.dateMeasurement.Size = new System.Drawing.Size(291, 20);
        this.dateMeasurement.TabIndex = 882;
        // 
        // groupBoxMeasurementNotes
        // 
        this.groupBoxMeasurementNotes.Controls.Add(this.textMeasurementNote1);
        this.groupBoxMeasurementNotes.Controls.Add(this.labelMeasurementNote1);
        this.groupBoxMeasurementNotes.Controls.Add(this.textMeasurementNote2);
        this.groupBoxMeasurementNotes.Controls.Add(this.labelMeasurementNote2);
        this.groupBoxMeasurementNotes.Controls.Add(this.textMeasurementNote3);
        this.groupBoxMeasurementNotes.Controls.Add(this.labelMeasurementNote3);
        this.groupBoxMeasurementNotes.Controls.Add(this.textMeasurementNote4);
        this.groupBoxMeasurementNotes.Controls.Add(this.labelMeasurementNote4);
        this.groupBoxMeasurementNotes.Location = new System.Drawing.Point(255, 14);
        this.groupBoxMeasurementNotes.Name = ResourceStrings.GetString(-2104236194);
        this.groupBoxMeasurementNotes.Size = new System.Drawing.Size(225, 150);
        this.groupBoxMeasurementNotes.TabIndex = 884;
        this.groupBoxMeasurementNotes.TabStop = false;
        this.groupBoxMeasurementNotes.Text = ResourceStrings.GetString(-2104236210);
        // 
        // textMeasurementNote1
        // 
        this.textMeasurementNote1.Location = new System.Drawing.Point(108, 114);
        this.textMeasurementNote1.Name = ResourceStrings.GetString(-2104237902);
        this.textMeasurementNote1.Size = new System.Drawing.Size(70, 20);
        this.textMeasurementNote1.TabIndex = 280;
        this.textMeasurementNote1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurementNote1
        // 
        this.labelMeasurementNote1.AutoSize = true;
        this.labelMeasurementNote1.Location = new System.Drawing.Point(49, 117);
        this.labelMeasurementNote1.Name = ResourceStrings.GetString(-2104237908);
        this.labelMeasurementNote1.Size = new System.Drawing.Size(53, 13);
        this.labelMeasurementNote1.TabIndex = 14;
        this.labelMeasurementNote1.Text = ResourceStrings.GetString(-2104237935);
        // 
        // textMeasurementNote2
        // 
        this.textMeasurementNote2.Location = new System.Drawing.Point(108, 88);
        this.textMeasurementNote2.Name = ResourceStrings.GetString(-2104237950);
        this.textMeasurementNote2.Size = new System.Drawing.Size(70, 20);
        this.textMeasurementNote2.TabIndex = 260;
        this.textMeasurementNote2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurementNote2
        // 
        this.labelMeasurementNote2.AutoSize = true;
        this.labelMeasurementNote2.Location = new System.Drawing.Point(40, 91);
        this.labelMeasurementNote2.Name = ResourceStrings.GetString(-2104237827);
        this.labelMeasurementNote2.Size = new System.Drawing.Size(62, 13);
        this.labelMeasurementNote2.TabIndex = 12;
        this.labelMeasurementNote2.Text = ResourceStrings.GetString(-2104237853);
        // 
        // textMeasurementNote3
        // 
        this.textMeasurementNote3.Location = new System.Drawing.Point(107, 62);
        this.textMeasurementNote3.Name = ResourceStrings.GetString(-2104237859);
        this.textMeasurementNote3.Size = new System.Drawing.Size(70, 20);
        this.textMeasurementNote3.TabIndex = 240;
        this.textMeasurementNote3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurementNote3
        // 
        this.labelMeasurementNote3.AutoSize = true;
        this.labelMeasurementNote3.Location = new System.Drawing.Point(21, 65);
        this.labelMeasurementNote3.Name = ResourceStrings.GetString(-2104237877);
        this.labelMeasurementNote3.Size = new System.Drawing.Size(81, 13);
        this.labelMeasurementNote3.TabIndex = 10;
        this.labelMeasurementNote3.Text = ResourceStrings.GetString(-2104238023);
        // 
        // textMeasurementNote4
        // 
        this.textMeasurementNote4.Location = new System.Drawing.Point(108, 36);
        this.textMeasurementNote4.Name = ResourceStrings.GetString(-2104238058);
        this.textMeasurementNote4.Size = new System.Drawing.Size(69, 20);
        this.textMeasurementNote4.TabIndex = 220;
        this.textMeasurementNote4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurementNote4
        // 
        this.labelMeasurementNote4.AutoSize = true;
        this.labelMeasurementNote4.Location = new System.Drawing.Point(29, 39);
        this.labelMeasurementNote4.Name = ResourceStrings.GetString(-2104238077);
        this.labelMeasurementNote4.Size = new System.Drawing.Size(73, 13);
        this.labelMeasurementNote4.TabIndex = 8;
        this.labelMeasurementNote4.Text = ResourceStrings.GetString(-2104237967);
        // 
        // groupBoxMeasurementValues
        // 
        this.groupBoxMeasurementValues.Controls.Add(this.textMeasurementValue1);
        this.groupBoxMeasurementValues.Controls.Add(this.labelMeasurementValue1);
        this.groupBoxMeasurementValues.Controls.Add(this.textMeasurementValue2);
        this.groupBoxMeasurementValues.Controls.Add(this.labelMeasurementValue2);
        this.groupBoxMeasurementValues.Controls.Add(this.textMeasurementValue3);
        this.groupBoxMeasurementValues.Controls.Add(this.labelMeasurementValue3);
        this.groupBoxMeasurementValues.Controls.Add(this.textMeasurementValue4);
        this.groupBoxMeasurementValues.Controls.Add(this.labelMeasurementValue4);
        this.groupBoxMeasurementValues.Location = new System.Drawing.Point(24, 14);
        this.groupBoxMeasurementValues.Name = ResourceStrings.GetString(-2104237971);
        this.groupBoxMeasurementValues.Size = new System.Drawing.Size(225, 150);
        this.groupBoxMeasurementValues.TabIndex = 883;
        this.groupBoxMeasurementValues.TabStop = false;
        this.groupBoxMeasurementValues.Text = ResourceStrings.GetString(-2104237987);
        // 
        // textMeasurementValue1
        // 
        this.textMeasurementValue1.Location = new System.Drawing.Point(98, 114);
        this.textMeasurementValue1.Name = ResourceStrings.GetString(-2104238016);
        this.textMeasurementValue1.Size = new System.Drawing.Size(69, 20);
        this.textMeasurementValue1.TabIndex = 170;
        this.textMeasurementValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurementValue1
        // 
        this.labelMeasurementValue1.AutoSize = true;
        this.labelMeasurementValue1.Location = new System.Drawing.Point(46, 117);
        this.labelMeasurementValue1.Name = ResourceStrings.GetString(-2104237647);
        this.labelMeasurementValue1.Size = new System.Drawing.Size(46, 13);
        this.labelMeasurementValue1.TabIndex = 6;
        this.labelMeasurementValue1.Text = ResourceStrings.GetString(-2104237658);
        // 
        // textMeasurementValue2
        // 
        this.textMeasurementValue2.Location = new System.Drawing.Point(98, 88);
        this.textMeasurementValue2.Name = ResourceStrings.GetString(-2104237674);
        this.textMeasurementValue2.Size = new System.Drawing.Size(69, 20);
        this.textMeasurementValue2.TabIndex = 150;
        this.textMeasurementValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurementValue2
        // 
        this.labelMeasurementValue2.AutoSize = true;
        this.labelMeasurementValue2.Location = new System.Drawing.Point(37, 91);
        this.labelMeasurementValue2.Name = ResourceStrings.GetString(-2104244978);
        this.labelMeasurementValue2.Size = new System.Drawing.Size(55, 13);
        this.labelMeasurementValue2.TabIndex = 4;
        this.labelMeasurementValue2.Text = ResourceStrings.GetString(-2104237579);
        // 
        // textMeasurementValue3
        // 
        this.textMeasurementValue3.Location = new System.Drawing.Point(97, 62);
        this.textMeasurementValue3.Name = ResourceStrings.GetString(-2104237594);
        this.textMeasurementValue3.Size = new System.Drawing.Size(69, 20);
        this.textMeasurementValue3.TabIndex = 130;
        this.textMeasurementValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurementValue3
        // 
        this.labelMeasurementValue3.AutoSize = true;
        this.labelMeasurementValue3.Location = new System.Drawing.Point(18, 64);
        this.labelMeasurementValue3.Name = ResourceStrings.GetString(-2104237613);
        this.labelMeasurementValue3.Size = new System.Drawing.Size(74, 13);
        this.labelMeasurementValue3.TabIndex = 2;
        this.labelMeasurementValue3.Text = ResourceStrings.GetString(-2104237632);
        // 
        // textMeasurementValue4
        // 
        this.textMeasurementValue4.Location = new System.Drawing.Point(98, 36);
        this.textMeasurementValue4.Name = ResourceStrings.GetString(-2104237764);
        this.textMeasurementValue4.Size = new System.Drawing.Size(69, 20);
        this.textMeasurementValue4.TabIndex = 110;
        this.textMeasurementValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelMeasurementValue4
        // 
        this.labelMeasurementValue4.AutoSize = true;
        this.labelMeasurementValue4.Location = new System.Drawing.Point(26, 39);
        this.labelMeasurementValue4.Name = ResourceStrings.GetString(-2104241288);
        this.labelMeasurementValue4.Size = new System.Drawing.Size(66, 13);
        this.labelMeasurementValue4.TabIndex = 0;
        this.labelMeasurementValue4.Text = ResourceStrings.GetString(-2104237795);
        // 
        // groupBoxHistoryNotes
        // 
        this.groupBoxHistoryNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxHistoryNotes.Controls.Add(this.richHistoryNotes1);
        this.groupBoxHistoryNotes.Location = new System.Drawing.Point(486, 171);
        this.groupBoxHistoryNotes.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        this.groupBoxHistoryNotes.Name = ResourceStrings.GetString(-2104234530);
        this.groupBoxHistoryNotes.Size = new System.Drawing.Size(549, 90);
        this.groupBoxHistoryNotes.TabIndex = 889;
        this.groupBoxHistoryNotes.TabStop = false;
        this.groupBoxHistoryNotes.Text = ResourceStrings.GetString(-2104236610);
        // 
        // richHistoryNotes1
        // 
        this.richHistoryNotes1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.richHistoryNotes1.Location = new System.Drawing.Point(19, 25);
        this.richHistoryNotes1.Name = ResourceStrings.GetString(-2104234546);
        this.richHistoryNotes1.Size = new System.Drawing.Size(513, 55);
        this.richHistoryNotes1.TabIndex = 570;
        this.richHistoryNotes1.Text = "";
        // 
        // groupBoxHistoryRemarks
        // 
        this.groupBoxHistoryRemarks.Controls.Add(this.richHistoryRemarks);
        this.groupBoxHistoryRemarks.Location = new System.Drawing.Point(24, 171);
        this.groupBoxHistoryRemarks.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
        this.groupBoxHistoryRemarks.Name = ResourceStrings.GetString(-2104234717);
        this.groupBoxHistoryRemarks.Size = new System.Drawing.Size(456, 90);
        this.groupBoxHistoryRemarks.TabIndex = 888;
        this.groupBoxHistoryRemarks.TabStop = false;
        this.groupBoxHistoryRemarks.Text = ResourceStrings.GetString(-2104236951);
        // 
        // richHistoryRemarks
        // 
        this.richHistoryRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.richHistoryRemarks.Location = new System.Drawing.Point(18, 25);
        this.richHistoryRemarks.Name = ResourceStrings.GetString(-2104234733);
        this.richHistoryRemarks.Size = new System.Drawing.Size(420, 55);
        this.richHistoryRemarks.TabIndex = 520;
        this.richHistoryRemarks.Text = "";
        // 
        // lengthUnitComboBox
        // 
        this.lengthUnitComboBox.FormattingEnabled = true;
        this.lengthUnitComboBox.Items.AddRange(new object[] {
            ResourceStrings.GetString(-2104238194),
            ResourceStrings.GetString(-2104238088),
            ResourceStrings.GetString(-2104238099),
            ResourceStrings.GetString(-2104238126)});
        this.lengthUnitComboBox.Location = new System.Drawing.Point(565, 19);
        this.lengthUnitComboBox.Name = ResourceStrings.GetString(-2104234628);
        this.lengthUnitComboBox.Size = new System.Drawing.Size(135, 21);
        this.lengthUnitComboBox.TabIndex = 881;
        this.lengthUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.OnLengthUnitChanged);
        // 
        // labelHistoryType
        // 
        this.labelHistoryType.AutoSize = true;
        this.labelHistoryType.Location = new System.Drawing.Point(483, 23);
        this.labelHistoryType.Name = ResourceStrings.GetString(-2104234646);
        this.labelHistoryType.Size = new System.Drawing.Size(76, 13);
        this.labelHistoryType.TabIndex = 886;
        this.labelHistoryType.Text = ResourceStrings.GetString(-2104234664);
        // 
        // labelHistory
        // 
        this.labelHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.labelHistory.AutoSize = true;
        this.labelHistory.Location = new System.Drawing.Point(295, 554);
        this.labelHistory.Name = ResourceStrings.GetString(-2104236389);
        this.labelHistory.Size = new System.Drawing.Size(38, 13);
        this.labelHistory.TabIndex = 880;
        this.labelHistory.Text = ResourceStrings.GetString(-2104241612);
        // 
        // buttonHistoryFirst
        // 
        this.buttonHistoryFirst.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.buttonHistoryFirst.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonHistoryFirst.Location = new System.Drawing.Point(486, 273);
        this.buttonHistoryFirst.Name = ResourceStrings.GetString(-2104237816);
        this.buttonHistoryFirst.Size = new System.Drawing.Size(111, 30);
        this.buttonHistoryFirst.TabIndex = 875;
        this.buttonHistoryFirst.Text = ResourceStrings.GetString(-2104239974);
        this.buttonHistoryFirst.UseVisualStyleBackColor = true;
        this.buttonHistoryFirst.Click += new System.EventHandler(this.OnNewMeasurementClick);
        // 
        // buttonHistoryPrevious
        // 
        this.buttonHistoryPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonHistoryPrevious.Location = new System.Drawing.Point(154, 544);
        this.buttonHistoryPrevious.Name = ResourceStrings.GetString(-2104237701);
        this.buttonHistoryPrevious.Size = new System.Drawing.Size(111, 30);
        this.buttonHistoryPrevious.TabIndex = 878;
        this.buttonHistoryPrevious.Text = ResourceStrings.GetString(-2104239896);
        this.buttonHistoryPrevious.UseVisualStyleBackColor = true;
        this.buttonHistoryPrevious.Click += new System.EventHandler(this.OnRemoveMeasurementClick);
        // 
        // buttonHistoryNext
        // 
        this.buttonHistoryNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonHistoryNext.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.buttonHistoryNext.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonHistoryNext.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonHistoryNext.Location = new System.Drawing.Point(924, 544);
        this.buttonHistoryNext.Name = ResourceStrings.GetString(-2104237737);
        this.buttonHistoryNext.Size = new System.Drawing.Size(111, 30);
        this.buttonHistoryNext.TabIndex = 879;
        this.buttonHistoryNext.Text = ResourceStrings.GetString(-2104245895);
        this.buttonHistoryNext.UseVisualStyleBackColor = true;
        this.buttonHistoryNext.Click += new System.EventHandler(this.OnCloseClicked);
        // 
        // buttonHistoryLast
        // 
        this.buttonHistoryLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonHistoryLast.Location = new System.Drawing.Point(24, 544);
        this.buttonHistoryLast.Name = ResourceStrings.GetString(-2104237757);
        this.buttonHistoryLast.Size = new System.Drawing.Size(111, 30);
        this.buttonHistoryLast.TabIndex = 877;
        this.buttonHistoryLast.Text = ResourceStrings.GetString(-2104242476);
        this.buttonHistoryLast.UseVisualStyleBackColor = true;
        this.buttonHistoryLast.Click += new System.EventHandler(this.OnSelectMeasurementClick);
        // 
        // checkEnabledA
        // 
        this.checkEnabledA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.checkEnabledA.AutoSize = true;
        this.checkEnabledA.Location = new System.Drawing.Point(24, 284);
        this.checkEnabledA.Name = ResourceStrings.GetString(-2104237377);
        this.checkEnabledA.Size = new System.Drawing.Size(119, 17);
        this.checkEnabledA.TabIndex = 874;
        this.checkEnabledA.Text = ResourceStrings.GetString(-2104254389);
        this.checkEnabledA.UseVisualStyleBackColor = true;
        this.checkEnabledA.CheckedChanged += new System.EventHandler(this.OnMeasurementsFilterChanged);
        // 
        // checkEnabledB
        // 
        this.checkEnabledB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.checkEnabledB.AutoSize = true;
        this.checkEnabledB.Location = new System.Drawing.Point(24, 264);
        this.checkEnabledB.Name = ResourceStrings.GetString(-2104237434);
        this.checkEnabledB.Size = new System.Drawing.Size(110, 17);
        this.checkEnabledB.TabIndex = 873;
        this.checkEnabledB.Text = ResourceStrings.GetString(-2104239697);
        this.checkEnabledB.UseVisualStyleBackColor = true;
        this.checkEnabledB.CheckedChanged += new System.EventHandler(this.measurements_all_documents_radio_button_Click);
        // 
        // measurementsGrid
        // 
        this.measurementsGrid.AllowUserToAddRows = false;
        this.measurementsGrid.AllowUserToDeleteRows = false;
        this.measurementsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.measurementsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.measurementsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.measurementsColumn01,
            this.measurementsColumn02,
            this.measurementsColumn03,
            this.measurementsColumn04,
            this.measurementsColumn05,
            this.measurementsColumn06,
            this.measurementsColumn07,
            this.measurementsColumn08,
            this.measurementsColumn09,
            this.measurementsColumn10,
            this.measurementsColumn11,
            this.measurementsColumn12,
            this.measurementsColumn13,
            this.measurementsColumn14,
            this.measurementsColumn15,
            this.measurementsColumn16,
            this.measurementsColumn17,
            this.measurementsColumn18,
            this.measurementsColumn19,
            this.measurementsColumn20,
            this.measurementsColumn21,
            this.measurementsColumn22,
            this.measurementsColumn23,
            this.measurementsColumn24});
        this.measurementsGrid.Location = new System.Drawing.Point(24, 307);
        this.measurementsGrid.Name = ResourceStrings.GetString(-2104237336);
        this.measurementsGrid.ReadOnly = true;
        this.measurementsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.measurementsGrid.Size = new System.Drawing.Size(1011, 231);
        this.measurementsGrid.TabIndex = 876;
        this.measurementsGrid.DoubleClick += new System.EventHandler(this.OnSelectMeasurementClick);
        // 
        // measurementsColumn01
        // 
        this.measurementsColumn01.DataPropertyName = ResourceStrings.GetString(-2104239642);
        this.measurementsColumn01.HeaderText = ResourceStrings.GetString(-2104241567);
        this.measurementsColumn01.Name = ResourceStrings.GetString(-2104237374);
        this.measurementsColumn01.ReadOnly = true;
        // 
        // measurementsColumn02
        // 
        this.measurementsColumn02.DataPropertyName = ResourceStrings.GetString(-2104239639);
        this.measurementsColumn02.HeaderText = ResourceStrings.GetString(-2104239652);
        this.measurementsColumn02.Name = ResourceStrings.GetString(-2104237514);
        this.measurementsColumn02.ReadOnly = true;
        // 
        // measurementsColumn03
        // 
        this.measurementsColumn03.DataPropertyName = ResourceStrings.GetString(-2104237531);
        this.measurementsColumn03.HeaderText = ResourceStrings.GetString(-2104237795);
        this.measurementsColumn03.Name = ResourceStrings.GetString(-2104237544);
        this.measurementsColumn03.ReadOnly = true;
        // 
        // measurementsColumn04
        // 
        this.measurementsColumn04.DataPropertyName = ResourceStrings.GetString(-2104237557);
        this.measurementsColumn04.HeaderText = ResourceStrings.GetString(-2104237967);
        this.measurementsColumn04.Name = ResourceStrings.GetString(-2104237457);
        this.measurementsColumn04.ReadOnly = true;
        // 
        // measurementsColumn05
        // 
        this.measurementsColumn05.DataPropertyName = ResourceStrings.GetString(-2104237477);
        this.measurementsColumn05.HeaderText = ResourceStrings.GetString(-2104237632);
        this.measurementsColumn05.Name = ResourceStrings.GetString(-2104237121);
        this.measurementsColumn05.ReadOnly = true;
        // 
        // measurementsColumn06
        // 
        this.measurementsColumn06.DataPropertyName = ResourceStrings.GetString(-2104237141);
        this.measurementsColumn06.HeaderText = ResourceStrings.GetString(-2104238023);
        this.measurementsColumn06.Name = ResourceStrings.GetString(-2104237176);
        this.measurementsColumn06.ReadOnly = true;
        // 
        // measurementsColumn07
        // 
        this.measurementsColumn07.DataPropertyName = ResourceStrings.GetString(-2104237083);
        this.measurementsColumn07.HeaderText = ResourceStrings.GetString(-2104237579);
        this.measurementsColumn07.Name = ResourceStrings.GetString(-2104237090);
        this.measurementsColumn07.ReadOnly = true;
        // 
        // measurementsColumn08
        // 
        this.measurementsColumn08.DataPropertyName = ResourceStrings.GetString(-2104237105);
        this.measurementsColumn08.HeaderText = ResourceStrings.GetString(-2104237853);
        this.measurementsColumn08.Name = ResourceStrings.GetString(-2104237279);
        this.measurementsColumn08.ReadOnly = true;
        // 
        // measurementsColumn09
        // 
        this.measurementsColumn09.DataPropertyName = ResourceStrings.GetString(-2104237293);
        this.measurementsColumn09.HeaderText = ResourceStrings.GetString(-2104237658);
        this.measurementsColumn09.Name = ResourceStrings.GetString(-2104237301);
        this.measurementsColumn09.ReadOnly = true;
        // 
        // measurementsColumn10
        // 
        this.measurementsColumn10.DataPropertyName = ResourceStrings.GetString(-2104237189);
        this.measurementsColumn10.HeaderText = ResourceStrings.GetString(-2104237935);
        this.measurementsColumn10.Name = ResourceStrings.GetString(-2104237220);
        this.measurementsColumn10.ReadOnly = true;
        // 
        // measurementsColumn11
        // 
        this.measurementsColumn11.DataPropertyName = ResourceStrings.GetString(-2104237235);
        this.measurementsColumn11.HeaderText = ResourceStrings.GetString(-2104236282);
        this.measurementsColumn11.Name = ResourceStrings.GetString(-2104234824);
        this.measurementsColumn11.ReadOnly = true;
        // 
        // measurementsColumn12
        // 
        this.measurementsColumn12.DataPropertyName = ResourceStrings.GetString(-2104234845);
        this.measurementsColumn12.HeaderText = ResourceStrings.GetString(-2104236226);
        this.measurementsColumn12.Name = ResourceStrings.GetString(-2104234849);
        this.measurementsColumn12.ReadOnly = true;
        // 
        // measurementsColumn13
        // 
        this.measurementsColumn13.DataPropertyName = ResourceStrings.GetString(-2104234877);
        this.measurementsColumn13.HeaderText = ResourceStrings.GetString(-2104236076);
        this.measurementsColumn13.Name = ResourceStrings.GetString(-2104234753);
        this.measurementsColumn13.ReadOnly = true;
        // 
        // measurementsColumn14
        // 
        this.measurementsColumn14.DataPropertyName = ResourceStrings.GetString(-2104234781);
        this.measurementsColumn14.HeaderText = ResourceStrings.GetString(-2104236097);
        this.measurementsColumn14.Name = ResourceStrings.GetString(-2104234791);
        this.measurementsColumn14.ReadOnly = true;
        // 
        // measurementsColumn15
        // 
        this.measurementsColumn15.DataPropertyName = ResourceStrings.GetString(-2104234801);
        this.measurementsColumn15.HeaderText = ResourceStrings.GetString(-2104236146);
        this.measurementsColumn15.Name = ResourceStrings.GetString(-2104234950);
        this.measurementsColumn15.ReadOnly = true;
        // 
        // measurementsColumn16
        // 
        this.measurementsColumn16.DataPropertyName = ResourceStrings.GetString(-2104239330);
        this.measurementsColumn16.HeaderText = ResourceStrings.GetString(-2104240155);
        this.measurementsColumn16.Name = ResourceStrings.GetString(-2104234963);
        this.measurementsColumn16.ReadOnly = true;
        // 
        // measurementsColumn17
        // 
        this.measurementsColumn17.DataPropertyName = ResourceStrings.GetString(-2104239115);
        this.measurementsColumn17.HeaderText = ResourceStrings.GetString(-2104240256);
        this.measurementsColumn17.Name = ResourceStrings.GetString(-2104234978);
        this.measurementsColumn17.ReadOnly = true;
        // 
        // measurementsColumn18
        // 
        this.measurementsColumn18.DataPropertyName = ResourceStrings.GetString(-2104234993);
        this.measurementsColumn18.HeaderText = ResourceStrings.GetString(-2104236438);
        this.measurementsColumn18.Name = ResourceStrings.GetString(-2104234882);
        this.measurementsColumn18.ReadOnly = true;
        this.measurementsColumn18.Width = 60;
        // 
        // measurementsColumn19
        // 
        this.measurementsColumn19.DataPropertyName = ResourceStrings.GetString(-2104236866);
        this.measurementsColumn19.HeaderText = ResourceStrings.GetString(-2104236896);
        this.measurementsColumn19.Name = ResourceStrings.GetString(-2104234903);
        this.measurementsColumn19.ReadOnly = true;
        this.measurementsColumn19.Width = 40;
        // 
        // measurementsColumn20
        // 
        this.measurementsColumn20.DataPropertyName = ResourceStrings.GetString(-2104234913);
        this.measurementsColumn20.HeaderText = ResourceStrings.GetString(-2104236665);
        this.measurementsColumn20.Name = ResourceStrings.GetString(-2104234913);
        this.measurementsColumn20.ReadOnly = true;
        this.measurementsColumn20.Visible = false;
        // 
        // measurementsColumn21
        // 
        this.measurementsColumn21.DataPropertyName = ResourceStrings.GetString(-2104234570);
        this.measurementsColumn21.HeaderText = ResourceStrings.GetString(-2104234587);
        this.measurementsColumn21.Name = ResourceStrings.GetString(-2104234570);
        this.measurementsColumn21.ReadOnly = true;
        this.measurementsColumn21.Visible = false;
        // 
        // measurementsColumn22
        // 
        this.measurementsColumn22.DataPropertyName = ResourceStrings.GetString(-2104236930);
        this.measurementsColumn22.HeaderText = ResourceStrings.GetString(-2104236951);
        this.measurementsColumn22.Name = ResourceStrings.GetString(-2104234584);
        this.measurementsColumn22.ReadOnly = true;
        // 
        // measurementsColumn23
        // 
        this.measurementsColumn23.DataPropertyName = ResourceStrings.GetString(-2104236985);
        this.measurementsColumn23.HeaderText = ResourceStrings.GetString(-2104236610);
        this.measurementsColumn23.Name = ResourceStrings.GetString(-2104234617);
        this.measurementsColumn23.ReadOnly = true;
        // 
        // measurementsColumn24
        // 
        this.measurementsColumn24.DataPropertyName = ResourceStrings.GetString(-2104244431);
        this.measurementsColumn24.HeaderText = ResourceStrings.GetString(-2104234502);
        this.measurementsColumn24.Name = ResourceStrings.GetString(-2104253326);
        this.measurementsColumn24.ReadOnly = true;
        this.measurementsColumn24.Visible = false;
        // 
        // buttonMeasurementsAdd
        // 
        this.buttonMeasurementsAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonMeasurementsAdd.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.buttonMeasurementsAdd.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonMeasurementsAdd.Location = new System.Drawing.Point(924, 273);
        this.buttonMeasurementsAdd.Name = ResourceStrings.GetString(-2104234516);
        this.buttonMeasurementsAdd.Size = new System.Drawing.Size(111, 30);
        this.buttonMeasurementsAdd.TabIndex = 872;
        this.buttonMeasurementsAdd.Text = ResourceStrings.GetString(-2104243221);
        this.buttonMeasurementsAdd.UseVisualStyleBackColor = true;
        this.buttonMeasurementsAdd.Click += new System.EventHandler(this.measurement_save_button_Click);
        // 
        // tabPageSubtreatments
        // 
        this.tabPageSubtreatments.Controls.Add(this.treatmentGroupBox);
        this.tabPageSubtreatments.Controls.Add(this.subtreatmentGroupBox);
        this.tabPageSubtreatments.Location = new System.Drawing.Point(4, 22);
        this.tabPageSubtreatments.Name = ResourceStrings.GetString(-2104254195);
        this.tabPageSubtreatments.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageSubtreatments.Size = new System.Drawing.Size(1059, 580);
        this.tabPageSubtreatments.TabIndex = 1;
        this.tabPageSubtreatments.Text = ResourceStrings.GetString(-2104254085);
        // 
        // treatmentGroupBox
        // 
        this.treatmentGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.treatmentGroupBox.Controls.Add(this.labelSubtreatmentCount);
        this.treatmentGroupBox.Controls.Add(this.buttonDetailAdd);
        this.treatmentGroupBox.Controls.Add(this.buttonNewTreatment);
        this.treatmentGroupBox.Controls.Add(this.buttonSaveTreatment);
        this.treatmentGroupBox.Controls.Add(this.buttonEditTreatment);
        this.treatmentGroupBox.Controls.Add(this.buttonDeleteTreatment);
        this.treatmentGroupBox.Controls.Add(this.treatmentsGrid);
        this.treatmentGroupBox.Location = new System.Drawing.Point(6, 344);
        this.treatmentGroupBox.Name = ResourceStrings.GetString(-2104254121);
        this.treatmentGroupBox.Size = new System.Drawing.Size(1047, 230);
        this.treatmentGroupBox.TabIndex = 540;
        this.treatmentGroupBox.TabStop = false;
        this.treatmentGroupBox.Text = ResourceStrings.GetString(-2104254137);
        // 
        // labelSubtreatmentCount
        // 
        this.labelSubtreatmentCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.labelSubtreatmentCount.AutoSize = true;
        this.labelSubtreatmentCount.Location = new System.Drawing.Point(159, 202);
        this.labelSubtreatmentCount.Name = ResourceStrings.GetString(-2104257413);
        this.labelSubtreatmentCount.Size = new System.Drawing.Size(38, 13);
        this.labelSubtreatmentCount.TabIndex = 701;
        this.labelSubtreatmentCount.Text = ResourceStrings.GetString(-2104241612);
        // 
        // buttonDetailAdd
        // 
        this.buttonDetailAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonDetailAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonDetailAdd.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonDetailAdd.Location = new System.Drawing.Point(935, 192);
        this.buttonDetailAdd.Name = ResourceStrings.GetString(-2104253794);
        this.buttonDetailAdd.Size = new System.Drawing.Size(100, 30);
        this.buttonDetailAdd.TabIndex = 700;
        this.buttonDetailAdd.Text = ResourceStrings.GetString(-2104245895);
        this.buttonDetailAdd.UseVisualStyleBackColor = true;
        this.buttonDetailAdd.Click += new System.EventHandler(this.OnCancelClick);
        // 
        // buttonNewTreatment
        // 
        this.buttonNewTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonNewTreatment.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonNewTreatment.Location = new System.Drawing.Point(241, 193);
        this.buttonNewTreatment.Name = ResourceStrings.GetString(-2104257136);
        this.buttonNewTreatment.Size = new System.Drawing.Size(83, 31);
        this.buttonNewTreatment.TabIndex = 600;
        this.buttonNewTreatment.Text = ResourceStrings.GetString(-2104253809);
        this.buttonNewTreatment.UseVisualStyleBackColor = false;
        this.buttonNewTreatment.Visible = false;
        this.buttonNewTreatment.Click += new System.EventHandler(this.OnCurrentSubtreatmentReportClick);
        // 
        // buttonSaveTreatment
        // 
        this.buttonSaveTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonSaveTreatment.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonSaveTreatment.Location = new System.Drawing.Point(12, 193);
        this.buttonSaveTreatment.Name = ResourceStrings.GetString(-2104257456);
        this.buttonSaveTreatment.Size = new System.Drawing.Size(120, 30);
        this.buttonSaveTreatment.TabIndex = 580;
        this.buttonSaveTreatment.Text = ResourceStrings.GetString(-2104253697);
        this.buttonSaveTreatment.UseVisualStyleBackColor = false;
        this.buttonSaveTreatment.Click += new System.EventHandler(this.OnSelectedSubtreatmentReportClick);
        // 
        // buttonEditTreatment
        // 
        this.buttonEditTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonEditTreatment.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonEditTreatment.Location = new System.Drawing.Point(351, 193);
        this.buttonEditTreatment.Name = ResourceStrings.GetString(-2104245615);
        this.buttonEditTreatment.Size = new System.Drawing.Size(120, 30);
        this.buttonEditTreatment.TabIndex = 620;
        this.buttonEditTreatment.Text = ResourceStrings.GetString(-2104242476);
        this.buttonEditTreatment.UseVisualStyleBackColor = false;
        this.buttonEditTreatment.Click += new System.EventHandler(this.OnEditSelectedClick);
        // 
        // buttonDeleteTreatment
        // 
        this.buttonDeleteTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonDeleteTreatment.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonDeleteTreatment.Location = new System.Drawing.Point(477, 193);
        this.buttonDeleteTreatment.Name = ResourceStrings.GetString(-2104245578);
        this.buttonDeleteTreatment.Size = new System.Drawing.Size(120, 30);
        this.buttonDeleteTreatment.TabIndex = 640;
        this.buttonDeleteTreatment.Text = ResourceStrings.GetString(-2104239896);
        this.buttonDeleteTreatment.UseVisualStyleBackColor = false;
        this.buttonDeleteTreatment.Click += new System.EventHandler(this.OnDeleteClick);
        // 
        // treatmentsGrid
        // 
        this.treatmentsGrid.AllowUserToAddRows = false;
        this.treatmentsGrid.AllowUserToDeleteRows = false;
        this.treatmentsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.treatmentsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.treatmentsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.treatmentsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.appointmentFilesColumn01,
            this.appointmentFilesColumn02,
            this.appointmentFilesColumn03,
            this.appointmentFilesColumn04,
            this.appointmentFilesColumn05,
            this.appointmentFilesColumn06,
            this.appointmentFilesColumn07,
            this.appointmentFilesColumn08,
            this.appointmentFilesColumn09,
            this.appointmentFilesColumn10,
            this.appointmentFilesColumn11,
            this.appointmentFilesColumn12,
            this.appointmentFilesColumn13,
            this.appointmentFilesColumn14,
            this.appointmentFilesColumn15,
            this.appointmentFilesColumn16,
            this.appointmentFilesColumn17});
        this.treatmentsGrid.Location = new System.Drawing.Point(12, 19);
        this.treatmentsGrid.Name = ResourceStrings.GetString(-2104253740);
        this.treatmentsGrid.ReadOnly = true;
        this.treatmentsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.treatmentsGrid.Size = new System.Drawing.Size(1023, 168);
        this.treatmentsGrid.TabIndex = 560;
        this.treatmentsGrid.DoubleClick += new System.EventHandler(this.OnSubtreatmentsGridDoubleClick);
        // 
        // appointmentFilesColumn01
        // 
        this.appointmentFilesColumn01.DataPropertyName = ResourceStrings.GetString(-2104253755);
        this.appointmentFilesColumn01.HeaderText = ResourceStrings.GetString(-2104253891);
        this.appointmentFilesColumn01.Name = ResourceStrings.GetString(-2104253912);
        this.appointmentFilesColumn01.ReadOnly = true;
        // 
        // appointmentFilesColumn02
        // 
        this.appointmentFilesColumn02.DataPropertyName = ResourceStrings.GetString(-2104253925);
        this.appointmentFilesColumn02.HeaderText = ResourceStrings.GetString(-2104253839);
        this.appointmentFilesColumn02.Name = ResourceStrings.GetString(-2104253925);
        this.appointmentFilesColumn02.ReadOnly = true;
        // 
        // appointmentFilesColumn03
        // 
        this.appointmentFilesColumn03.DataPropertyName = ResourceStrings.GetString(-2104239642);
        this.appointmentFilesColumn03.HeaderText = ResourceStrings.GetString(-2104253841);
        this.appointmentFilesColumn03.Name = ResourceStrings.GetString(-2104253881);
        this.appointmentFilesColumn03.ReadOnly = true;
        // 
        // appointmentFilesColumn04
        // 
        this.appointmentFilesColumn04.DataPropertyName = ResourceStrings.GetString(-2104253509);
        this.appointmentFilesColumn04.HeaderText = ResourceStrings.GetString(-2104244800);
        this.appointmentFilesColumn04.Name = ResourceStrings.GetString(-2104253509);
        this.appointmentFilesColumn04.ReadOnly = true;
        // 
        // appointmentFilesColumn05
        // 
        this.appointmentFilesColumn05.DataPropertyName = ResourceStrings.GetString(-2104229929);
        this.appointmentFilesColumn05.HeaderText = ResourceStrings.GetString(-2104229946);
        this.appointmentFilesColumn05.Name = ResourceStrings.GetString(-2104229929);
        this.appointmentFilesColumn05.ReadOnly = true;
        // 
        // appointmentFilesColumn06
        // 
        this.appointmentFilesColumn06.DataPropertyName = ResourceStrings.GetString(-2104230091);
        this.appointmentFilesColumn06.HeaderText = ResourceStrings.GetString(-2104230081);
        this.appointmentFilesColumn06.Name = ResourceStrings.GetString(-2104230091);
        this.appointmentFilesColumn06.ReadOnly = true;
        // 
        // appointmentFilesColumn07
        // 
        this.appointmentFilesColumn07.DataPropertyName = ResourceStrings.GetString(-2104253547);
        this.appointmentFilesColumn07.HeaderText = ResourceStrings.GetString(-2104253544);
        this.appointmentFilesColumn07.Name = ResourceStrings.GetString(-2104253547);
        this.appointmentFilesColumn07.ReadOnly = true;
        // 
        // appointmentFilesColumn08
        // 
        this.appointmentFilesColumn08.DataPropertyName = ResourceStrings.GetString(-2104253565);
        this.appointmentFilesColumn08.HeaderText = ResourceStrings.GetString(-2104253455);
        this.appointmentFilesColumn08.Name = ResourceStrings.GetString(-2104253565);
        this.appointmentFilesColumn08.ReadOnly = true;
        // 
        // appointmentFilesColumn09
        // 
        this.appointmentFilesColumn09.DataPropertyName = ResourceStrings.GetString(-2104253465);
        this.appointmentFilesColumn09.HeaderText = ResourceStrings.GetString(-2104253486);
        this.appointmentFilesColumn09.Name = ResourceStrings.GetString(-2104253465);
        this.appointmentFilesColumn09.ReadOnly = true;
        // 
        // appointmentFilesColumn10
        // 
        this.appointmentFilesColumn10.DataPropertyName = ResourceStrings.GetString(-2104253502);
        this.appointmentFilesColumn10.HeaderText = ResourceStrings.GetString(-2104254914);
        this.appointmentFilesColumn10.Name = ResourceStrings.GetString(-2104253502);
        this.appointmentFilesColumn10.ReadOnly = true;
        // 
        // appointmentFilesColumn11
        // 
        this.appointmentFilesColumn11.DataPropertyName = ResourceStrings.GetString(-2104253640);
        this.appointmentFilesColumn11.HeaderText = ResourceStrings.GetString(-2104254737);
        this.appointmentFilesColumn11.Name = ResourceStrings.GetString(-2104253640);
        this.appointmentFilesColumn11.ReadOnly = true;
        // 
        // appointmentFilesColumn12
        // 
        this.appointmentFilesColumn12.DataPropertyName = ResourceStrings.GetString(-2104253654);
        this.appointmentFilesColumn12.HeaderText = ResourceStrings.GetString(-2104254771);
        this.appointmentFilesColumn12.Name = ResourceStrings.GetString(-2104253654);
        this.appointmentFilesColumn12.ReadOnly = true;
        // 
        // appointmentFilesColumn13
        // 
        this.appointmentFilesColumn13.DataPropertyName = ResourceStrings.GetString(-2104259226);
        this.appointmentFilesColumn13.HeaderText = ResourceStrings.GetString(-2104259226);
        this.appointmentFilesColumn13.Name = ResourceStrings.GetString(-2104259226);
        this.appointmentFilesColumn13.ReadOnly = true;
        this.appointmentFilesColumn13.Visible = false;
        // 
        // appointmentFilesColumn14
        // 
        this.appointmentFilesColumn14.DataPropertyName = ResourceStrings.GetString(-2104259320);
        this.appointmentFilesColumn14.HeaderText = ResourceStrings.GetString(-2104259320);
        this.appointmentFilesColumn14.Name = ResourceStrings.GetString(-2104259320);
        this.appointmentFilesColumn14.ReadOnly = true;
        this.appointmentFilesColumn14.Visible = false;
        // 
        // appointmentFilesColumn15
        // 
        this.appointmentFilesColumn15.DataPropertyName = ResourceStrings.GetString(-2104253690);
        this.appointmentFilesColumn15.HeaderText = ResourceStrings.GetString(-2104253690);
        this.appointmentFilesColumn15.Name = ResourceStrings.GetString(-2104253690);
        this.appointmentFilesColumn15.ReadOnly = true;
        this.appointmentFilesColumn15.Visible = false;
        // 
        // appointmentFilesColumn16
        // 
        this.appointmentFilesColumn16.DataPropertyName = ResourceStrings.GetString(-2104258508);
        this.appointmentFilesColumn16.HeaderText = ResourceStrings.GetString(-2104258508);
        this.appointmentFilesColumn16.Name = ResourceStrings.GetString(-2104258508);
        this.appointmentFilesColumn16.ReadOnly = true;
        this.appointmentFilesColumn16.Visible = false;
        // 
        // appointmentFilesColumn17
        // 
        this.appointmentFilesColumn17.DataPropertyName = ResourceStrings.GetString(-2104244431);
        this.appointmentFilesColumn17.HeaderText = ResourceStrings.GetString(-2104245541);
        this.appointmentFilesColumn17.Name = ResourceStrings.GetString(-2104244431);
        this.appointmentFilesColumn17.ReadOnly = true;
        this.appointmentFilesColumn17.Visible = false;
        // 
        // subtreatmentGroupBox
        // 
        this.subtreatmentGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.subtreatmentGroupBox.Controls.Add(this.richDescription);
        this.subtreatmentGroupBox.Controls.Add(this.labelDate);
        this.subtreatmentGroupBox.Controls.Add(this.dateTreatment);
        this.subtreatmentGroupBox.Controls.Add(this.groupBoxFiles);
        this.subtreatmentGroupBox.Controls.Add(this.detailsGroupBox);
        this.subtreatmentGroupBox.Controls.Add(this.buttonAddSubtreatment);
        this.subtreatmentGroupBox.Controls.Add(this.buttonRemoveSubtreatment);
        this.subtreatmentGroupBox.Controls.Add(this.labelDescription);
        this.subtreatmentGroupBox.Controls.Add(this.stageGroupBox);
        this.subtreatmentGroupBox.Controls.Add(this.labelStage1);
        this.subtreatmentGroupBox.Controls.Add(this.labelStage2);
        this.subtreatmentGroupBox.Controls.Add(this.labelStage3);
        this.subtreatmentGroupBox.Controls.Add(this.textStage1);
        this.subtreatmentGroupBox.Controls.Add(this.textStage2);
        this.subtreatmentGroupBox.Controls.Add(this.labelStage4);
        this.subtreatmentGroupBox.Controls.Add(this.textStage3);
        this.subtreatmentGroupBox.Controls.Add(this.comboTreatmentGroup);
        this.subtreatmentGroupBox.Controls.Add(this.textStage4);
        this.subtreatmentGroupBox.Controls.Add(this.labelStage5);
        this.subtreatmentGroupBox.Location = new System.Drawing.Point(6, 14);
        this.subtreatmentGroupBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
        this.subtreatmentGroupBox.Name = ResourceStrings.GetString(-2104253589);
        this.subtreatmentGroupBox.Size = new System.Drawing.Size(1047, 328);
        this.subtreatmentGroupBox.TabIndex = 10;
        this.subtreatmentGroupBox.TabStop = false;
        this.subtreatmentGroupBox.Text = ResourceStrings.GetString(-2104253617);
        // 
        // richDescription
        // 
        this.richDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.richDescription.Location = new System.Drawing.Point(12, 89);
        this.richDescription.Name = ResourceStrings.GetString(-2104251230);
        this.richDescription.Size = new System.Drawing.Size(1023, 72);
        this.richDescription.TabIndex = 120;
        this.richDescription.Text = "";
        // 
        // labelDate
        // 
        this.labelDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelDate.AutoSize = true;
        this.labelDate.Location = new System.Drawing.Point(861, 28);
        this.labelDate.Name = ResourceStrings.GetString(-2104237784);
        this.labelDate.Size = new System.Drawing.Size(109, 13);
        this.labelDate.TabIndex = 296;
        this.labelDate.Text = ResourceStrings.GetString(-2104251233);
        // 
        // dateTreatment
        // 
        this.dateTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.dateTreatment.Checked = false;
        this.dateTreatment.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateTreatment.Location = new System.Drawing.Point(860, 45);
        this.dateTreatment.Name = ResourceStrings.GetString(-2104251149);
        this.dateTreatment.ShowCheckBox = true;
        this.dateTreatment.Size = new System.Drawing.Size(175, 20);
        this.dateTreatment.TabIndex = 100;
        // 
        // groupBoxFiles
        // 
        this.groupBoxFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxFiles.Controls.Add(this.labelFilesCount);
        this.groupBoxFiles.Controls.Add(this.buttonFilesRefresh);
        this.groupBoxFiles.Controls.Add(this.buttonFileOpen);
        this.groupBoxFiles.Controls.Add(this.appointmentFilesGrid);
        this.groupBoxFiles.Controls.Add(this.buttonFileAdd);
        this.groupBoxFiles.Location = new System.Drawing.Point(453, 167);
        this.groupBoxFiles.Name = ResourceStrings.GetString(-2104251184);
        this.groupBoxFiles.Size = new System.Drawing.Size(402, 150);
        this.groupBoxFiles.TabIndex = 300;
        this.groupBoxFiles.TabStop = false;
        this.groupBoxFiles.Text = ResourceStrings.GetString(-2104251186);
        // 
        // labelFilesCount
        // 
        this.labelFilesCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labelFilesCount.AutoSize = true;
        this.labelFilesCount.Location = new System.Drawing.Point(316, 13);
        this.labelFilesCount.Name = ResourceStrings.GetString(-2104251373);
        this.labelFilesCount.Size = new System.Drawing.Size(38, 13);
        this.labelFilesCount.TabIndex = 573;
        this.labelFilesCount.Text = ResourceStrings.GetString(-2104241612);
        // 
        // buttonFilesRefresh
        // 
        this.buttonFilesRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonFilesRefresh.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonFilesRefresh.Location = new System.Drawing.Point(226, 115);
        this.buttonFilesRefresh.Name = ResourceStrings.GetString(-2104251273);
        this.buttonFilesRefresh.Size = new System.Drawing.Size(105, 30);
        this.buttonFilesRefresh.TabIndex = 361;
        this.buttonFilesRefresh.Text = ResourceStrings.GetString(-2104251295);
        this.buttonFilesRefresh.UseVisualStyleBackColor = true;
        this.buttonFilesRefresh.Click += new System.EventHandler(this.OnOpenAttachmentClick);
        // 
        // buttonFileOpen
        // 
        this.buttonFileOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonFileOpen.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonFileOpen.Location = new System.Drawing.Point(6, 115);
        this.buttonFileOpen.Name = ResourceStrings.GetString(-2104251311);
        this.buttonFileOpen.Size = new System.Drawing.Size(105, 30);
        this.buttonFileOpen.TabIndex = 340;
        this.buttonFileOpen.Text = ResourceStrings.GetString(-2104239896);
        this.buttonFileOpen.UseVisualStyleBackColor = false;
        this.buttonFileOpen.Click += new System.EventHandler(this.OnRemoveAttachmentClick);
        // 
        // appointmentFilesGrid
        // 
        this.appointmentFilesGrid.AllowUserToAddRows = false;
        this.appointmentFilesGrid.AllowUserToDeleteRows = false;
        this.appointmentFilesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.appointmentFilesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.appointmentFilesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.appointmentFilesColumn18,
            this.appointmentFilesColumn19,
            this.appointmentFilesColumn20});
        this.appointmentFilesGrid.Location = new System.Drawing.Point(6, 32);
        this.appointmentFilesGrid.Name = ResourceStrings.GetString(-2104251315);
        this.appointmentFilesGrid.ReadOnly = true;
        this.appointmentFilesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.appointmentFilesGrid.Size = new System.Drawing.Size(390, 80);
        this.appointmentFilesGrid.TabIndex = 320;
        this.appointmentFilesGrid.DoubleClick += new System.EventHandler(this.OnOpenAttachmentDoubleClick);
        // 
        // appointmentFilesColumn18
        // 
        this.appointmentFilesColumn18.DataPropertyName = ResourceStrings.GetString(-2104250972);
        this.appointmentFilesColumn18.HeaderText = ResourceStrings.GetString(-2104250988);
        this.appointmentFilesColumn18.Name = ResourceStrings.GetString(-2104256106);
        this.appointmentFilesColumn18.ReadOnly = true;
        this.appointmentFilesColumn18.Width = 141;
        // 
        // appointmentFilesColumn19
        // 
        this.appointmentFilesColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.appointmentFilesColumn19.DataPropertyName = ResourceStrings.GetString(-2104251004);
        this.appointmentFilesColumn19.HeaderText = ResourceStrings.GetString(-2104250993);
        this.appointmentFilesColumn19.Name = ResourceStrings.GetString(-2104256067);
        this.appointmentFilesColumn19.ReadOnly = true;
        // 
        // appointmentFilesColumn20
        // 
        this.appointmentFilesColumn20.DataPropertyName = ResourceStrings.GetString(-2104244431);
        this.appointmentFilesColumn20.HeaderText = ResourceStrings.GetString(-2104256442);
        this.appointmentFilesColumn20.Name = ResourceStrings.GetString(-2104256442);
        this.appointmentFilesColumn20.ReadOnly = true;
        this.appointmentFilesColumn20.Visible = false;
        // 
        // buttonFileAdd
        // 
        this.buttonFileAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonFileAdd.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonFileAdd.Location = new System.Drawing.Point(116, 115);
        this.buttonFileAdd.Name = ResourceStrings.GetString(-2104250894);
        this.buttonFileAdd.Size = new System.Drawing.Size(105, 30);
        this.buttonFileAdd.TabIndex = 360;
        this.buttonFileAdd.Text = ResourceStrings.GetString(-2104250898);
        this.buttonFileAdd.UseVisualStyleBackColor = false;
        this.buttonFileAdd.Click += new System.EventHandler(this.OnAttachFileClick);
        // 
        // detailsGroupBox
        // 
        this.detailsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.detailsGroupBox.Controls.Add(this.richRemarks);
        this.detailsGroupBox.Controls.Add(this.labelTreatmentGroup);
        this.detailsGroupBox.Controls.Add(this.comboForm);
        this.detailsGroupBox.Controls.Add(this.textQuantity);
        this.detailsGroupBox.Controls.Add(this.labelQuantity);
        this.detailsGroupBox.Controls.Add(this.labelUnit);
        this.detailsGroupBox.Controls.Add(this.labelForm);
        this.detailsGroupBox.Controls.Add(this.comboUnit);
        this.detailsGroupBox.Location = new System.Drawing.Point(11, 167);
        this.detailsGroupBox.Name = ResourceStrings.GetString(-2104250920);
        this.detailsGroupBox.Size = new System.Drawing.Size(436, 150);
        this.detailsGroupBox.TabIndex = 150;
        this.detailsGroupBox.TabStop = false;
        this.detailsGroupBox.Text = ResourceStrings.GetString(-2104253455);
        // 
        // richRemarks
        // 
        this.richRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.richRemarks.Location = new System.Drawing.Point(116, 32);
        this.richRemarks.Name = ResourceStrings.GetString(-2104250929);
        this.richRemarks.Size = new System.Drawing.Size(314, 109);
        this.richRemarks.TabIndex = 230;
        this.richRemarks.Text = "";
        // 
        // labelTreatmentGroup
        // 
        this.labelTreatmentGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.labelTreatmentGroup.AutoSize = true;
        this.labelTreatmentGroup.Location = new System.Drawing.Point(17, 103);
        this.labelTreatmentGroup.Name = ResourceStrings.GetString(-2104251080);
        this.labelTreatmentGroup.Size = new System.Drawing.Size(30, 13);
        this.labelTreatmentGroup.TabIndex = 207;
        this.labelTreatmentGroup.Text = ResourceStrings.GetString(-2104253544);
        // 
        // comboForm
        // 
        this.comboForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.comboForm.FormattingEnabled = true;
        this.comboForm.Items.AddRange(new object[] {
            "",
            ResourceStrings.GetString(-2104251090),
            ResourceStrings.GetString(-2104251117),
            ResourceStrings.GetString(-2104251135),
            ResourceStrings.GetString(-2104251018),
            ResourceStrings.GetString(-2104251014),
            ResourceStrings.GetString(-2104251026),
            ResourceStrings.GetString(-2104251043),
            ResourceStrings.GetString(-2104251069),
            ResourceStrings.GetString(-2104250703)});
        this.comboForm.Location = new System.Drawing.Point(20, 120);
        this.comboForm.Name = ResourceStrings.GetString(-2104250715);
        this.comboForm.Size = new System.Drawing.Size(89, 21);
        this.comboForm.TabIndex = 210;
        // 
        // textQuantity
        // 
        this.textQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.textQuantity.Location = new System.Drawing.Point(20, 38);
        this.textQuantity.Name = ResourceStrings.GetString(-2104250709);
        this.textQuantity.Size = new System.Drawing.Size(90, 20);
        this.textQuantity.TabIndex = 170;
        this.textQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // labelQuantity
        // 
        this.labelQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.labelQuantity.AutoSize = true;
        this.labelQuantity.Location = new System.Drawing.Point(17, 21);
        this.labelQuantity.Name = ResourceStrings.GetString(-2104237696);
        this.labelQuantity.Size = new System.Drawing.Size(46, 13);
        this.labelQuantity.TabIndex = 205;
        this.labelQuantity.Text = ResourceStrings.GetString(-2104229946);
        // 
        // labelUnit
        // 
        this.labelUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.labelUnit.AutoSize = true;
        this.labelUnit.Location = new System.Drawing.Point(113, 15);
        this.labelUnit.Name = ResourceStrings.GetString(-2104250748);
        this.labelUnit.Size = new System.Drawing.Size(35, 13);
        this.labelUnit.TabIndex = 196;
        this.labelUnit.Text = ResourceStrings.GetString(-2104240630);
        // 
        // labelForm
        // 
        this.labelForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.labelForm.AutoSize = true;
        this.labelForm.Location = new System.Drawing.Point(17, 61);
        this.labelForm.Name = ResourceStrings.GetString(-2104250635);
        this.labelForm.Size = new System.Drawing.Size(81, 13);
        this.labelForm.TabIndex = 204;
        this.labelForm.Text = ResourceStrings.GetString(-2104233669);
        // 
        // comboUnit
        // 
        this.comboUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.comboUnit.FormattingEnabled = true;
        this.comboUnit.Location = new System.Drawing.Point(20, 78);
        this.comboUnit.Name = ResourceStrings.GetString(-2104250644);
        this.comboUnit.Size = new System.Drawing.Size(89, 21);
        this.comboUnit.TabIndex = 190;
        // 
        // buttonAddSubtreatment
        // 
        this.buttonAddSubtreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.buttonAddSubtreatment.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonAddSubtreatment.Location = new System.Drawing.Point(523, 45);
        this.buttonAddSubtreatment.Name = ResourceStrings.GetString(-2104242043);
        this.buttonAddSubtreatment.Size = new System.Drawing.Size(41, 23);
        this.buttonAddSubtreatment.TabIndex = 90;
        this.buttonAddSubtreatment.Text = ResourceStrings.GetString(-2104241931);
        this.buttonAddSubtreatment.UseVisualStyleBackColor = true;
        this.buttonAddSubtreatment.Click += new System.EventHandler(this.OnPickTreatmentClick);
        // 
        // buttonRemoveSubtreatment
        // 
        this.buttonRemoveSubtreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonRemoveSubtreatment.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonRemoveSubtreatment.Location = new System.Drawing.Point(861, 287);
        this.buttonRemoveSubtreatment.Name = ResourceStrings.GetString(-2104250661);
        this.buttonRemoveSubtreatment.Size = new System.Drawing.Size(174, 30);
        this.buttonRemoveSubtreatment.TabIndex = 500;
        this.buttonRemoveSubtreatment.Text = ResourceStrings.GetString(-2104253148);
        this.buttonRemoveSubtreatment.UseVisualStyleBackColor = false;
        this.buttonRemoveSubtreatment.Click += new System.EventHandler(this.OnSaveClick);
        // 
        // labelDescription
        // 
        this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.labelDescription.AutoSize = true;
        this.labelDescription.Location = new System.Drawing.Point(9, 69);
        this.labelDescription.Name = ResourceStrings.GetString(-2104250819);
        this.labelDescription.Size = new System.Drawing.Size(60, 13);
        this.labelDescription.TabIndex = 202;
        this.labelDescription.Text = ResourceStrings.GetString(-2104244800);
        // 
        // stageGroupBox
        // 
        this.stageGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.stageGroupBox.Controls.Add(this.radioCompletion);
        this.stageGroupBox.Controls.Add(this.radioContinuation);
        this.stageGroupBox.Controls.Add(this.radioAborting);
        this.stageGroupBox.Controls.Add(this.radioBeginning);
        this.stageGroupBox.Location = new System.Drawing.Point(861, 167);
        this.stageGroupBox.Name = ResourceStrings.GetString(-2104250838);
        this.stageGroupBox.Size = new System.Drawing.Size(174, 116);
        this.stageGroupBox.TabIndex = 400;
        this.stageGroupBox.TabStop = false;
        this.stageGroupBox.Text = ResourceStrings.GetString(-2104250878);
        // 
        // radioCompletion
        // 
        this.radioCompletion.AutoSize = true;
        this.radioCompletion.Location = new System.Drawing.Point(84, 74);
        this.radioCompletion.Name = ResourceStrings.GetString(-2104250765);
        this.radioCompletion.Size = new System.Drawing.Size(77, 17);
        this.radioCompletion.TabIndex = 470;
        this.radioCompletion.TabStop = true;
        this.radioCompletion.Text = ResourceStrings.GetString(-2104254771);
        this.radioCompletion.UseVisualStyleBackColor = true;
        // 
        // radioContinuation
        // 
        this.radioContinuation.AutoSize = true;
        this.radioContinuation.Location = new System.Drawing.Point(84, 39);
        this.radioContinuation.Name = ResourceStrings.GetString(-2104250770);
        this.radioContinuation.Size = new System.Drawing.Size(84, 17);
        this.radioContinuation.TabIndex = 430;
        this.radioContinuation.TabStop = true;
        this.radioContinuation.Text = ResourceStrings.GetString(-2104254914);
        this.radioContinuation.UseVisualStyleBackColor = true;
        // 
        // radioAborting
        // 
        this.radioAborting.AutoSize = true;
        this.radioAborting.Location = new System.Drawing.Point(11, 74);
        this.radioAborting.Name = ResourceStrings.GetString(-2104250789);
        this.radioAborting.Size = new System.Drawing.Size(64, 17);
        this.radioAborting.TabIndex = 450;
        this.radioAborting.TabStop = true;
        this.radioAborting.Text = ResourceStrings.GetString(-2104254737);
        this.radioAborting.UseVisualStyleBackColor = true;
        // 
        // radioBeginning
        // 
        this.radioBeginning.AutoSize = true;
        this.radioBeginning.Location = new System.Drawing.Point(11, 39);
        this.radioBeginning.Name = ResourceStrings.GetString(-2104250444);
        this.radioBeginning.Size = new System.Drawing.Size(72, 17);
        this.radioBeginning.TabIndex = 410;
        this.radioBeginning.TabStop = true;
        this.radioBeginning.Text = ResourceStrings.GetString(-2104253486);
        this.radioBeginning.UseVisualStyleBackColor = true;
        // 
        // labelStage1
        // 
        this.labelStage1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelStage1.AutoSize = true;
        this.labelStage1.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelStage1.Location = new System.Drawing.Point(239, 25);
        this.labelStage1.Name = ResourceStrings.GetString(-2104250458);
        this.labelStage1.Size = new System.Drawing.Size(260, 16);
        this.labelStage1.TabIndex = 180;
        this.labelStage1.Text = ResourceStrings.GetString(-2104250468);
        // 
        // labelStage2
        // 
        this.labelStage2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelStage2.AutoSize = true;
        this.labelStage2.Location = new System.Drawing.Point(570, 29);
        this.labelStage2.Name = ResourceStrings.GetString(-2104250400);
        this.labelStage2.Size = new System.Drawing.Size(33, 13);
        this.labelStage2.TabIndex = 194;
        this.labelStage2.Text = ResourceStrings.GetString(-2104229917);
        // 
        // labelStage3
        // 
        this.labelStage3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelStage3.AutoSize = true;
        this.labelStage3.Location = new System.Drawing.Point(685, 29);
        this.labelStage3.Name = ResourceStrings.GetString(-2104250405);
        this.labelStage3.Size = new System.Drawing.Size(46, 13);
        this.labelStage3.TabIndex = 193;
        this.labelStage3.Text = ResourceStrings.GetString(-2104229946);
        // 
        // textStage1
        // 
        this.textStage1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textStage1.Location = new System.Drawing.Point(776, 46);
        this.textStage1.Name = ResourceStrings.GetString(-2104250567);
        this.textStage1.ReadOnly = true;
        this.textStage1.Size = new System.Drawing.Size(78, 20);
        this.textStage1.TabIndex = 97;
        // 
        // textStage2
        // 
        this.textStage2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textStage2.Font = new System.Drawing.Font(ResourceStrings.GetString(-2104244949), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textStage2.Location = new System.Drawing.Point(241, 45);
        this.textStage2.Name = ResourceStrings.GetString(-2104250607);
        this.textStage2.Size = new System.Drawing.Size(276, 22);
        this.textStage2.TabIndex = 70;
        this.textStage2.TextChanged += new System.EventHandler(this.OnNoOpClick);
        this.textStage2.DoubleClick += new System.EventHandler(this.OnPickTreatmentClick);
        // 
        // labelStage4
        // 
        this.labelStage4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelStage4.AutoSize = true;
        this.labelStage4.Location = new System.Drawing.Point(773, 29);
        this.labelStage4.Name = ResourceStrings.GetString(-2104250614);
        this.labelStage4.Size = new System.Drawing.Size(81, 13);
        this.labelStage4.TabIndex = 191;
        this.labelStage4.Text = ResourceStrings.GetString(-2104233669);
        // 
        // textStage3
        // 
        this.textStage3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textStage3.Location = new System.Drawing.Point(688, 46);
        this.textStage3.Name = ResourceStrings.GetString(-2104250525);
        this.textStage3.ReadOnly = true;
        this.textStage3.Size = new System.Drawing.Size(81, 20);
        this.textStage3.TabIndex = 95;
        // 
        // comboTreatmentGroup
        // 
        this.comboTreatmentGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.comboTreatmentGroup.FormattingEnabled = true;
        this.comboTreatmentGroup.Location = new System.Drawing.Point(11, 45);
        this.comboTreatmentGroup.Name = ResourceStrings.GetString(-2104250560);
        this.comboTreatmentGroup.Size = new System.Drawing.Size(224, 21);
        this.comboTreatmentGroup.TabIndex = 50;
        this.comboTreatmentGroup.SelectedIndexChanged += new System.EventHandler(this.OnTreatmentGroupChanged);
        // 
        // textStage4
        // 
        this.textStage4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.textStage4.Location = new System.Drawing.Point(573, 46);
        this.textStage4.Name = ResourceStrings.GetString(-2104252231);
        this.textStage4.ReadOnly = true;
        this.textStage4.Size = new System.Drawing.Size(109, 20);
        this.textStage4.TabIndex = 93;
        // 
        // labelStage5
        // 
        this.labelStage5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.labelStage5.AutoSize = true;
        this.labelStage5.Location = new System.Drawing.Point(9, 27);
        this.labelStage5.Name = ResourceStrings.GetString(-2104252269);
        this.labelStage5.Size = new System.Drawing.Size(85, 13);
        this.labelStage5.TabIndex = 5;
        this.labelStage5.Text = ResourceStrings.GetString(-2104253839);
        // 
        // AppointmentTreatmentForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1084, 622);
        this.Controls.Add(this.mainTabs);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(-2104244225))));
        this.Name = ResourceStrings.GetString(-2104252277);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(-2104252178);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.mainTabs.ResumeLayout(false);
        this.tabPageTreatments.ResumeLayout(false);
        this.groupBoxClientInfo.ResumeLayout(false);
        this.groupBoxClientInfo.PerformLayout();
        this.groupBoxClient.ResumeLayout(false);
        this.groupBoxNotes.ResumeLayout(false);
        this.groupBoxDates.ResumeLayout(false);
        this.groupBoxDetails2.ResumeLayout(false);
        this.groupBoxDetails2.PerformLayout();
        this.groupBoxDetails3.ResumeLayout(false);
        this.groupBoxDetails3.PerformLayout();
        this.tabPageHistory.ResumeLayout(false);
        this.tabPageHistory.PerformLayout();
        this.groupBoxHistoryDates.ResumeLayout(false);
        this.groupBoxHistoryDates.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).EndInit();
        this.groupBoxHistoryDetails.ResumeLayout(false);
        this.groupBoxHistoryExtra.ResumeLayout(false);
        this.tabPageMeasurements.ResumeLayout(false);
        this.tabPageMeasurements.PerformLayout();
        this.groupBoxMeasurements.ResumeLayout(false);
        this.groupBoxMeasurements.PerformLayout();
        this.groupBoxMeasurementNotes.ResumeLayout(false);
        this.groupBoxMeasurementNotes.PerformLayout();
        this.groupBoxMeasurementValues.ResumeLayout(false);
        this.groupBoxMeasurementValues.PerformLayout();
        this.groupBoxHistoryNotes.ResumeLayout(false);
        this.groupBoxHistoryRemarks.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.measurementsGrid)).EndInit();
        this.tabPageSubtreatments.ResumeLayout(false);
        this.treatmentGroupBox.ResumeLayout(false);
        this.treatmentGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treatmentsGrid)).EndInit();
        this.subtreatmentGroupBox.ResumeLayout(false);
        this.subtreatmentGroupBox.PerformLayout();
        this.groupBoxFiles.ResumeLayout(false);
        this.groupBoxFiles.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.appointmentFilesGrid)).EndInit();
        this.detailsGroupBox.ResumeLayout(false);
        this.detailsGroupBox.PerformLayout();
        this.stageGroupBox.ResumeLayout(false);
        this.stageGroupBox.PerformLayout();
        this.ResumeLayout(false);
    }
}
