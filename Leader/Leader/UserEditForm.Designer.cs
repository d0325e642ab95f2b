using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Leader
{
    partial class UserEditForm
    {
        private IContainer components;

        private Label label1;

        private TextBox tbUserName;

        private Label label2;

        private TextBox tbLastName;

        private TextBox tbFirstName;

        private Label label6;

        private Label lblPassword;

        private TextBox tbPassword;

        private Label label9;

        private ComboBox cbUserGroups;

        private TextBox tbConfirmPassword;

        private Label label5;

        private CheckBox cbActive;

        private Button btnCancel;

        private Button btnSave;

        private TextBox tbIdNo;

        private Label label4;

        private DataGridView dgUserRights;

        private Label label7;

        private Button btnAddUserRight;

        private GroupBox pnlShowAlwaysTrue;

        private GroupBox pnlUserRights;

        private Label label8;

        private TextBox tbUserRightComment;

        private Button btnDeleteUserRightRow;

        private DataGridViewTextBoxColumn name;

        private DataGridViewTextBoxColumn UserRightComment;

        private DataGridViewTextBoxColumn Id;

        private Label label3;

        private ComboBox cbSupervisors;

        public UserEditForm()
        {
            InitializeComponent();
            InitializeObjects();
        }

        private void UserEdit_Load(object sender, System.EventArgs e)
        {
            LoadForm();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserEditForm));
            this.tbUserName = new TextBox();
            this.label1 = new Label();
            this.tbLastName = new TextBox();
            this.label2 = new Label();
            this.tbFirstName = new TextBox();
            this.label6 = new Label();
            this.tbPassword = new TextBox();
            this.lblPassword = new Label();
            this.label5 = new Label();
            this.cbUserGroups = new ComboBox();
            this.tbConfirmPassword = new TextBox();
            this.label4 = new Label();
            this.cbActive = new CheckBox();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.tbIdNo = new TextBox();
            this.label9 = new Label();
            this.dgUserRights = new DataGridView();
            this.btnAddUserRight = new Button();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label3 = new Label();
            this.cbSupervisors = new ComboBox();
            this.pnlShowAlwaysTrue = new GroupBox();
            this.pnlUserRights = new GroupBox();
            this.btnDeleteUserRightRow = new Button();
            this.tbUserRightComment = new TextBox();
            this.name = new DataGridViewTextBoxColumn();
            this.UserRightComment = new DataGridViewTextBoxColumn();
            this.Id = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgUserRights)).BeginInit();
            this.pnlShowAlwaysTrue.SuspendLayout();
            this.pnlUserRights.SuspendLayout();
            this.SuspendLayout();

            this.tbUserName.Location = new Point(172, 31);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new Size(181, 20);
            this.tbUserName.TabIndex = 33;

            this.label1.AutoSize = true;
            this.label1.Location = new Point(110, 34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "شماره موبایل:";

            this.tbLastName.Location = new Point(173, 102);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new Size(181, 20);
            this.tbLastName.TabIndex = 37;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(113, 105);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "نام خانوادگی:";

            this.tbFirstName.Location = new Point(173, 67);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new Size(181, 20);
            this.tbFirstName.TabIndex = 35;

            this.label6.AutoSize = true;
            this.label6.Location = new Point(114, 70);
            this.label6.Name = "label6";
            this.label6.Size = new Size(55, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "نام و نام خانوادگی:";

            this.tbPassword.Location = new Point(173, 137);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new Size(181, 20);
            this.tbPassword.TabIndex = 41;
            this.tbPassword.UseSystemPasswordChar = true;

            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(114, 140);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(53, 13);
            this.lblPassword.TabIndex = 40;
            this.lblPassword.Text = "کد امنیتی:";

            this.label5.AutoSize = true;
            this.label5.Location = new Point(79, 22);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "گروه کاربری";

            this.cbUserGroups.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUserGroups.FormattingEnabled = true;
            this.cbUserGroups.Location = new Point(82, 40);
            this.cbUserGroups.Name = "cbUserGroups";
            this.cbUserGroups.Size = new Size(208, 21);
            this.cbUserGroups.TabIndex = 53;
            this.cbUserGroups.SelectedIndexChanged +=
                this.cbUserGroups_SelectedIndexChanged;

            this.tbConfirmPassword.Location = new Point(173, 172);
            this.tbConfirmPassword.Name = "tbConfirmPassword";
            this.tbConfirmPassword.PasswordChar = '*';
            this.tbConfirmPassword.Size = new Size(180, 20);
            this.tbConfirmPassword.TabIndex = 42;
            this.tbConfirmPassword.UseSystemPasswordChar = true;

            this.label4.AutoSize = true;
            this.label4.Location = new Point(77, 175);
            this.label4.Name = "label4";
            this.label4.Size = new Size(90, 13);
            this.label4.TabIndex = 46;
            this.label4.Text = "شما? شناسنامه:";

            this.cbActive.AutoSize = true;
            this.cbActive.Checked = true;
            this.cbActive.CheckState = CheckState.Checked;
            this.cbActive.Location = new Point(173, 283);
            this.cbActive.Name = "cbActive";
            this.cbActive.Size = new Size(56, 17);
            this.cbActive.TabIndex = 48;
            this.cbActive.Text = "فعال";
            this.cbActive.UseVisualStyleBackColor = true;

            this.btnCancel.BackColor = SystemColors.ActiveCaption;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Markazi Text", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 238);
            this.btnCancel.Location = new Point(768, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(112, 32);
            this.btnCancel.TabIndex = 100;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += this.btnClose_Click;

            this.btnSave.BackColor = SystemColors.ActiveCaption;
            this.btnSave.Font = new Font("Markazi Text", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 238);
            this.btnSave.Location = new Point(359, 324);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(112, 32);
            this.btnSave.TabIndex = 50;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += this.btnSave_Click;

            this.tbIdNo.Location = new Point(173, 206);
            this.tbIdNo.Name = "tbIdNo";
            this.tbIdNo.Size = new Size(180, 20);
            this.tbIdNo.TabIndex = 45;

            this.label9.AutoSize = true;
            this.label9.Location = new Point(88, 209);
            this.label9.Name = "label9";
            this.label9.Size = new Size(79, 13);
            this.label9.TabIndex = 145;
            this.label9.Text = "شماره شناسنامه:";

            this.dgUserRights.AllowUserToAddRows = false;
            this.dgUserRights.AllowUserToDeleteRows = false;
            this.dgUserRights.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgUserRights.Columns.AddRange(this.name,
                this.UserRightComment, this.Id);
            this.dgUserRights.Location = new Point(30, 205);
            this.dgUserRights.Name = "dgUserRights";
            this.dgUserRights.ReadOnly = true;
            this.dgUserRights.SelectionMode =
                DataGridViewSelectionMode.FullRowSelect;
            this.dgUserRights.Size = new Size(311, 113);
            this.dgUserRights.TabIndex = 80;

            this.btnAddUserRight.Font = new Font("Markazi Text", 9.75F,
                FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnAddUserRight.Location = new Point(82, 140);
            this.btnAddUserRight.Name = "btnAddUserRight";
            this.btnAddUserRight.Size = new Size(208, 32);
            this.btnAddUserRight.TabIndex = 70;
            this.btnAddUserRight.Text = "افزودن";
            this.btnAddUserRight.UseVisualStyleBackColor = true;
            this.btnAddUserRight.Click += this.btnAddUserRight_Click;

            this.label7.AutoSize = true;
            this.label7.Location = new Point(27, 189);
            this.label7.Name = "label7";
            this.label7.Size = new Size(75, 13);
            this.label7.TabIndex = 147;
            this.label7.Text = "دسترسیهای کاربر";

            this.label8.AutoSize = true;
            this.label8.Location = new Point(79, 66);
            this.label8.Name = "label8";
            this.label8.Size = new Size(35, 13);
            this.label8.TabIndex = 149;
            this.label8.Text = "توضیحات";

            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 247);
            this.label3.Name = "label3";
            this.label3.Size = new Size(160, 13);
            this.label3.TabIndex = 609;
            this.label3.Text = "نام مسئول مربوطه را وارد نمایید:";

            this.cbSupervisors.FormattingEnabled = true;
            this.cbSupervisors.Location = new Point(173, 244);
            this.cbSupervisors.Name = "cbSupervisors";
            this.cbSupervisors.Size = new Size(181, 21);
            this.cbSupervisors.TabIndex = 47;
            this.cbSupervisors.SelectedIndexChanged +=
                this.cbSupervisors_SelectedIndexChanged;

            this.pnlShowAlwaysTrue.Anchor = AnchorStyles.Top |
                                            AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlShowAlwaysTrue.Controls.Add(this.label3);
            this.pnlShowAlwaysTrue.Controls.Add(this.cbSupervisors);
            this.pnlShowAlwaysTrue.Controls.Add(this.tbConfirmPassword);
            this.pnlShowAlwaysTrue.Controls.Add(this.label6);
            this.pnlShowAlwaysTrue.Controls.Add(this.tbFirstName);
            this.pnlShowAlwaysTrue.Controls.Add(this.label2);
            this.pnlShowAlwaysTrue.Controls.Add(this.btnSave);
            this.pnlShowAlwaysTrue.Controls.Add(this.tbIdNo);
            this.pnlShowAlwaysTrue.Controls.Add(this.tbLastName);
            this.pnlShowAlwaysTrue.Controls.Add(this.label9);
            this.pnlShowAlwaysTrue.Controls.Add(this.label1);
            this.pnlShowAlwaysTrue.Controls.Add(this.tbUserName);
            this.pnlShowAlwaysTrue.Controls.Add(this.lblPassword);
            this.pnlShowAlwaysTrue.Controls.Add(this.cbActive);
            this.pnlShowAlwaysTrue.Controls.Add(this.tbPassword);
            this.pnlShowAlwaysTrue.Controls.Add(this.label4);
            this.pnlShowAlwaysTrue.Location = new Point(24, 20);
            this.pnlShowAlwaysTrue.Name = "pnlShowAlwaysTrue";
            this.pnlShowAlwaysTrue.Size = new Size(489, 378);
            this.pnlShowAlwaysTrue.TabIndex = 149;
            this.pnlShowAlwaysTrue.TabStop = false;
            this.pnlShowAlwaysTrue.Text = "مشخصات کاربر";

            this.pnlUserRights.Anchor = AnchorStyles.Top | AnchorStyles.Bottom |
                                        AnchorStyles.Right;
            this.pnlUserRights.Controls.Add(this.btnDeleteUserRightRow);
            this.pnlUserRights.Controls.Add(this.label8);
            this.pnlUserRights.Controls.Add(this.tbUserRightComment);
            this.pnlUserRights.Controls.Add(this.dgUserRights);
            this.pnlUserRights.Controls.Add(this.label5);
            this.pnlUserRights.Controls.Add(this.btnAddUserRight);
            this.pnlUserRights.Controls.Add(this.cbUserGroups);
            this.pnlUserRights.Controls.Add(this.label7);
            this.pnlUserRights.Location = new Point(519, 20);
            this.pnlUserRights.Name = "pnlUserRights";
            this.pnlUserRights.Size = new Size(361, 378);
            this.pnlUserRights.TabIndex = 150;
            this.pnlUserRights.TabStop = false;
            this.pnlUserRights.Text = "دسترسی ها";

            this.btnDeleteUserRightRow.Font = new Font("Markazi Text", 9.75F,
                FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnDeleteUserRightRow.Location = new Point(30, 324);
            this.btnDeleteUserRightRow.Name = "btnDeleteUserRightRow";
            this.btnDeleteUserRightRow.Size = new Size(311, 32);
            this.btnDeleteUserRightRow.TabIndex = 90;
            this.btnDeleteUserRightRow.Text = "حذف";
            this.btnDeleteUserRightRow.UseVisualStyleBackColor = true;
            this.btnDeleteUserRightRow.Click += this.btnDeleteUserRightRow_Click;

            this.tbUserRightComment.Location = new Point(82, 83);
            this.tbUserRightComment.Multiline = true;
            this.tbUserRightComment.Name = "tbUserRightComment";
            this.tbUserRightComment.Size = new Size(208, 51);
            this.tbUserRightComment.TabIndex = 60;

            this.name.DataPropertyName = "Name";
            this.name.HeaderText = "گروه کاربری";
            this.name.Name = "name";
            this.name.ReadOnly = true;

            this.UserRightComment.DataPropertyName = "Comment";
            this.UserRightComment.HeaderText = "توضیحات";
            this.UserRightComment.Name = "UserRightComment";
            this.UserRightComment.ReadOnly = true;
            this.UserRightComment.Width = 160;

            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;

            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(895, 464);
            this.Controls.Add(this.pnlUserRights);
            this.Controls.Add(this.pnlShowAlwaysTrue);
            this.Controls.Add(this.btnCancel);
            this.Icon =
                (Icon)(resources.GetObject("$this.Icon"));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "UserEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ویرایش کاربر";
            this.Load += this.UserEdit_Load;
            ((ISupportInitialize)(this.dgUserRights)).EndInit();
            this.pnlShowAlwaysTrue.ResumeLayout(false);
            this.pnlShowAlwaysTrue.PerformLayout();
            this.pnlUserRights.ResumeLayout(false);
            this.pnlUserRights.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
