partial class AppointmentCheckInForm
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentCheckInForm));
        this.btnCheckin = new System.Windows.Forms.Button();
        this.btnCheckout = new System.Windows.Forms.Button();
        this.dgvTreatment = new System.Windows.Forms.DataGridView();
        this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ColumnMemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dtpCheckInDate = new System.Windows.Forms.DateTimePicker();
        this.tbCheckInTime = new System.Windows.Forms.TextBox();
        this.lblDate = new System.Windows.Forms.Label();
        this.lblTime = new System.Windows.Forms.Label();
        this.btnDelete = new System.Windows.Forms.Button();
        this.btnRefresh = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.lbCountTitle = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.dgvTreatment)).BeginInit();
        this.SuspendLayout();
        // 
        // btnCheckin
        // 
        this.btnCheckin.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.btnCheckin.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.btnCheckin.Enabled = false;
        this.btnCheckin.Font = new System.Drawing.Font(ResourceStrings.cwp(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnCheckin.Location = new System.Drawing.Point(311, 422);
        this.btnCheckin.Name = ResourceStrings.cwp(-2104260048);
        this.btnCheckin.Size = new System.Drawing.Size(106, 30);
        this.btnCheckin.TabIndex = 212;
        this.btnCheckin.Text = ResourceStrings.cwp(-2104256693);
        this.btnCheckin.UseVisualStyleBackColor = false;
        this.btnCheckin.Click += new System.EventHandler(this.btnCheckin_Click);
        // 
        // btnCheckout
        // 
        this.btnCheckout.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.btnCheckout.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.btnCheckout.Enabled = false;
        this.btnCheckout.Font = new System.Drawing.Font(ResourceStrings.cwp(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnCheckout.Location = new System.Drawing.Point(423, 422);
        this.btnCheckout.Name = ResourceStrings.cwp(-2104259882);
        this.btnCheckout.Size = new System.Drawing.Size(106, 30);
        this.btnCheckout.TabIndex = 213;
        this.btnCheckout.Text = ResourceStrings.cwp(-2104256673);
        this.btnCheckout.UseVisualStyleBackColor = false;
        this.btnCheckout.Click += new System.EventHandler(this.btnCheckout_Click);
        // 
        // dgvTreatment
        // 
        this.dgvTreatment.AllowUserToAddRows = false;
        this.dgvTreatment.AllowUserToDeleteRows = false;
        this.dgvTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvTreatment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvTreatment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumn1,
        this.dataGridViewTextBoxColumn2,
        this.dataGridViewTextBoxColumn3,
        this.dataGridViewTextBoxColumn4,
        this.dataGridViewTextBoxColumn5,
        this.dataGridViewTextBoxColumn6,
        this.dataGridViewTextBoxColumn7,
        this.ColumnId,
        this.ColumnMemberID});
        this.dgvTreatment.Location = new System.Drawing.Point(29, 61);
        this.dgvTreatment.Name = ResourceStrings.cwp(-2104258394);
        this.dgvTreatment.ReadOnly = true;
        this.dgvTreatment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvTreatment.Size = new System.Drawing.Size(758, 355);
        this.dgvTreatment.TabIndex = 214;
        // 
        // dataGridViewTextBoxColumn1
        // 
        this.dataGridViewTextBoxColumn1.DataPropertyName = ResourceStrings.cwp(-2104261874);
        this.dataGridViewTextBoxColumn1.HeaderText = ResourceStrings.cwp(-2104258414);
        this.dataGridViewTextBoxColumn1.Name = ResourceStrings.cwp(-2104261874);
        this.dataGridViewTextBoxColumn1.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn2
        // 
        this.dataGridViewTextBoxColumn2.DataPropertyName = ResourceStrings.cwp(-2104261806);
        this.dataGridViewTextBoxColumn2.HeaderText = ResourceStrings.cwp(-2104258424);
        this.dataGridViewTextBoxColumn2.Name = ResourceStrings.cwp(-2104261806);
        this.dataGridViewTextBoxColumn2.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn3
        // 
        this.dataGridViewTextBoxColumn3.DataPropertyName = ResourceStrings.cwp(-2104259418);
        this.dataGridViewTextBoxColumn3.HeaderText = ResourceStrings.cwp(-2104258330);
        this.dataGridViewTextBoxColumn3.Name = ResourceStrings.cwp(-2104259418);
        this.dataGridViewTextBoxColumn3.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn4
        // 
        this.dataGridViewTextBoxColumn4.DataPropertyName = ResourceStrings.cwp(-2104259340);
        this.dataGridViewTextBoxColumn4.HeaderText = ResourceStrings.cwp(-2104258339);
        this.dataGridViewTextBoxColumn4.Name = ResourceStrings.cwp(-2104259340);
        this.dataGridViewTextBoxColumn4.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn5
        // 
        this.dataGridViewTextBoxColumn5.DataPropertyName = ResourceStrings.cwp(-2104239642);
        this.dataGridViewTextBoxColumn5.HeaderText = ResourceStrings.cwp(-2104261646);
        this.dataGridViewTextBoxColumn5.Name = ResourceStrings.cwp(-2104261754);
        this.dataGridViewTextBoxColumn5.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn6
        // 
        this.dataGridViewTextBoxColumn6.DataPropertyName = ResourceStrings.cwp(-2104259570);
        this.dataGridViewTextBoxColumn6.HeaderText = ResourceStrings.cwp(-2104261689);
        this.dataGridViewTextBoxColumn6.Name = ResourceStrings.cwp(-2104261650);
        this.dataGridViewTextBoxColumn6.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn7
        // 
        this.dataGridViewTextBoxColumn7.DataPropertyName = ResourceStrings.cwp(-2104259498);
        this.dataGridViewTextBoxColumn7.HeaderText = ResourceStrings.cwp(-2104261865);
        this.dataGridViewTextBoxColumn7.Name = ResourceStrings.cwp(-2104261832);
        this.dataGridViewTextBoxColumn7.ReadOnly = true;
        // 
        // ColumnId
        // 
        this.ColumnId.DataPropertyName = ResourceStrings.cwp(-2104244431);
        this.ColumnId.HeaderText = ResourceStrings.cwp(-2104245541);
        this.ColumnId.Name = ResourceStrings.cwp(-2104244431);
        this.ColumnId.ReadOnly = true;
        this.ColumnId.Visible = false;
        // 
        // ColumnMemberID
        // 
        this.ColumnMemberID.DataPropertyName = ResourceStrings.cwp(-2104258508);
        this.ColumnMemberID.HeaderText = ResourceStrings.cwp(-2104258508);
        this.ColumnMemberID.Name = ResourceStrings.cwp(-2104258508);
        this.ColumnMemberID.ReadOnly = true;
        this.ColumnMemberID.Visible = false;
        // 
        // dtpCheckInDate
        // 
        this.dtpCheckInDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtpCheckInDate.Location = new System.Drawing.Point(29, 35);
        this.dtpCheckInDate.Name = ResourceStrings.cwp(-2104258543);
        this.dtpCheckInDate.Size = new System.Drawing.Size(200, 20);
        this.dtpCheckInDate.TabIndex = 215;
        // 
        // tbCheckInTime
        // 
        this.tbCheckInTime.Location = new System.Drawing.Point(235, 35);
        this.tbCheckInTime.Name = ResourceStrings.cwp(-2104258553);
        this.tbCheckInTime.Size = new System.Drawing.Size(106, 20);
        this.tbCheckInTime.TabIndex = 216;
        // 
        // lblDate
        // 
        this.lblDate.AutoSize = true;
        this.lblDate.Location = new System.Drawing.Point(26, 18);
        this.lblDate.Name = ResourceStrings.cwp(-2104258444);
        this.lblDate.Size = new System.Drawing.Size(30, 13);
        this.lblDate.TabIndex = 217;
        this.lblDate.Text = ResourceStrings.cwp(-2104241567);
        // 
        // lblTime
        // 
        this.lblTime.AutoSize = true;
        this.lblTime.Location = new System.Drawing.Point(232, 18);
        this.lblTime.Name = ResourceStrings.cwp(-2104258438);
        this.lblTime.Size = new System.Drawing.Size(30, 13);
        this.lblTime.TabIndex = 218;
        this.lblTime.Text = ResourceStrings.cwp(-2104258456);
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnDelete.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.btnDelete.Font = new System.Drawing.Font(ResourceStrings.cwp(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnDelete.Location = new System.Drawing.Point(29, 422);
        this.btnDelete.Name = ResourceStrings.cwp(-2104245578);
        this.btnDelete.Size = new System.Drawing.Size(142, 30);
        this.btnDelete.TabIndex = 220;
        this.btnDelete.Text = ResourceStrings.cwp(-2104258477);
        this.btnDelete.UseVisualStyleBackColor = false;
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnRefresh
        // 
        this.btnRefresh.Location = new System.Drawing.Point(347, 32);
        this.btnRefresh.Name = ResourceStrings.cwp(-2104258487);
        this.btnRefresh.Size = new System.Drawing.Size(130, 23);
        this.btnRefresh.TabIndex = 221;
        this.btnRefresh.Text = ResourceStrings.cwp(-2104258138);
        this.btnRefresh.UseVisualStyleBackColor = true;
        this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Font = new System.Drawing.Font(ResourceStrings.cwp(-2104244949), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnClose.Location = new System.Drawing.Point(645, 422);
        this.btnClose.Name = ResourceStrings.cwp(-2104246007);
        this.btnClose.Size = new System.Drawing.Size(142, 30);
        this.btnClose.TabIndex = 571;
        this.btnClose.Text = ResourceStrings.cwp(-2104245895);
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // lbCountTitle
        // 
        this.lbCountTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbCountTitle.AutoSize = true;
        this.lbCountTitle.Location = new System.Drawing.Point(693, 42);
        this.lbCountTitle.Name = ResourceStrings.cwp(-2104257413);
        this.lbCountTitle.Size = new System.Drawing.Size(38, 13);
        this.lbCountTitle.TabIndex = 572;
        this.lbCountTitle.Text = ResourceStrings.cwp(-2104241612);
        // 
        // AppointmentCheckInForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(817, 464);
        this.Controls.Add(this.lbCountTitle);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnRefresh);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.lblTime);
        this.Controls.Add(this.lblDate);
        this.Controls.Add(this.tbCheckInTime);
        this.Controls.Add(this.dtpCheckInDate);
        this.Controls.Add(this.dgvTreatment);
        this.Controls.Add(this.btnCheckout);
        this.Controls.Add(this.btnCheckin);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.cwp(-2104244225))));
        this.Name = ResourceStrings.cwp(-2104258159);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.cwp(-2104258163);
        this.Load += new System.EventHandler(this.AppointmentCheckInForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgvTreatment)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnCheckin;
    private System.Windows.Forms.Button btnCheckout;
    private System.Windows.Forms.DataGridView dgvTreatment;
    private System.Windows.Forms.DateTimePicker dtpCheckInDate;
    private System.Windows.Forms.TextBox tbCheckInTime;
    private System.Windows.Forms.Label lblDate;
    private System.Windows.Forms.Label lblTime;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Button btnRefresh;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMemberID;
    private System.Windows.Forms.Label lbCountTitle;
}
