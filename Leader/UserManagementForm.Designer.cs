using System.Drawing;
using System.Windows.Forms;

partial class UserManagementForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserManagementForm));
        this.gv_Users = new DataGridView();
        this.Cmb_group = new ComboBox();
        this.Cmb_status = new ComboBox();
        this.lbl_group = new Label();
        this.lbl_status = new Label();
        this.Btn_Done = new Button();
        this.Btn_close = new Button();
        this.Btn_add = new Button();
        this.Btn_delete = new Button();
        this.Btn_modify = new Button();
        this.col_Field1 = new DataGridViewTextBoxColumn();
        this.col_Field2 = new DataGridViewTextBoxColumn();
        this.col_Active = new DataGridViewCheckBoxColumn();
        this.col_Field3 = new DataGridViewTextBoxColumn();
        this.col_Group = new DataGridViewTextBoxColumn();
        this.col_Field4 = new DataGridViewTextBoxColumn();
        this.col_Id = new DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.gv_Users)).BeginInit();
        this.SuspendLayout();
        // 
        // gv_Users
        // 
        this.gv_Users.AllowUserToAddRows = false;
        this.gv_Users.AllowUserToDeleteRows = false;
        dataGridViewCellStyle1.BackColor = SystemColors.GradientInactiveCaption;
        this.gv_Users.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.gv_Users.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.gv_Users.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.gv_Users.BackgroundColor = SystemColors.GradientInactiveCaption;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = SystemColors.GradientInactiveCaption;
        dataGridViewCellStyle2.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
        this.gv_Users.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        this.gv_Users.Columns.AddRange(new DataGridViewColumn[] {
            this.col_Field1,
            this.col_Field2,
            this.col_Active,
            this.col_Field3,
            this.col_Group,
            this.col_Field4,
            this.col_Id});
        this.gv_Users.GridColor = SystemColors.GradientActiveCaption;
        this.gv_Users.Location = new Point(29, 77);
        this.gv_Users.Name = ResourceStrings.cwp(-2104246009);
        this.gv_Users.ReadOnly = true;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = SystemColors.GradientInactiveCaption;
        dataGridViewCellStyle3.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        this.gv_Users.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        dataGridViewCellStyle4.BackColor = Color.White;
        this.gv_Users.RowsDefaultCellStyle = dataGridViewCellStyle4;
        this.gv_Users.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.gv_Users.Size = new Size(804, 338);
        this.gv_Users.StandardTab = true;
        this.gv_Users.TabIndex = 50;
        this.gv_Users.DoubleClick += new System.EventHandler(this.gv_Users_DoubleClick);
        // 
        // Cmb_group
        // 
        this.Cmb_group.DropDownStyle = ComboBoxStyle.DropDownList;
        this.Cmb_group.FormattingEnabled = true;
        this.Cmb_group.Location = new Point(28, 46);
        this.Cmb_group.Name = ResourceStrings.cwp(-2104230460);
        this.Cmb_group.Size = new Size(243, 21);
        this.Cmb_group.TabIndex = 30;
        this.Cmb_group.SelectedIndexChanged += new System.EventHandler(this.Cmb_group_SelectedIndexChanged);
        // 
        // Cmb_status
        // 
        this.Cmb_status.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.Cmb_status.DropDownStyle = ComboBoxStyle.DropDownList;
        this.Cmb_status.FormattingEnabled = true;
        this.Cmb_status.Items.AddRange(new object[] {
            ResourceStrings.cwp(-2104244436),
            ResourceStrings.cwp(-2104244463)});
        this.Cmb_status.Location = new Point(668, 46);
        this.Cmb_status.Name = ResourceStrings.cwp(-2104245786);
        this.Cmb_status.Size = new Size(165, 21);
        this.Cmb_status.TabIndex = 40;
        this.Cmb_status.SelectedIndexChanged += new System.EventHandler(this.Cmb_status_SelectedIndexChanged);
        // 
        // lbl_group
        // 
        this.lbl_group.AutoSize = true;
        this.lbl_group.Location = new Point(25, 29);
        this.lbl_group.Name = ResourceStrings.cwp(-2104230453);
        this.lbl_group.Size = new Size(36, 13);
        this.lbl_group.TabIndex = 26;
        this.lbl_group.Text = ResourceStrings.cwp(-2104233159);
        // 
        // lbl_status
        // 
        this.lbl_status.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lbl_status.AutoSize = true;
        this.lbl_status.Location = new Point(665, 29);
        this.lbl_status.Name = ResourceStrings.cwp(-2104245883);
        this.lbl_status.Size = new Size(41, 13);
        this.lbl_status.TabIndex = 27;
        this.lbl_status.Text = ResourceStrings.cwp(-2104245769);
        // 
        // Btn_Done
        // 
        this.Btn_Done.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.Btn_Done.BackColor = SystemColors.GradientInactiveCaption;
        this.Btn_Done.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.Btn_Done.Location = new Point(624, 422);
        this.Btn_Done.Name = ResourceStrings.cwp(-2104245982);
        this.Btn_Done.Size = new Size(104, 34);
        this.Btn_Done.TabIndex = 90;
        this.Btn_Done.Text = ResourceStrings.cwp(-2104245994);
        this.Btn_Done.UseVisualStyleBackColor = false;
        this.Btn_Done.Click += new System.EventHandler(this.Btn_done_Click);
        // 
        // Btn_close
        // 
        this.Btn_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.Btn_close.BackColor = SystemColors.GradientInactiveCaption;
        this.Btn_close.DialogResult = DialogResult.Cancel;
        this.Btn_close.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.Btn_close.Location = new Point(729, 422);
        this.Btn_close.Name = ResourceStrings.cwp(-2104246007);
        this.Btn_close.Size = new Size(104, 34);
        this.Btn_close.TabIndex = 100;
        this.Btn_close.Text = ResourceStrings.cwp(-2104245895);
        this.Btn_close.UseVisualStyleBackColor = false;
        this.Btn_close.Click += new System.EventHandler(this.Btn_close_Click);
        // 
        // Btn_add
        // 
        this.Btn_add.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.Btn_add.BackColor = SystemColors.GradientInactiveCaption;
        this.Btn_add.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.Btn_add.Location = new Point(29, 422);
        this.Btn_add.Name = ResourceStrings.cwp(-2104245932);
        this.Btn_add.Size = new Size(103, 34);
        this.Btn_add.TabIndex = 60;
        this.Btn_add.Text = ResourceStrings.cwp(-2104230598);
        this.Btn_add.UseVisualStyleBackColor = false;
        this.Btn_add.Click += new System.EventHandler(this.Btn_add_Click);
        // 
        // Btn_delete
        // 
        this.Btn_delete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.Btn_delete.BackColor = SystemColors.GradientInactiveCaption;
        this.Btn_delete.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.Btn_delete.Location = new Point(238, 422);
        this.Btn_delete.Name = ResourceStrings.cwp(-2104245578);
        this.Btn_delete.Size = new Size(104, 34);
        this.Btn_delete.TabIndex = 80;
        this.Btn_delete.Text = ResourceStrings.cwp(-2104245594);
        this.Btn_delete.UseVisualStyleBackColor = false;
        this.Btn_delete.Click += new System.EventHandler(this.Btn_delete_Click);
        // 
        // Btn_modify
        // 
        this.Btn_modify.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.Btn_modify.BackColor = SystemColors.GradientInactiveCaption;
        this.Btn_modify.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.Btn_modify.Location = new Point(133, 422);
        this.Btn_modify.Name = ResourceStrings.cwp(-2104245615);
        this.Btn_modify.Size = new Size(104, 34);
        this.Btn_modify.TabIndex = 70;
        this.Btn_modify.Text = ResourceStrings.cwp(-2104245631);
        this.Btn_modify.UseVisualStyleBackColor = false;
        this.Btn_modify.Click += new System.EventHandler(this.Btn_modify_Click);
        // 
        // col_Field1
        // 
        this.col_Field1.DataPropertyName = ResourceStrings.cwp(-2104230636);
        this.col_Field1.FillWeight = 83.45177F;
        this.col_Field1.HeaderText = ResourceStrings.cwp(-2104240828);
        this.col_Field1.Name = ResourceStrings.cwp(-2104230636);
        this.col_Field1.ReadOnly = true;
        // 
        // col_Field2
        // 
        this.col_Field2.DataPropertyName = ResourceStrings.cwp(-2104230651);
        this.col_Field2.FillWeight = 83.45177F;
        this.col_Field2.HeaderText = ResourceStrings.cwp(-2104243671);
        this.col_Field2.Name = ResourceStrings.cwp(-2104230651);
        this.col_Field2.ReadOnly = true;
        // 
        // col_Active
        // 
        this.col_Active.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        this.col_Active.DataPropertyName = ResourceStrings.cwp(-2104245530);
        this.col_Active.FalseValue = ResourceStrings.cwp(-2104245525);
        this.col_Active.FillWeight = 182.7411F;
        this.col_Active.HeaderText = ResourceStrings.cwp(-2104244436);
        this.col_Active.MinimumWidth = 60;
        this.col_Active.Name = ResourceStrings.cwp(-2104245530);
        this.col_Active.ReadOnly = true;
        this.col_Active.TrueValue = ResourceStrings.cwp(-2104245549);
        this.col_Active.Width = 60;
        // 
        // col_Field3
        // 
        this.col_Field3.DataPropertyName = ResourceStrings.cwp(-2104230539);
        this.col_Field3.FillWeight = 83.45177F;
        this.col_Field3.HeaderText = ResourceStrings.cwp(-2104230555);
        this.col_Field3.Name = ResourceStrings.cwp(-2104230539);
        this.col_Field3.ReadOnly = true;
        // 
        // col_Group
        // 
        this.col_Group.DataPropertyName = ResourceStrings.cwp(-2104233171);
        this.col_Group.FillWeight = 83.45177F;
        this.col_Group.HeaderText = ResourceStrings.cwp(-2104233159);
        this.col_Group.Name = ResourceStrings.cwp(-2104233171);
        this.col_Group.ReadOnly = true;
        // 
        // col_Field4
        // 
        this.col_Field4.DataPropertyName = ResourceStrings.cwp(-2104230572);
        this.col_Field4.FillWeight = 83.45177F;
        this.col_Field4.HeaderText = ResourceStrings.cwp(-2104230759);
        this.col_Field4.Name = ResourceStrings.cwp(-2104230572);
        this.col_Field4.ReadOnly = true;
        // 
        // col_Id
        // 
        this.col_Id.DataPropertyName = ResourceStrings.cwp(-2104244431);
        this.col_Id.HeaderText = ResourceStrings.cwp(-2104245541);
        this.col_Id.Name = ResourceStrings.cwp(-2104244431);
        this.col_Id.ReadOnly = true;
        this.col_Id.Visible = false;
        // 
        // UserManagementForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.GradientInactiveCaption;
        this.ClientSize = new Size(865, 468);
        this.Controls.Add(this.Btn_Done);
        this.Controls.Add(this.Btn_close);
        this.Controls.Add(this.Btn_add);
        this.Controls.Add(this.Btn_delete);
        this.Controls.Add(this.Btn_modify);
        this.Controls.Add(this.lbl_status);
        this.Controls.Add(this.lbl_group);
        this.Controls.Add(this.Cmb_status);
        this.Controls.Add(this.Cmb_group);
        this.Controls.Add(this.gv_Users);
        this.Icon = ((Icon)(resources.GetObject(ResourceStrings.cwp(-2104244225))));
        this.KeyPreview = true;
        this.Name = ResourceStrings.cwp(-2104230579);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.cwp(-2104230212);
        this.Load += new System.EventHandler(this.Frm_user_Load);
        this.KeyDown += new KeyEventHandler(this.Frm_user_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.gv_Users)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private DataGridView gv_Users;
    private ComboBox Cmb_group;
    private ComboBox Cmb_status;
    private Label lbl_group;
    private Label lbl_status;
    private Button Btn_Done;
    private Button Btn_close;
    private Button Btn_add;
    private Button Btn_delete;
    private Button Btn_modify;
    private DataGridViewTextBoxColumn col_Field1;
    private DataGridViewTextBoxColumn col_Field2;
    private DataGridViewCheckBoxColumn col_Active;
    private DataGridViewTextBoxColumn col_Field3;
    private DataGridViewTextBoxColumn col_Group;
    private DataGridViewTextBoxColumn col_Field4;
    private DataGridViewTextBoxColumn col_Id;
}
