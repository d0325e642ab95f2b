/*
 * Shows a Clients object through reflection and can save it, one grid row per public property,
 * with the property name in the first cell and its value as text in the second. The caller sets
 * the client and the flags through the setters, then calls LoadAndKeepData to build the rows. Save
 * walks the rows back, turns each text into the property's type and passes the object to
 * ClientsBDL.Update.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;

/// <summary>
/// Shows a client's data, one field a row. Its one caller, the treatment details form, opens it
/// read-only; unless it is read-only, Save stores the edited fields.
/// </summary>
public sealed class ClientEditForm : Form
{
    private Clients client;
    private Users user;
    private bool isReadOnly;
    private bool showEditButtons = true;
    private AppointmentFormState state;

    private DataGridView dgvFields;
    private Button btnSave;
    private Button btnClose;

    public ClientEditForm()
    {
        this.InitializeComponent();
        ApplicationHelper.ApplyFormTheme(this);
    }

    public void SetUserClient(Clients value) { this.client = value; }
    public void SetUser(Users value) { this.user = value; }
    public void SetReadOnly(bool value) { this.isReadOnly = value; }
    public void SetVisibility(bool value) { this.showEditButtons = value; }

    /// <summary>
    /// Keeps the caller's state and fills the rows from the client.
    /// </summary>
    public void LoadAndKeepData(AppointmentFormState value)
    {
        this.state = value;
        this.dgvFields.Rows.Clear();
        if (this.client == null)
            return;
        foreach (PropertyInfo property in typeof(Clients).GetProperties())
        {
            // Convert.ToString turns a null property value into an empty string.
            this.dgvFields.Rows.Add(property.Name, Convert.ToString(property.GetValue(this.client, null)));
        }
        this.dgvFields.ReadOnly = this.isReadOnly;
        // The name column always stays read-only, since Save finds each property by the text in
        // that cell.
        this.dgvFields.Columns[0].ReadOnly = true;
        this.btnSave.Visible = this.showEditButtons && !this.isReadOnly;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (DataGridViewRow row in this.dgvFields.Rows)
            {
                PropertyInfo property = typeof(Clients).GetProperty(Convert.ToString(row.Cells[0].Value));
                // Guid and read-only properties keep their loaded values. Text that
                // Convert.ChangeType cannot read, such as an empty cell for an int, throws; the
                // message is shown, and any properties set before the throw stay changed.
                if (property != null && property.CanWrite && property.PropertyType != typeof(Guid))
                    property.SetValue(this.client, Convert.ChangeType(row.Cells[1].Value, property.PropertyType), null);
            }
            new ClientsBDL().Update(this.client);
            this.DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void InitializeComponent()
    {
        this.dgvFields = new DataGridView { Name = "dgvFields", Location = new Point(12, 12), Size = new Size(460, 380), AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        this.dgvFields.Columns.Add("Field", "Field");
        this.dgvFields.Columns.Add("Value", "Value");
        this.btnSave = new Button { Name = "btnSave", Text = "Save", Location = new Point(266, 402), Size = new Size(100, 28) };
        this.btnClose = new Button { Name = "btnClose", Text = ResourceStrings.Cancel, Location = new Point(372, 402), Size = new Size(100, 28), DialogResult = DialogResult.Cancel };
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        this.Controls.AddRange(new Control[] { this.dgvFields, this.btnSave, this.btnClose });
        this.CancelButton = this.btnClose;
        this.ClientSize = new Size(484, 442);
        this.Name = "ClientEditForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Client";
    }
}
