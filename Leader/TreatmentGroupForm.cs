/*
 * Edits one treatment group record in a dialog. The caller builds the form and then, through the
 * setters, gives it the insert flag, the record, the current user and the enable flag before
 * showing it. On Load, the user is checked against a one-entry group list. An unauthorized user
 * sees a message and the form closes; in edit mode the record is copied into the controls. Save
 * validates the name, copies the controls back into the record, and inserts or updates it through
 * the business layer.
 */
using BusinessEntities;
using BLL.BDL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed class TreatmentGroupForm : Form
{
    #region Properties

    /// <summary>
    /// Business-layer object whose Insert or Update is called with treatment_groups on save.
    /// </summary>
    Treatment_groupsBDL treatment_groupsBDL;
    Treatment_groups treatment_groups;
    /// <summary>
    /// Chooses Insert or Update on save, and whether Load fills the controls; it is false by
    /// default, so the form edits unless the caller says otherwise.
    /// </summary>
    bool IsInsert = false;
    /// <summary>
    /// Passed to setControlState in edit mode: true keeps the input controls enabled, false
    /// disables them.
    /// </summary>
    bool otherUserLoggedIn = false;
    Users CurrentUser = null;
    /// <summary>
    /// Rebuilt on every Load by clearGroupsOfUsers, so earlier contents never carry over.
    /// </summary>
    List<BusinessEntities.User_groups> CurrentUserGroups = null;


    public bool GetIsNew()
    {
        return IsInsert;
    }

    public void SetIsNew(bool value)
    {
        IsInsert = value;
    }

    public Treatment_groups GetTreatmentGroup()
    {
        return this.treatment_groups;
    }

    public void SetTreatmentGroup(Treatment_groups value)
    {
        this.treatment_groups = value;
    }

    public Users GetCurrentUser()
    {
        return this.CurrentUser;
    }

    public void SetCurrentUser(Users value)
    {
        this.CurrentUser = value;
    }

    public bool GetEnableControls()
    {
        return this.otherUserLoggedIn;
    }

    public void SetEnableControls(bool value)
    {
        this.otherUserLoggedIn = value;
    }


    #endregion Properties

    #region constructor
    public TreatmentGroupForm()
    {
        InitializeComponent();
        SetDefault();
    }

    /// <summary>
    /// Runs from the constructor after InitializeComponent, so the caller's later setter calls
    /// replace these defaults. An exception here is only shown in a message box, and the form is
    /// still created.
    /// </summary>
    private void SetDefault()
    {
        try
        {
            treatment_groupsBDL = new Treatment_groupsBDL();
            treatment_groups = new Treatment_groups();
            otherUserLoggedIn = true;
            CurrentUserGroups = new List<BusinessEntities.User_groups>();
            ApplicationHelper.ApplyFormTheme(this);
        }
        catch (Exception er)
        {
            MessageBox.Show("Error :: " + er.Message, "Information!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    #endregion constructor

    #region Methods

    private bool validation()
    {
        bool valid = false;

        // Only an exactly empty name is rejected; a name made of spaces passes.
        if (txtName.Text == string.Empty)
        {
            MessageBox.Show("Uw invoer is onvolledig!!!", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
            valid = true;

        return valid;
    }

    private void setEntityValues()
    {
        try
        {
            //set the entity object
            treatment_groups.Name = txtName.Text;
            treatment_groups.Comment = txtComment.Text;
            // Flags are stored as integers: checked becomes 1, unchecked 0.
            treatment_groups.Active = cbActive.Checked ? 1 : 0;
            treatment_groups.Hide_from_reception = ckbHideFromReception.Checked ? 1 : 0;
        }
        catch (Exception er)
        {
            MessageBox.Show("Error :: " + er.Message, "Information!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void setControlValues()
    {
        try
        {
            txtName.Text = treatment_groups.Name;
            txtComment.Text = treatment_groups.Comment;
            // Only a stored value of 1 checks the box; 0 or any other number leaves it unchecked.
            cbActive.Checked = treatment_groups.Active == 1 ? true : false;
            ckbHideFromReception.Checked = treatment_groups.Hide_from_reception == 1 ? true : false;

        }
        catch (Exception er)
        {
            MessageBox.Show("Error :: " + er.Message, "Information!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void onSaveButtonClicked()
    {
        try
        {
            if (validation())
            {
                int retResult = -1;
                //collect the entity information from the controls
                setEntityValues();

                if (IsInsert)
                {
                    retResult = treatment_groupsBDL.Insert(treatment_groups);
                }
                else
                {
                    retResult = treatment_groupsBDL.Update(treatment_groups);
                }
                // A result of 0 or more counts as success. A negative result leaves the form open
                // with no message.
                if (retResult > -1)
                {
                    // Setting DialogResult on a modal form closes it once this handler returns,
                    // which is after the message box is dismissed.
                    this.DialogResult = DialogResult.OK;
                    MessageBox.Show("Uw incasso services zijn succesvol opgeslagen.", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }
        catch (Exception er)
        {
            MessageBox.Show("Error :: " + er.Message, "Information!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void onCancelButtonClicked()
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void clearGroupsOfUsers()
    {
        try
        {
            // A new list is built on each call, so repeated loads never add the default group
            // twice.
            CurrentUserGroups = new List<BusinessEntities.User_groups>();
            //add only one default group that is allowed to edit
            BusinessEntities.User_groups user_Groups = new BusinessEntities.User_groups();
            user_Groups.Name = "Gebruiker";
            CurrentUserGroups.Add(user_Groups);
        }
        catch (Exception er)
        {
            MessageBox.Show("Error :: " + er.Message, "Information!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void checkUsersGroup()
    {
        try
        {
            //set the user default values before check group
            clearGroupsOfUsers();
            // Depends on CurrentUser having been set by the caller before Load; the required list
            // holds only the single group built above.
            bool authorized = ApplicationHelper.UserHasAnyGroup(CurrentUser, CurrentUserGroups);
            if (!authorized)
            {
                MessageBox.Show("You have no rights to Edit! In Storage configuration.", "Information!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //close this form
                this.Close();
            }
            else if (IsInsert == false)
            {
                // Only an existing record is copied into the controls. In insert mode the controls
                // keep their designer defaults, with Actief checked.
                setControlValues();
                this.setControlState(otherUserLoggedIn);
            }
        }
        catch (Exception er)
        {
            MessageBox.Show("Error :: " + er.Message, "Information!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void setControlState( bool state)
    {
        try
        {
            // Only the form's direct child controls are visited. Buttons are skipped so Save and
            // Cancel stay usable while the inputs are disabled.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // except button other control will disalbe if form open for read only purpose
                if (!(this.Controls[i] is Button))
                {
                    this.Controls[i].Enabled = state;
                }

            }
            

        }
        catch (Exception er)
        {
            MessageBox.Show("Error :: " + er.Message, "Information!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    #endregion Methods

    #region Events

    private void btnSave_Click(object sender, EventArgs e)
    {
        onSaveButtonClicked();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        onCancelButtonClicked();
    }

    /// <summary>
    /// Load runs after the caller's setters, so the insert flag, record and user are read here
    /// rather than in the constructor.
    /// </summary>
    private void frmValueEditor_Load(object sender, EventArgs e)
    {
        //check weather form opened to edit the information or view only.
       checkUsersGroup();
    }

    #endregion Events

    #region Designer

    private System.ComponentModel.IContainer components = null;
    private TextBox txtComment;
    private Label lblComment;
    private Button btnCancel;
    private Button btnSave;
    private CheckBox cbActive;
    private TextBox txtName;
    private Label lblName;
    private CheckBox ckbHideFromReception;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// AcceptButton makes Enter trigger Save. The cancel button is the CancelButton and also
    /// returns DialogResult.Cancel, so Escape closes the dialog.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreatmentGroupForm));
        this.txtComment = new TextBox();
        this.lblComment = new Label();
        this.btnCancel = new Button();
        this.btnSave = new Button();
        this.cbActive = new CheckBox();
        this.txtName = new TextBox();
        this.lblName = new Label();
        this.ckbHideFromReception = new CheckBox();
        this.SuspendLayout();
        // 
        // txtComment
        // 
        this.txtComment.Location = new Point(36, 96);
        this.txtComment.Multiline = true;
        this.txtComment.Name = "txtComment";
        this.txtComment.Size = new Size(454, 80);
        this.txtComment.TabIndex = 162;
        // 
        // lblComment
        // 
        this.lblComment.AutoSize = true;
        this.lblComment.Location = new Point(33, 80);
        this.lblComment.Name = "lblComment";
        this.lblComment.Size = new Size(35, 13);
        this.lblComment.TabIndex = 161;
        this.lblComment.Text = "Opmerking";
        // 
        // btnCancel
        // 
        this.btnCancel.BackColor = SystemColors.ActiveCaption;
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.btnCancel.Location = new Point(369, 314);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new Size(121, 30);
        this.btnCancel.TabIndex = 160;
        this.btnCancel.Text = "Annuleren";
        this.btnCancel.UseVisualStyleBackColor = false;
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // btnSave
        // 
        this.btnSave.BackColor = SystemColors.ActiveCaption;
        this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.btnSave.Location = new Point(36, 314);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new Size(121, 30);
        this.btnSave.TabIndex = 159;
        this.btnSave.Text = "Opslaan";
        this.btnSave.UseVisualStyleBackColor = false;
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        // 
        // cbActive
        // 
        this.cbActive.AutoSize = true;
        this.cbActive.Checked = true;
        this.cbActive.CheckState = CheckState.Checked;
        this.cbActive.Location = new Point(36, 195);
        this.cbActive.Name = "cbActive";
        this.cbActive.Size = new Size(56, 17);
        this.cbActive.TabIndex = 158;
        this.cbActive.Text = "Actief";
        this.cbActive.UseVisualStyleBackColor = true;
        // 
        // txtName
        // 
        this.txtName.Location = new Point(36, 54);
        this.txtName.Name = "txtName";
        this.txtName.Size = new Size(248, 20);
        this.txtName.TabIndex = 157;
        // 
        // lblName
        // 
        this.lblName.Location = new Point(36, 30);
        this.lblName.Name = "lblName";
        this.lblName.Size = new Size(100, 23);
        this.lblName.TabIndex = 156;
        this.lblName.Text = "Naam";
        this.lblName.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // ckbHideFromReception
        // 
        this.ckbHideFromReception.AutoSize = true;
        this.ckbHideFromReception.Location = new Point(36, 223);
        this.ckbHideFromReception.Name = "ckbHideFromReception";
        this.ckbHideFromReception.Size = new Size(454, 30);
        this.ckbHideFromReception.TabIndex = 184;
        this.ckbHideFromReception.Text = "Verbergen voor receptie";
        this.ckbHideFromReception.UseVisualStyleBackColor = true;
        // 
        // TreatmentGroupForm
        // 
        this.AcceptButton = this.btnSave;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(526, 362);
        this.Controls.Add(this.ckbHideFromReception);
        this.Controls.Add(this.txtComment);
        this.Controls.Add(this.lblComment);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.cbActive);
        this.Controls.Add(this.txtName);
        this.Controls.Add(this.lblName);
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Name = "TreatmentGroupForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Behandelgroep";
        this.Load += new EventHandler(this.frmValueEditor_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion Designer
}
