/*
 * Edits one user group record in a dialog. The caller builds the form, sets the insert flag, the
 * record and the enable flag, and then shows it. On Load, an existing record is copied into the
 * controls and their enabled state is applied. Save validates the name, writes the controls back
 * into the record, and inserts or updates it through the business layer, closing with OK on
 * success.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessEntities;
using BLL.BDL;

public sealed class UserGroupForm : Form
{
    #region Properties

    #region object initialization

    User_groupsBDL user_groupBLL;
    User_groups user_groups;
    bool isInsert = false;
    /// <summary>
    /// Passed to setControlState when editing. SetDefault sets it to true, so the inputs stay
    /// enabled unless the caller passes false.
    /// </summary>
    bool otherUserLoggedIn = false;

    public BusinessEntities.User_groups GetUserGroup()
    {
        return this.user_groups;
    }

    public void SetUserGroup(BusinessEntities.User_groups value)
    {
        this.user_groups = value;
    }

    #endregion object initialization

    public bool GetIsNew()
    {
        return isInsert;
    }

    public void SetIsNew(bool value)
    {
        isInsert = value;
    }

    public bool GetEnableControls()
    {
        return this.otherUserLoggedIn;
    }

    public void SetEnableControls(bool value)
    {
        this.otherUserLoggedIn = value;
    }

    #endregion properties

    #region constructor

    public UserGroupForm()
    {
        InitializeComponent();
        SetDefault();
    }

    /// <summary>
    /// Runs from the constructor, so setter calls made afterwards replace these defaults.
    /// </summary>
    private void SetDefault()
    {
        user_groupBLL = new User_groupsBDL();
        user_groups = new User_groups();
        otherUserLoggedIn = true;
    }

    #endregion constructor

    #region methods
    private bool Valid()
    {
        bool valid = false;

        // Only an exactly empty name is rejected; whitespace passes.
        if (itxtUserGroup.Text == string.Empty)
        {
            MessageBox.Show("Invoer is onvolledig!!!", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
            valid = true;

        return valid;
    }

    private void setEntityValues()
    {

        //set the entity object
        user_groups.Name = itxtUserGroup.Text;
        user_groups.Comment = txtComment.Text;
        // Checked is stored as 1 and unchecked as 0.
        user_groups.Active = chkActive.Checked ? 1 : 0;
    }


    private void setControlValues()
    {

        itxtUserGroup.Text = user_groups.Name;
        txtComment.Text = user_groups.Comment;
        // Only a stored Active of 1 checks the box.
        chkActive.Checked = user_groups.Active == 1 ? true : false;
    }

    #endregion methods

    #region Events

    private void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (Valid())
            {
                //collect the entity information from the controls
                setEntityValues();
                if (isInsert)
                {
                    //call business layer
                    int retValue = user_groupBLL.Insert(user_groups);
                    // A result of 0 or more sets DialogResult to OK, which closes the modal form.
                    // A negative result leaves it open with no message.
                    if (retValue > -1)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else if (!isInsert)
                {
                    //call business layer
                    int retValue = user_groupBLL.Update(user_groups);
                    if (retValue > -1)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Exceptions from validation, copying or the business layer are shown with their
            // message alone, and the form stays open.
            MessageBox.Show(ex.Message);
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        Close();
    }

    private void frmUserGroupConfig_Load(object sender, EventArgs e)
    {
        //check weather form opened to edit the information or view only.
        if (!isInsert)
        {
            // In insert mode nothing is loaded, and the controls keep their designer defaults with
            // Actief checked.
            setControlValues();
            setControlState(otherUserLoggedIn);

        }
    }

    //set controle state using this function
    private void setControlState(bool state)
    {
        // Only direct child controls are visited. Buttons are skipped so Opslaan and Annuleren
        // stay clickable.
        for (int i = 0; i < this.Controls.Count; i++)
        {
            // except button other control will disalbe if form open for read only purpose
            if (!(this.Controls[i] is Button))
            {
                this.Controls[i].Enabled = state;
            }
        }
    }
    #endregion Events

    #region Designer

    private System.ComponentModel.IContainer components = null;
    private TextBox txtComment;
    private Label lblComment;
    private Button btnClose;
    private Button btnSave;
    private CheckBox chkActive;
    private TextBox itxtUserGroup;
    private Label lblName;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserGroupForm));
        this.txtComment = new TextBox();
        this.lblComment = new Label();
        this.btnClose = new Button();
        this.btnSave = new Button();
        this.chkActive = new CheckBox();
        this.itxtUserGroup = new TextBox();
        this.lblName = new Label();
        this.SuspendLayout();
        // 
        // txtComment
        // 
        this.txtComment.Location = new Point(37, 105);
        this.txtComment.Multiline = true;
        this.txtComment.Name = "txtComment";
        this.txtComment.Size = new Size(248, 80);
        this.txtComment.TabIndex = 176;
        // 
        // lblComment
        // 
        this.lblComment.AutoSize = true;
        this.lblComment.Location = new Point(34, 89);
        this.lblComment.Name = "lblComment";
        this.lblComment.Size = new Size(35, 13);
        this.lblComment.TabIndex = 175;
        this.lblComment.Text = "Opmerking";
        // 
        // btnClose
        // 
        this.btnClose.BackColor = SystemColors.ActiveCaption;
        this.btnClose.DialogResult = DialogResult.Cancel;
        this.btnClose.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.btnClose.Location = new Point(164, 269);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new Size(121, 30);
        this.btnClose.TabIndex = 174;
        this.btnClose.Text = "Annuleren";
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        // 
        // btnSave
        // 
        this.btnSave.BackColor = SystemColors.ActiveCaption;
        this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.btnSave.Location = new Point(37, 269);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new Size(121, 30);
        this.btnSave.TabIndex = 173;
        this.btnSave.Text = "Opslaan";
        this.btnSave.UseVisualStyleBackColor = false;
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        // 
        // chkActive
        // 
        this.chkActive.AutoSize = true;
        this.chkActive.Checked = true;
        this.chkActive.CheckState = CheckState.Checked;
        this.chkActive.Location = new Point(37, 204);
        this.chkActive.Name = "chkActive";
        this.chkActive.Size = new Size(56, 17);
        this.chkActive.TabIndex = 172;
        this.chkActive.Text = "Actief";
        this.chkActive.UseVisualStyleBackColor = true;
        // 
        // itxtUserGroup
        // 
        this.itxtUserGroup.Location = new Point(37, 63);
        this.itxtUserGroup.Name = "itxtUserGroup";
        this.itxtUserGroup.Size = new Size(248, 20);
        this.itxtUserGroup.TabIndex = 171;
        // 
        // lblName
        // 
        this.lblName.Location = new Point(34, 37);
        this.lblName.Name = "lblName";
        this.lblName.Size = new Size(100, 23);
        this.lblName.TabIndex = 170;
        this.lblName.Text = "Naam";
        this.lblName.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // UserGroupForm
        // 
        this.AcceptButton = this.btnSave;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new Size(318, 338);
        this.Controls.Add(this.txtComment);
        this.Controls.Add(this.lblComment);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.chkActive);
        this.Controls.Add(this.itxtUserGroup);
        this.Controls.Add(this.lblName);
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Name = "UserGroupForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Gebruikersgroep";
        this.Load += new EventHandler(this.frmUserGroupConfig_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion Designer
}
