/*
 * Shows units of measure in a read-only grid, filtered by search text and a type choice, and lets
 * the user add, edit, delete or pick one. On Load, the current user must already be set through
 * SetCurrentUser: it is checked against three group names, then SetRights decides which actions
 * are allowed before the grid is first bound. BindGrid reloads the table from Units_of_measureBDL
 * and reapplies the remembered sort. BindSelectedRow copies the selected row's record into entity,
 * which the edit, delete and select actions use. BindCorrectSelectedUnitOfMeasure moves the
 * selection back to that record after a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.BDL;
using BLL.BDLPartial;
using BusinessEntities;
using Utility;

public sealed class ParametersForm : Form
{

    private Units_of_measureBDL bDL;

    private Units_of_measure entity;

    /// <summary>
    /// Type filter passed to the query; RefreshUnitsOfMeasuresList sets it to 2, 1 or 0 from the
    /// combo box text and leaves it unchanged for any other item.
    /// </summary>
    private int typeId;

    /// <summary>
    /// Starts empty and follows every change of the search box.
    /// </summary>
    private string searchString;

    /// <summary>
    /// Remembered sort, reapplied on every reload; the defaults sort by column 0, the name column,
    /// ascending.
    /// </summary>
    private ListSortDirection sortDirection;

    private int sortColumnIndex;

    /// <summary>
    /// False until the first successful BindGrid has loaded entity from the selected row; until
    /// then mouse-ups on the grid load nothing.
    /// </summary>
    private bool bindSelectedRow;

    private Users user;

    /// <summary>
    /// Filled by FillUserGroup and used only to decide whether the form may open at all.
    /// </summary>
    private List<User_groups> userGroupForDemo;

    /// <summary>
    /// The four permission flags start false and SetRights only ever sets them to true; each action
    /// handler refuses with a message while its flag is false.
    /// </summary>
    private bool canEdit;

    private bool canDelete;

    private bool canAdd;

    private bool canSelect;

    private IContainer components;

    private Button btnClearSearch;

    private Label lblType;

    private ComboBox cbUnitsOfMeasuresType;

    private GroupBox gbSearch;

    private TextBox txtSearchUnitsOfMeasure;

    private Label lblSearch;

    private Button btnSelectUnitsOfMeasure;

    private Button btnCancel;

    private Button btnAddUnitsOfMeasure;

    private Button btnDeleteUnitsOfMeasure;

    private Button btnEditUnitsOfMeasure;

    private DataGridView dgvUnitsOfMeasures;

    private DataGridViewTextBoxColumn nameColumn;

    private DataGridViewTextBoxColumn secondColumn;

    private DataGridViewCheckBoxColumn flagColumn;

    private DataGridViewTextBoxColumn idColumn;

    /// <summary>
    /// UserRightsListLoad must follow InitializeComponent because it configures the grid created
    /// there, and it creates bDL, which BindGrid needs on Load.
    /// </summary>
    public ParametersForm()
    {
        this.InitializeComponent();
        this.UserRightsListLoad();
    }

    private void UserRightsListLoad()
    {
        this.entity = new Units_of_measure();
        this.bDL = new Units_of_measureBDL();
        this.searchString = string.Empty;
        this.userGroupForDemo = new List<User_groups>();

        // With generated columns off, only the four designer columns appear, each bound by
        // DataPropertyName; the hidden Id column is what the row lookups read.
        this.dgvUnitsOfMeasures.AutoGenerateColumns = false;
        this.dgvUnitsOfMeasures.MultiSelect = false;
        this.dgvUnitsOfMeasures.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvUnitsOfMeasures.AllowUserToAddRows = false;
        this.dgvUnitsOfMeasures.AllowUserToDeleteRows = false;
        this.dgvUnitsOfMeasures.AllowUserToOrderColumns = false;

        ApplicationHelper.ApplyFormTheme(this);
    }

    public Users GetCurrentUser()
    {
        return this.user;
    }

    public void SetCurrentUser(Users value)
    {
        this.user = value;
    }

    private void BindGrid()
    {
        try
        {
            // Drops the first three characters of the form's Name and lowercases the rest to get
            // the query's entity name, so a Name of "frmAbc" would give "abc". A Name shorter than
            // three characters throws, and the catch shows the error.
            string entityName = this.Name.Substring(3).ToLower();
            this.dgvUnitsOfMeasures.DataSource = this.bDL.SelectAllElementsIntoDataTableBy(entityName, this.searchString, this.typeId);

            // Replacing DataSource loses the grid's sort, so the remembered column and direction
            // are applied again after each reload.
            this.dgvUnitsOfMeasures.Sort(
                this.dgvUnitsOfMeasures.Columns[this.sortColumnIndex],
                this.sortDirection);

            // Runs only on the first successful bind; later reloads leave entity as it is.
            if (!this.bindSelectedRow)
            {
                this.BindSelectedRow();

                this.bindSelectedRow = true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void BindSelectedRow()
    {
        try
        {
            // With no single selected row, entity keeps its previous value.
            if (this.dgvUnitsOfMeasures.SelectedRows.Count == 1)
            {
                int id = Convert.ToInt32(this.dgvUnitsOfMeasures.CurrentRow.Cells["Id"].Value);
                this.entity = this.bDL.Select(id);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void RefreshUnitsOfMeasuresList()
    {
        try
        {
            // The combo box holds these three items in this order, so index 0 gives typeId 2,
            // index 1 gives 1 and index 2 gives 0. A null SelectedItem throws and lands in the
            // catch.
            switch (this.cbUnitsOfMeasuresType.SelectedItem.ToString())
            {
                case Global.twentyNine17char:
                    this.typeId = 2;
                    break;
                case Global.threeElevens1:
                    this.typeId = 1;
                    break;
                case Global.sixTwelves4:
                    this.typeId = 0;
                    break;
                default:
                    break;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnAddUnitsOfMeasure_Click(object sender, EventArgs e)
    {
        try
        {
            if (!this.canAdd)
            {
                MessageBox.Show(Global.eightyTwo3, Global.eightyTwo4, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The dialog is modal; the grid reloads only after it closes, whatever its result.
            UnitOfMeasureForm unitOfMeasureForm = new UnitOfMeasureForm();
            unitOfMeasureForm.SetUser(this.user);
            unitOfMeasureForm.SetIsNew(true);
            unitOfMeasureForm.ShowDialog();

            this.BindGrid();
            // The add dialog is not given entity here, so this reselects the record that was
            // current before adding.
            this.BindCorrectSelectedUnitOfMeasure();
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnEditUnitsOfMeasure_Click(object sender, EventArgs e)
    {
        try
        {
            if (!this.canEdit)
            {
                MessageBox.Show(Global.eightyTwo3, Global.eightyTwo4, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Refreshes entity from the selected row so the dialog gets the current record.
            this.BindSelectedRow();

            UnitOfMeasureForm unitOfMeasureForm = new UnitOfMeasureForm();
            unitOfMeasureForm.SetUser(this.user);
            unitOfMeasureForm.SetIsNew(false);
            unitOfMeasureForm.SetUnitOfMeasure(this.entity);
            unitOfMeasureForm.ShowDialog();

            this.BindGrid();
            this.BindCorrectSelectedUnitOfMeasure();
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnDeleteUnitsOfMeasure_Click(object sender, EventArgs e)
    {
        try
        {
            if (!this.canDelete)
            {
                MessageBox.Show(
                    Global.eightyTwo3,
                    Global.eightyTwo4,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // Acts only when exactly one row is selected; otherwise nothing happens.
            if (this.dgvUnitsOfMeasures.SelectedRows.Count == 1)
            {
                this.BindSelectedRow();

                string createdObjectInfo = this.entity.Name + Global.fiveQuestions4;

                DialogResult result = MessageBox.Show(
                    Global.eightyTwo1 + createdObjectInfo,
                    Global.twentyNine15,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    Units_of_measureBDL uomBDL = new Units_of_measureBDL();
                    // Deletes only when the usage count is zero; a record still in use gets an
                    // information message and stays.
                    int count = uomBDL.GetCountOfUsedUOM(this.entity.Id);

                    if (count == 0)
                    {
                        this.bDL.Delete(this.entity.Id);
                        this.BindGrid();
                    }
                    else
                    {
                        MessageBox.Show(
                            Global.five5,
                            Global.eightyTwo4,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
            }
        }
        catch (SQLiteException ex)
        {
            string message = string.Empty;

            // Error code 19 gets its own fixed message; any other SQLite error shows the driver's
            // text without the generic prefix used below.
            if (ex.ErrorCode == 19)
            {
                message = Global.twentyNine16;
            }
            else
            {
                message = ex.Message;
            }

            MessageBox.Show(message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnOkUnitsOfMeasure_Click(object sender, EventArgs e)
    {
        if (!this.canSelect)
        {
            MessageBox.Show(Global.eightyTwo3, Global.eightyTwo4, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Reloads entity from the selected row just before closing with OK, so the form ends up
        // holding the record the user picked.
        this.BindSelectedRow();
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void FillUserGroup()
    {
        this.userGroupForDemo = new List<User_groups>();
        User_groups userGroup1 = new User_groups();
        User_groups userGroup2 = new User_groups();
        User_groups userGroup3 = new User_groups();

        userGroup1.Name = Global.eightiesOfTheLast2;
        this.userGroupForDemo.Add(userGroup1);

        userGroup2.Name = Global.eightyTwo5;
        this.userGroupForDemo.Add(userGroup2);

        userGroup3.Name = Global.nineties9th;
        this.userGroupForDemo.Add(userGroup3);
    }

    private void SetRights()
    {
        // A null group list skips every change: the buttons keep their designer state (enabled)
        // while all the flags stay false, so clicks still end in the refusal message.
        List<User_groups> userGroups = ApplicationHelper.GetUserGroups(this.user);

        if (userGroups != null)
        {
            // All five buttons, Cancel included, start disabled, and each matching group turns
            // back on only what it grants.
            this.btnAddUnitsOfMeasure.Enabled = false;
            this.btnEditUnitsOfMeasure.Enabled = false;
            this.btnDeleteUnitsOfMeasure.Enabled = false;
            this.btnSelectUnitsOfMeasure.Enabled = false;
            this.btnCancel.Enabled = false;

            foreach (User_groups userGroup in userGroups)
            {
                if (userGroup.Name == GroupNames.FullAccessGroupName)
                {
                    this.btnAddUnitsOfMeasure.Enabled = true;
                    this.btnEditUnitsOfMeasure.Enabled = true;
                    this.btnDeleteUnitsOfMeasure.Enabled = true;
                    this.btnSelectUnitsOfMeasure.Enabled = true;
                    this.btnCancel.Enabled = true;

                    this.canEdit = true;
                    this.canDelete = true;
                    this.canAdd = true;
                    this.canSelect = true;

                    // Full access grants everything, so the loop stops; the two partial groups
                    // grant only selecting and cancelling.
                    break;
                }

                if (userGroup.Name == GroupNames.FirstPartialGroupName)
                {
                    this.btnSelectUnitsOfMeasure.Enabled = true;
                    this.btnCancel.Enabled = true;

                    this.canSelect = true;
                }
                else if (userGroup.Name == GroupNames.SecondPartialGroupName)
                {
                    this.btnSelectUnitsOfMeasure.Enabled = true;
                    this.btnCancel.Enabled = true;

                    this.canSelect = true;
                }

            }
        }
    }

    private void ParametersForm_Load(object sender, EventArgs e)
    {
        try
        {
            // The list must be filled before the check; a user in none of the three groups gets a
            // message and the form closes.
            this.FillUserGroup();
            bool canEnter = ApplicationHelper.UserHasAnyGroup(this.user, this.userGroupForDemo);

            if (!canEnter)
            {
                MessageBox.Show(
                    Global.eightyTwo2,
                    Global.eightyTwo4,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                this.SetRights();
                // Changing the index from -1 to 0 raises SelectedIndexChanged, which sets typeId
                // and binds the grid; the next line binds it once more.
                this.cbUnitsOfMeasuresType.SelectedIndex = 0;
                this.BindGrid();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void BindCorrectSelectedUnitOfMeasure()
    {
        try
        {
            int selectedIndex = 0;
            bool unitOfMeasureFounded = false;

            // Linear scan for the row whose Id equals entity.Id; for rows with Ids 7, 3 and 9 and
            // entity.Id 3, the result is index 1. If no row matches, the selection is left as it
            // is.
            for (int i = 0; i < this.dgvUnitsOfMeasures.Rows.Count; i++)
            {
                int id = Convert.ToInt32(this.dgvUnitsOfMeasures.Rows[i].Cells["Id"].Value);

                if (id == this.entity.Id)
                {
                    selectedIndex = i;
                    unitOfMeasureFounded = true;
                    break;
                }
            }

            if (unitOfMeasureFounded)
            {
                // Moving the current cell also moves CurrentRow, which BindSelectedRow reads.
                this.dgvUnitsOfMeasures.CurrentCell =
                this.dgvUnitsOfMeasures.Rows[selectedIndex].Cells[this.sortColumnIndex];

                this.dgvUnitsOfMeasures.Rows[selectedIndex].Selected = true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void TxtSearchUnitsOfMeasureTextChanged(object sender, EventArgs e)
    {
        // Each change queries the database again; clearing by button or F1 also comes through
        // here.
        this.searchString = this.txtSearchUnitsOfMeasure.Text;
        this.BindGrid();
    }

    private void CbUnitsOfMeasuresTypeSelectedIndexChanged(object sender, EventArgs e)
    {
        this.RefreshUnitsOfMeasuresList();
        this.BindGrid();
    }

    private void DgvUnitsOfMeasuresColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        try
        {
            // Only records the column and flips the remembered direction, whichever column was
            // clicked; the stored values take effect at the next BindGrid.
            this.sortColumnIndex = e.ColumnIndex;

            if (this.sortDirection == ListSortDirection.Descending)
            {
                this.sortDirection = ListSortDirection.Ascending;
            }
            else
            {
                this.sortDirection = ListSortDirection.Descending;
            }

            this.BindCorrectSelectedUnitOfMeasure();
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void DgvUnitsOfMeasuresMouseUp(object sender, MouseEventArgs e)
    {
        this.BindSelected();
    }

    private void BindSelected()
    {
        // Ignored until the first BindGrid has set bindSelectedRow.
        if (this.bindSelectedRow)
        {
            this.BindSelectedRow();
        }
    }

    private void DgvUnitsOfMeasuresDoubleClick(object sender, EventArgs e)
    {
        this.btnOkUnitsOfMeasure_Click(sender, e);
    }

    private void BtnSelectUnitsOfMeasureClick(object sender, EventArgs e)
    {
        this.btnOkUnitsOfMeasure_Click(sender, e);
    }

    private void BtnEditUnitsOfMeasureClick(object sender, EventArgs e)
    {
        this.btnEditUnitsOfMeasure_Click(sender, e);
    }

    private void BtnAddUnitsOfMeasureClick(object sender, EventArgs e)
    {
        this.btnAddUnitsOfMeasure_Click(sender, e);
    }

    private void BtnDeleteUnitsOfMeasureClick(object sender, EventArgs e)
    {
        this.btnDeleteUnitsOfMeasure_Click(sender, e);
    }

    private void BtnCancelClick(object sender, EventArgs e)
    {
        this.Close();
    }

    private void BtnClearSearchClick(object sender, EventArgs e)
    {
        this.txtSearchUnitsOfMeasure.Text = string.Empty;
    }

    /// <summary>
    /// KeyPreview makes the form see these keys before the focused control. Delete is skipped while
    /// the search box has focus so editing the search text never deletes a record. Enter is marked
    /// handled before the select action runs.
    /// </summary>
    private void ParametersForm_KeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            if (e.KeyCode == Keys.F1)
            {
               this.txtSearchUnitsOfMeasure.Text = string.Empty;
            }

            if (e.KeyCode == Keys.F3)
            {
                this.btnAddUnitsOfMeasure_Click(sender, e);
            }

            if (e.KeyCode == Keys.F5)
            {
                this.btnEditUnitsOfMeasure_Click(sender, e);
            }

            if (e.KeyCode == Keys.Delete && !this.txtSearchUnitsOfMeasure.Focused)
            {
                this.btnDeleteUnitsOfMeasure_Click(sender, e);
            }

            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.btnOkUnitsOfMeasure_Click(sender, e);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Global.sixQuestions1 + ex.Message, Global.fourMessages2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ParametersForm));
        this.btnClearSearch = new Button();
        this.lblType = new Label();
        this.cbUnitsOfMeasuresType = new ComboBox();
        this.gbSearch = new GroupBox();
        this.txtSearchUnitsOfMeasure = new TextBox();
        this.lblSearch = new Label();
        this.btnSelectUnitsOfMeasure = new Button();
        this.btnCancel = new Button();
        this.btnAddUnitsOfMeasure = new Button();
        this.btnDeleteUnitsOfMeasure = new Button();
        this.btnEditUnitsOfMeasure = new Button();
        this.dgvUnitsOfMeasures = new DataGridView();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.secondColumn = new DataGridViewTextBoxColumn();
        this.flagColumn = new DataGridViewCheckBoxColumn();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.gbSearch.SuspendLayout();
        ((ISupportInitialize)this.dgvUnitsOfMeasures).BeginInit();
        this.SuspendLayout();

        this.btnClearSearch.Anchor = AnchorStyles.Left;
        this.btnClearSearch.Location = new Point(261, 24);
        this.btnClearSearch.Name = "btnClearSearch";
        this.btnClearSearch.Size = new Size(76, 23);
        this.btnClearSearch.TabIndex = 35;
        this.btnClearSearch.Text = Global.clearSearchText;
        this.btnClearSearch.UseVisualStyleBackColor = true;
        this.btnClearSearch.Click += new EventHandler(this.BtnClearSearchClick);

        this.lblType.Anchor = AnchorStyles.Left;
        this.lblType.AutoSize = true;
        this.lblType.Location = new Point(356, 29);
        this.lblType.Name = "lblType";
        this.lblType.Size = new Size(41, 13);
        this.lblType.TabIndex = 29;
        this.lblType.Text = Global.typeLabelText;

        this.cbUnitsOfMeasuresType.Anchor = AnchorStyles.Left;
        this.cbUnitsOfMeasuresType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbUnitsOfMeasuresType.FormattingEnabled = true;
        this.cbUnitsOfMeasuresType.Items.AddRange(new object[]
        {
            Global.twentyNine17char,
            Global.threeElevens1,
            Global.sixTwelves4
        });
        this.cbUnitsOfMeasuresType.Location = new Point(403, 26);
        this.cbUnitsOfMeasuresType.Name = "cbUnitsOfMeasuresType";
        this.cbUnitsOfMeasuresType.Size = new Size(100, 21);
        this.cbUnitsOfMeasuresType.TabIndex = 40;
        this.cbUnitsOfMeasuresType.SelectedIndexChanged += new EventHandler(this.CbUnitsOfMeasuresTypeSelectedIndexChanged);

        this.gbSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.gbSearch.Controls.Add(this.btnClearSearch);
        this.gbSearch.Controls.Add(this.lblType);
        this.gbSearch.Controls.Add(this.cbUnitsOfMeasuresType);
        this.gbSearch.Controls.Add(this.txtSearchUnitsOfMeasure);
        this.gbSearch.Controls.Add(this.lblSearch);
        this.gbSearch.Location = new Point(30, 20);
        this.gbSearch.Name = "gbSearch";
        this.gbSearch.Size = new Size(523, 61);
        this.gbSearch.TabIndex = 101;
        this.gbSearch.TabStop = false;
        this.gbSearch.Text = Global.searchGroupText;

        this.txtSearchUnitsOfMeasure.Anchor = AnchorStyles.Left;
        this.txtSearchUnitsOfMeasure.Location = new Point(53, 26);
        this.txtSearchUnitsOfMeasure.Name = "txtSearchUnitsOfMeasure";
        this.txtSearchUnitsOfMeasure.Size = new Size(202, 20);
        this.txtSearchUnitsOfMeasure.TabIndex = 30;
        this.txtSearchUnitsOfMeasure.TextChanged += new EventHandler(this.TxtSearchUnitsOfMeasureTextChanged);

        this.lblSearch.Anchor = AnchorStyles.Left;
        this.lblSearch.Location = new Point(5, 24);
        this.lblSearch.Name = "lblSearch";
        this.lblSearch.Size = new Size(42, 23);
        this.lblSearch.TabIndex = 15;
        this.lblSearch.Text = Global.nameHeaderText;
        this.lblSearch.TextAlign = ContentAlignment.MiddleLeft;

        this.btnSelectUnitsOfMeasure.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnSelectUnitsOfMeasure.BackColor = SystemColors.ActiveCaption;
        this.btnSelectUnitsOfMeasure.Font = new Font(Global.buttonFontName, 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        this.btnSelectUnitsOfMeasure.Location = new Point(344, 403);
        this.btnSelectUnitsOfMeasure.Name = "btnSelectUnitsOfMeasure";
        this.btnSelectUnitsOfMeasure.Size = new Size(104, 34);
        this.btnSelectUnitsOfMeasure.TabIndex = 90;
        this.btnSelectUnitsOfMeasure.Text = Global.selectButtonText;
        this.btnSelectUnitsOfMeasure.UseVisualStyleBackColor = false;
        this.btnSelectUnitsOfMeasure.Click += new EventHandler(this.BtnSelectUnitsOfMeasureClick);

        this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnCancel.BackColor = SystemColors.ActiveCaption;
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Font = new Font(Global.buttonFontName, 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        this.btnCancel.Location = new Point(449, 403);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new Size(104, 34);
        this.btnCancel.TabIndex = 100;
        this.btnCancel.Text = Global.cancelButtonText;
        this.btnCancel.UseVisualStyleBackColor = false;
        this.btnCancel.Click += new EventHandler(this.BtnCancelClick);

        this.btnAddUnitsOfMeasure.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnAddUnitsOfMeasure.BackColor = SystemColors.ActiveCaption;
        this.btnAddUnitsOfMeasure.Font = new Font(Global.buttonFontName, 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        this.btnAddUnitsOfMeasure.Location = new Point(30, 403);
        this.btnAddUnitsOfMeasure.Name = "btnAddUnitsOfMeasure";
        this.btnAddUnitsOfMeasure.Size = new Size(103, 34);
        this.btnAddUnitsOfMeasure.TabIndex = 60;
        this.btnAddUnitsOfMeasure.Text = Global.addButtonText;
        this.btnAddUnitsOfMeasure.UseVisualStyleBackColor = false;
        this.btnAddUnitsOfMeasure.Click += new EventHandler(this.BtnAddUnitsOfMeasureClick);

        this.btnDeleteUnitsOfMeasure.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnDeleteUnitsOfMeasure.BackColor = SystemColors.ActiveCaption;
        this.btnDeleteUnitsOfMeasure.Font = new Font(Global.buttonFontName, 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        this.btnDeleteUnitsOfMeasure.Location = new Point(239, 403);
        this.btnDeleteUnitsOfMeasure.Name = "btnDeleteUnitsOfMeasure";
        this.btnDeleteUnitsOfMeasure.Size = new Size(104, 34);
        this.btnDeleteUnitsOfMeasure.TabIndex = 80;
        this.btnDeleteUnitsOfMeasure.Text = Global.deleteButtonText;
        this.btnDeleteUnitsOfMeasure.UseVisualStyleBackColor = false;
        this.btnDeleteUnitsOfMeasure.Click += new EventHandler(this.BtnDeleteUnitsOfMeasureClick);

        this.btnEditUnitsOfMeasure.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnEditUnitsOfMeasure.BackColor = SystemColors.ActiveCaption;
        this.btnEditUnitsOfMeasure.Font = new Font(Global.buttonFontName, 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        this.btnEditUnitsOfMeasure.Location = new Point(134, 403);
        this.btnEditUnitsOfMeasure.Name = "btnEditUnitsOfMeasure";
        this.btnEditUnitsOfMeasure.Size = new Size(104, 34);
        this.btnEditUnitsOfMeasure.TabIndex = 70;
        this.btnEditUnitsOfMeasure.Text = Global.editButtonText;
        this.btnEditUnitsOfMeasure.UseVisualStyleBackColor = false;
        this.btnEditUnitsOfMeasure.Click += new EventHandler(this.BtnEditUnitsOfMeasureClick);

        this.dgvUnitsOfMeasures.AllowUserToAddRows = false;
        this.dgvUnitsOfMeasures.AllowUserToDeleteRows = false;
        this.dgvUnitsOfMeasures.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dgvUnitsOfMeasures.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dgvUnitsOfMeasures.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvUnitsOfMeasures.Columns.AddRange(new DataGridViewColumn[]
        {
            this.nameColumn,
            this.secondColumn,
            this.flagColumn,
            this.idColumn
        });
        this.dgvUnitsOfMeasures.Location = new Point(30, 97);
        this.dgvUnitsOfMeasures.Name = "dgvUnitsOfMeasures";
        this.dgvUnitsOfMeasures.ReadOnly = true;
        this.dgvUnitsOfMeasures.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvUnitsOfMeasures.Size = new Size(523, 289);
        this.dgvUnitsOfMeasures.TabIndex = 50;
        this.dgvUnitsOfMeasures.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DgvUnitsOfMeasuresColumnHeaderMouseClick);
        this.dgvUnitsOfMeasures.DoubleClick += new EventHandler(this.DgvUnitsOfMeasuresDoubleClick);
        this.dgvUnitsOfMeasures.MouseUp += new MouseEventHandler(this.DgvUnitsOfMeasuresMouseUp);

        this.nameColumn.DataPropertyName = Global.nameColumnName;
        this.nameColumn.HeaderText = Global.nameHeaderText;
        this.nameColumn.Name = Global.nameColumnName;
        this.nameColumn.ReadOnly = true;

        this.secondColumn.DataPropertyName = Global.secondColumnName;
        this.secondColumn.HeaderText = Global.secondColumnHeaderText;
        this.secondColumn.Name = Global.secondColumnName;
        this.secondColumn.ReadOnly = true;

        this.flagColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        this.flagColumn.DataPropertyName = Global.flagColumnName;
        this.flagColumn.FalseValue = Global.flagFalseValue;
        this.flagColumn.HeaderText = Global.threeElevens1;
        this.flagColumn.MinimumWidth = 60;
        this.flagColumn.Name = Global.flagColumnName;
        this.flagColumn.ReadOnly = true;
        this.flagColumn.Resizable = DataGridViewTriState.True;
        this.flagColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.flagColumn.TrueValue = Global.flagTrueValue;
        this.flagColumn.Width = 60;

        this.idColumn.DataPropertyName = "Id";
        this.idColumn.HeaderText = Global.idHeaderText;
        this.idColumn.Name = "Id";
        this.idColumn.ReadOnly = true;
        this.idColumn.Visible = false;

        this.AcceptButton = this.btnSelectUnitsOfMeasure;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(584, 462);
        this.Controls.Add(this.dgvUnitsOfMeasures);
        this.Controls.Add(this.gbSearch);
        this.Controls.Add(this.btnSelectUnitsOfMeasure);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnAddUnitsOfMeasure);
        this.Controls.Add(this.btnDeleteUnitsOfMeasure);
        this.Controls.Add(this.btnEditUnitsOfMeasure);
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.KeyPreview = true;
        this.Name = Global.unitsOfMeasureFormName;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = Global.unitsOfMeasureFormText;
        this.Load += new EventHandler(this.ParametersForm_Load);
        this.KeyDown += new KeyEventHandler(this.ParametersForm_KeyDown);
        this.gbSearch.ResumeLayout(false);
        this.gbSearch.PerformLayout();
        ((ISupportInitialize)this.dgvUnitsOfMeasures).EndInit();
        this.ResumeLayout(false);
    }
}
