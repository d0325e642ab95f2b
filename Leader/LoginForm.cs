/*
 * Collects a login and password, asks UsersBDL.Select for the matching Users record, and closes
 * with DialogResult.OK only when a record comes back; otherwise the form stays open and its title
 * changes. The found user is kept in a static field, so every LoginForm instance reads and writes
 * the same value through GetAuthenticatedUser and SetAuthenticatedUser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.BDL;
using BusinessEntities;

public sealed class LoginForm : Form
{
    /// <summary>
    /// Read only by LoginForm_Load, so SetKeepCredentials must be called before the form is shown
    /// to have any effect.
    /// </summary>
    private bool keepCredentials;

    private IContainer components;

    private Label lblLogin;

    private TextBox txtLoginUserPassword;

    private Label lblPassword;

    private TextBox txtPasswordUserPassword;

    private Button btnOkUserPassword;

    private Button btnCancel;

    public LoginForm()
    {
        this.InitializeComponent();
    }

    private static UsersBDL bDL = new UsersBDL();
    private static Users entity = new Users();

    public Users GetAuthenticatedUser()
    {
        return entity;
    }
  
    public void SetAuthenticatedUser(Users value)
    {
       entity = value;
    }

    public bool GetKeepCredentials()
    {
        return this.keepCredentials;
    }

    public void SetKeepCredentials(bool value)
    {
        this.keepCredentials = value;
    }

    private void btnOkUserPassword_Click(object sender, EventArgs e)
    {
        string login = this.txtLoginUserPassword.Text;
        string password = this.txtPasswordUserPassword.Text;

        // When Select returns null, the static field becomes null too, and GetAuthenticatedUser
        // returns null until the next success or SetAuthenticatedUser call.
        entity = bDL.Select(login, password);

        if (entity != null)
        {
            this.DialogResult = DialogResult.OK;
        }
        else
        {
            this.Text = Global.seventyFiveName;
        }
    }

    private void LoginForm_Load(object sender, EventArgs e)
    {
        if (!this.keepCredentials)
        {
            this.txtLoginUserPassword.Text = Global.thirties1st;
            this.txtPasswordUserPassword.Text = Global.thirties1st;
        }
    }

    private void BtnCancelClick(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
        this.lblLogin = new Label();
        this.txtLoginUserPassword = new TextBox();
        this.lblPassword = new Label();
        this.txtPasswordUserPassword = new TextBox();
        this.btnOkUserPassword = new Button();
        this.btnCancel = new Button();
        this.SuspendLayout();

        this.lblLogin.AutoSize = true;
        this.lblLogin.Location = new Point(48, 22);
        this.lblLogin.Name = "lblLogin";
        this.lblLogin.Size = new Size(58, 13);
        this.lblLogin.TabIndex = 42;
        this.lblLogin.Text = Global.loginLabelText;

        this.txtLoginUserPassword.Location = new Point(51, 39);
        this.txtLoginUserPassword.Name = "txtLoginUserPassword";
        this.txtLoginUserPassword.Size = new Size(181, 20);
        this.txtLoginUserPassword.TabIndex = 43;

        this.lblPassword.AutoSize = true;
        this.lblPassword.Location = new Point(48, 62);
        this.lblPassword.Name = "lblPassword";
        this.lblPassword.Size = new Size(53, 13);
        this.lblPassword.TabIndex = 44;
        this.lblPassword.Text = Global.passwordLabelText;

        this.txtPasswordUserPassword.Location = new Point(51, 79);
        this.txtPasswordUserPassword.Name = "txtPasswordUserPassword";
        this.txtPasswordUserPassword.PasswordChar = '*';
        this.txtPasswordUserPassword.Size = new Size(182, 20);
        this.txtPasswordUserPassword.TabIndex = 45;
        this.txtPasswordUserPassword.UseSystemPasswordChar = true;

        this.btnOkUserPassword.Location = new Point(50, 123);
        this.btnOkUserPassword.Name = "btnOkUserPassword";
        this.btnOkUserPassword.Size = new Size(79, 24);
        this.btnOkUserPassword.TabIndex = 46;
        this.btnOkUserPassword.Text = Global.loginFormText;
        this.btnOkUserPassword.UseVisualStyleBackColor = true;
        this.btnOkUserPassword.Click += new EventHandler(this.btnOkUserPassword_Click);

        this.btnCancel.Location = new Point(153, 123);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new Size(79, 24);
        this.btnCancel.TabIndex = 47;
        this.btnCancel.Text = Global.loginCancelButtonText;
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new EventHandler(this.BtnCancelClick);

        this.AcceptButton = this.btnOkUserPassword;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(279, 186);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOkUserPassword);
        this.Controls.Add(this.lblLogin);
        this.Controls.Add(this.txtLoginUserPassword);
        this.Controls.Add(this.lblPassword);
        this.Controls.Add(this.txtPasswordUserPassword);
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = Global.loginFormName;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = Global.loginFormText;
        this.Load += new EventHandler(this.LoginForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
