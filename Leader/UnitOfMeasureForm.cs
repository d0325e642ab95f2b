/*
 * Fills the fields from the set unit only in edit mode, then on Save copies them back into that
 * same object and inserts or updates it through the business layer. SetIsNew and SetUnitOfMeasure
 * must be called before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;

/// <summary>
/// Adds or edits one unit of measure (name, comment, active), in the shape of PaymentTypeForm.
/// ParametersForm checks the user's rights before it opens this editor.
/// </summary>
public sealed class UnitOfMeasureForm : Form
{
    private Units_of_measureBDL unitsOfMeasureBDL = new Units_of_measureBDL();
    /// <summary>
    /// Starts as an empty record for adding; SetUnitOfMeasure replaces it with the caller's object,
    /// which Save changes in place even when the write then fails.
    /// </summary>
    private Units_of_measure unitOfMeasure = new Units_of_measure();
    private bool isNew;
    private Users user;

    private TextBox txbName;
    private TextBox txbComment;
    private CheckBox chkStatus;
    private Button btnConfig;
    private Button btnCancel;

    public UnitOfMeasureForm()
    {
        this.InitializeComponent();
        ApplicationHelper.ApplyFormTheme(this);
    }

    public void SetUser(Users value)
    {
        this.user = value;
    }

    public void SetIsNew(bool value)
    {
        this.isNew = value;
    }

    public void SetUnitOfMeasure(Units_of_measure value)
    {
        this.unitOfMeasure = value;
    }

    private void UnitOfMeasureForm_Load(object sender, EventArgs e)
    {
        if (!this.isNew)
        {
            this.txbName.Text = this.unitOfMeasure.Name;
            this.txbComment.Text = this.unitOfMeasure.Comment;
            // Any Active value other than 1 leaves the box unchecked.
            this.chkStatus.Checked = this.unitOfMeasure.Active == 1;
        }
    }

    private void btnConfig_Click(object sender, EventArgs e)
    {
        // Only an exactly empty name is refused, and the form stays open.
        if (this.txbName.Text == string.Empty)
        {
            MessageBox.Show("Enter the name of the unit of measure.", PropertyLib._MessageResource.Alert, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        try
        {
            this.unitOfMeasure.Name = this.txbName.Text;
            this.unitOfMeasure.Comment = this.txbComment.Text;
            this.unitOfMeasure.Active = this.chkStatus.Checked ? 1 : 0;
            int result = this.isNew ? this.unitsOfMeasureBDL.Insert(this.unitOfMeasure) : this.unitsOfMeasureBDL.Update(this.unitOfMeasure);
            // A result above -1 closes the dialog with OK; otherwise it stays open with no
            // message.
            if (result > -1)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(PropertyLib._MessageResource.SystemError + ex.Message, PropertyLib._MessageResource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void InitializeComponent()
    {
        Label lblName = new Label { Text = "Name", Location = new Point(36, 33), Size = new Size(100, 23) };
        Label lblComment = new Label { Text = "Comment", Location = new Point(33, 83), AutoSize = true };
        this.txbName = new TextBox { Name = "txbName", Location = new Point(36, 57), Size = new Size(248, 20) };
        this.txbComment = new TextBox { Name = "txbComment", Location = new Point(36, 99), Size = new Size(248, 80), Multiline = true };
        this.chkStatus = new CheckBox { Name = "chkStatus", Text = "Active", Location = new Point(36, 198), AutoSize = true, Checked = true };
        this.btnConfig = new Button { Name = "btnConfig", Text = "Save", Location = new Point(36, 263), Size = new Size(121, 30) };
        this.btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(163, 263), Size = new Size(121, 30), DialogResult = DialogResult.Cancel };
        this.btnConfig.Click += new EventHandler(this.btnConfig_Click);
        this.Controls.AddRange(new Control[] { lblName, this.txbName, lblComment, this.txbComment, this.chkStatus, this.btnConfig, this.btnCancel });
        this.AcceptButton = this.btnConfig;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(332, 335);
        this.Name = "UnitOfMeasureForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Unit of measure";
        this.Load += new EventHandler(this.UnitOfMeasureForm_Load);
    }
}
