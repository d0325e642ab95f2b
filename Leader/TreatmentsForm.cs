/*
 * Lists treatments in a grid and lets the user filter, sort, add, edit, delete and choose one. A
 * chosen treatment is returned through GetCurrentTreatment after the dialog closes with OK. The
 * caller sets the user, the two mode flags and an initial group through the setters before showing
 * the form. Load then checks group membership, sets rights, fills the group combo box and binds
 * the grid. Every filter change and every editor dialog ends in Fill_DataGridView, which
 * re-queries TreatmentsBDL with the name, status and group fields and re-applies the stored sort.
 * The field treatments holds the current treatment: Load_Selected_Treatment refreshes it from the
 * selected row, and edit, delete, choose and row refocusing all read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BLL;
using BLL.BDL;
using BusinessEntities;

public sealed partial class TreatmentsForm : Form
{
    /// <summary>
    /// Data-access objects are created once in TextBoxes_Initialize; delete uses a separate
    /// TreatmentsBDL instance only for its usage count.
    /// </summary>
    private TreatmentsBDL treatments_BDL;
    /// <summary>
    /// Starts as an empty Treatments and is replaced by Load_Selected_Treatment or
    /// SetCurrentTreatment; the editor, delete, choose and SetFocusOnRowIn_DataGridView_By_Id all
    /// read it.
    /// </summary>
    private Treatments treatments;
    private Treatment_groupsBDL treatment_groups_BDL;

    /// <summary>
    /// StatusFilter_Change sets 2 for all, 1 for executed and 0 for not executed.
    /// </summary>
    private int _type_StatusPassByComboBox; // параметр "процедура выполнена или нет"
    /// <summary>
    /// 0 selects the inserted all-treatments entry, meaning no group filter; SetInitialGroupId
    /// seeds this value before Load.
    /// </summary>
    private int _treatment_groupIdPassByComboBox; // Id группы процедур.
    /// <summary>
    /// Written only by SetInitialGroupId and returned by GetInitialGroupId.
    /// </summary>
    private int _treatmentIdByCode;
    private string _namePassByTextBox;  // Название процедуры.

    /// <summary>
    /// Starts at Ascending, the enum's default; each header click flips it, and Fill_DataGridView
    /// passes it to Sort.
    /// </summary>
    private ListSortDirection _direction_for_sorting;    // сортировка для DataGridView
    /// <summary>
    /// Index of the sort column, starting at 0, which is the name column; it also picks the cell
    /// made current in SetFocusOnRowIn_DataGridView_By_Id.
    /// </summary>
    private int _column;    // сортировка для DataGridView
    /// <summary>
    /// Set after the first fill. Until then, Fill_DataGridView calls Load_Selected_Treatment
    /// itself, and mouse-ups on the grid are ignored.
    /// </summary>
    private bool _is_form_was_shown;
    /// <summary>
    /// Stays false during Load, so the SelectedIndexChanged events raised by binding and
    /// preselecting the combo boxes do not trigger fills; Load sets it once the grid is filled.
    /// </summary>
    private bool _combobox_Status_status_is_initial;

    private Users _user;
    /// <summary>
    /// Any of these groups lets the user open the form; built in User_UserGroupsInitiazize.
    /// </summary>
    private List<User_groups> _user_groups_from_database;

    /// <summary>
    /// These mode flags choose the group list in TreatmentGroupComboBox_Initialize and are passed
    /// to the grid query. In Load they also preselect the initial group and the executed status.
    /// </summary>
    private bool _is_call_from_reception;
    private bool _is_call_for_search;
    /// <summary>
    /// These flags stay false unless User_access_Establishing grants them. Every action method
    /// checks its flag, so keyboard shortcuts, which ignore a button's Enabled state, are still
    /// refused.
    /// </summary>
    private bool _can_add;
    private bool _can_edit;
    private bool _can_delete;
    private bool _can_choose;

    public TreatmentsForm()
    {
        InitializeComponent();
        TextBoxes_Initialize();
    }

    public bool GetManagingMode()
    {
        return _is_call_for_search;
    }

    public void SetManagingMode(bool value)
    {
        _is_call_for_search = value;
    }

    public bool GetReceptionMode()
    {
        return _is_call_from_reception;
    }

    public void SetReceptionMode(bool value)
    {
        _is_call_from_reception = value;
    }

    public int GetInitialGroupId()
    {
        return _treatmentIdByCode;
    }

    public void SetInitialGroupId(int value)
    {
        _treatmentIdByCode = value;
        // Also becomes the group filter, so the first fill in Load uses this group while the combo
        // box's change events are still suppressed.
        _treatment_groupIdPassByComboBox = _treatmentIdByCode;
    }

    public Treatments GetCurrentTreatment()
    {
        // The caller reads this after the dialog returns OK to get the chosen treatment.
        return treatments;
    }

    public void SetCurrentTreatment(Treatments value)
    {
        treatments = value;
    }

    /// <summary>
    /// Creates the data-access objects and configures the grid in code. AutoGenerateColumns false
    /// keeps only the designer's columns, which bind through DataPropertyName.
    /// </summary>
    private void TextBoxes_Initialize()
    {
        treatments = new Treatments();
        treatments_BDL = new TreatmentsBDL();
        treatment_groups_BDL = new Treatment_groupsBDL();
        _namePassByTextBox = string.Empty;

        _user_groups_from_database = new List<User_groups>();

        treatmentUR_DataGridView.AutoGenerateColumns = false;
        treatmentUR_DataGridView.MultiSelect = false;
        treatmentUR_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        treatmentUR_DataGridView.AllowUserToAddRows = false;
        treatmentUR_DataGridView.AllowUserToDeleteRows = false;
        treatmentUR_DataGridView.AllowUserToOrderColumns = false;

        ApplicationHelper.ApplyFormTheme(this);
    }

    public Users GetCurrentUser()
    {
        return _user;
    }

    public void SetCurrentUser(Users value)
    {
        _user = value;
    }

    private void TreatmentGroupComboBox_Initialize()
    {
        try
        {
            // With these members, SelectedValue yields a group Id, which
            // TreatmentGroupFilter_Change unboxes to int.
            treatmentGroupComboBox.DisplayMember = "Name";
            treatmentGroupComboBox.ValueMember = "Id";

            //добавление объекта, который позволяет найти в базе данных все процедуры
            //без учета группы
            var treatment_group_empty = new Treatment_groups();

            treatment_group_empty.Name = UIMessages.AllTreatments;
            treatment_group_empty.Active = 1;
            // Id 0 stands for no group filter in the query.
            treatment_group_empty.Id = 0;
            List<Treatment_groups> treatmentsGroups_from_database = null;

            // Reception mode is checked first, so it decides the list when both mode flags are
            // set.
            if (_is_call_from_reception)
            {
                treatmentsGroups_from_database = treatment_groups_BDL.SelectAllForReception();
            }
            else if (_is_call_for_search)
            {
                treatmentsGroups_from_database = treatment_groups_BDL.SelectAllForManagingTreatment();
            }
            else
            {
                treatmentsGroups_from_database = treatment_groups_BDL.SelectAll();
            }

            // An empty list still gets the all-treatments entry, so the combo box has an index 0
            // for Load to select.
            if (treatmentsGroups_from_database == null)
            {
                treatmentsGroups_from_database = new List<Treatment_groups>();
            }

            // Inserting before binding puts the all-treatments entry first; Load selects index 0
            // right after.
            treatmentsGroups_from_database.Insert(0, treatment_group_empty);
            treatmentGroupComboBox.DataSource = treatmentsGroups_from_database;
        }
        catch (Exception ex)
        {
            // Errors are reported and swallowed, so Load goes on with its next steps.
            MessageBox.Show(UIMessages.TreatmentGroupComboBox_Initialize + ex.Message, UIMessages.ErrorTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void Fill_DataGridView()
    {
        try
        {
            // The form's Name is "frmTreatments", so Substring(3) drops the first three characters
            // and ToLower gives the table "treatments"; renaming the form changes this key, and a
            // Name shorter than three characters throws.
            string name_of_this_ur = this.Name.Substring(3).ToLower();

            // Every call re-binds a fresh result with all current filters, which drops the grid's
            // previous order; the Sort call below restores it.
            treatmentUR_DataGridView.DataSource =
                treatments_BDL.
                SelectAllElementsIntoDataTableBy(
                    name_of_this_ur,
                    _namePassByTextBox,
                    _type_StatusPassByComboBox,
                    _treatment_groupIdPassByComboBox,
                    _is_call_from_reception,
                    _is_call_for_search);

            // Example: after one click on the third header, _column is 2 and the direction is
            // Descending, so the new data is sorted by that column in descending order.
            treatmentUR_DataGridView.Sort(treatmentUR_DataGridView.Columns[_column], _direction_for_sorting);

            // On the first fill only, this loads the treatment of the row the grid selected on
            // binding, so choosing right away returns a loaded treatment.
            if (_is_form_was_shown != true)
            {
                Load_Selected_Treatment();
                _is_form_was_shown = true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.Fill_DataGridView + ex.Message, UIMessages.ErrorTitle, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void Load_Selected_Treatment()
    {
        try
        {
            // With zero or several selected rows, treatments keeps its previous value.
            if (treatmentUR_DataGridView.SelectedRows.Count == 1)
            {
                // The Id comes from the hidden Id column of the current row, and the full record
                // is fetched again from the database rather than read from the grid's cells.
                int id_of_row =
                    Convert.ToInt32(treatmentUR_DataGridView.CurrentRow.Cells[DatabaseUsedWords.Id].Value);
                treatments = treatments_BDL.Select(id_of_row);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.Fill_DataGridView + ex.Message, UIMessages.ErrorTitle, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void TreatmentGroupFilter_Change()
    {
        try
        {
            // Unboxing fails if SelectedValue is null or not an int; the error is shown and the
            // previous filter is kept.
            _treatment_groupIdPassByComboBox = (int) treatmentGroupComboBox.SelectedValue;
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.TreatmentGroupFilter_Change + ex.Message, UIMessages.ErrorTitle, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void StatusFilter_Change()
    {
        try
        {
            // A null SelectedItem throws here, and the catch reports it.
            string selected_item = treatmentStatusComboBox.SelectedItem.ToString();

            // Case labels must be constants, so these UIMessages members are const strings; an
            // item matching none of them leaves the code unchanged.
            switch (selected_item)
            {
                case UIMessages.All:
                    _type_StatusPassByComboBox = 2;
                    break;
                case UIMessages.Executed:
                    _type_StatusPassByComboBox = 1;
                    break;
                case UIMessages.NotExecuted:
                    _type_StatusPassByComboBox = 0;
                    break;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.StatusFilter_Change + ex.Message, UIMessages.ErrorTitle, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void addTreatmentButton_Click()
    {
        try
        {
            if (_can_add == false)
            {
                MessageBox.Show(UIMessages.NotRights, UIMessages.InformationTitle, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The editor is modal. After it closes, the grid is refilled and the row of treatments
            // is reselected; this method does not change treatments, so that is the previously
            // current treatment.
            TreatmentEditForm tr = new TreatmentEditForm();
            tr.User(_user);
            tr.IsInsertMode(true);
            tr.ShowDialog();

            Fill_DataGridView();
            SetFocusOnRowIn_DataGridView_By_Id();
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.AddTreatment + ex.Message, UIMessages.ErrorTitle, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void editTreatmentButton_Click()
    {
        try
        {
            if (_can_edit == false)
            {
                MessageBox.Show(UIMessages.NotRights, UIMessages.InformationTitle, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Refreshes treatments from the selected row; with no single selected row, the editor
            // gets the previously held treatment.
            Load_Selected_Treatment();

            TreatmentEditForm tr = new TreatmentEditForm();
            tr.User(_user);
            tr.IsInsertMode(false);
            tr.Treatment(treatments);
            tr.ShowDialog();

            Fill_DataGridView();
            SetFocusOnRowIn_DataGridView_By_Id();
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.EditTreatment + ex.Message, UIMessages.ErrorTitle, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void deleteTreatmentButton_Click()
    {
        try
        {
            if (_can_delete == false)
            {
                MessageBox.Show(UIMessages.NotRights, UIMessages.InformationTitle, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Only a single selected row can be deleted; otherwise nothing happens.
            if (treatmentUR_DataGridView.SelectedRows.Count == 1)
            {
                Load_Selected_Treatment();

                string name_of_element_for_deletion = treatments.Name + UIMessages.QuestionMarkSign;

                DialogResult dialog_result = MessageBox.Show(UIMessages.ConfirmDelete + name_of_element_for_deletion,
                    UIMessages.DeleteTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dialog_result == DialogResult.Yes)
                {
                    var treatments_BDL_temp = new TreatmentsBDL();
                    // Deletion goes ahead only when the usage count is zero; for example, a
                    // treatment used 3 times is kept and a notice is shown instead.
                    int count_of_used_treatments_by_treatmentId = treatments_BDL_temp.GetCountOfUsedTreatments(treatments.Id);

                    if (count_of_used_treatments_by_treatmentId == 0)
                    {
                        treatments_BDL.Delete(treatments.Id);
                        // The grid is refilled, but no row is refocused.
                        Fill_DataGridView();
                    }
                    else
                    {
                        MessageBox.Show(UIMessages.TreatmentDeleteFAil, UIMessages.InformationTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        catch (SQLiteException sx)
        {
            string UI_message = string.Empty;
            // 19 is SQLite's constraint-violation result code, which gets a message about related
            // tables; other SQLite errors show their own text.
            if (((ExternalException)sx).ErrorCode == 19)
            {
                UI_message = UIMessages.RelationTablesErrorTreatment;
            }
            else
            {
                UI_message = sx.Message;
            }
            MessageBox.Show(UI_message, UIMessages.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.DeleteItems + ex.Message, UIMessages.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void chooseTreatmentButton_Click()
    {
        if (_can_choose == false)
        {
            MessageBox.Show(UIMessages.NotRights, UIMessages.InformationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // With no single selected row there is nothing to choose, and the form stays open.
        if (treatmentUR_DataGridView.SelectedRows.Count != 1)
            return;

        // Reloading makes the returned treatment match the selected row; DialogResult OK signals
        // the caller to read GetCurrentTreatment.
        Load_Selected_Treatment();
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Builds name-only groups for the administrator, receptionist and X-ray laboratory assistant;
    /// Load passes them to UserHasAnyGroup to decide whether the form may open.
    /// </summary>
    private void User_UserGroupsInitiazize()
    {
        _user_groups_from_database = new List<User_groups>();

        var user_group_administrator = new User_groups();
        var user_group_receptionist = new User_groups();
        var user_group_laboratory_assistant_for_x_ray_treatment = new User_groups();

        user_group_administrator.Name = UIMessages.Administrator;
        _user_groups_from_database.Add(user_group_administrator);

        user_group_receptionist.Name = UIMessages.Receptionist;
        _user_groups_from_database.Add(user_group_receptionist);

        user_group_laboratory_assistant_for_x_ray_treatment.Name = UIMessages.LaboratoryAssistant_forXRayTreatment;
        _user_groups_from_database.Add(user_group_laboratory_assistant_for_x_ray_treatment);
    }

    private void User_access_Establishing()
    {
        var user_groups = ApplicationHelper.GetUserGroups(_user);

        // Without groups, the buttons keep their designer state and stay enabled, but every _can_
        // flag stays false, so each action is refused with a message.
        if (user_groups == null)
        {
            return;
        }

        // Everything starts disabled, and each of the user's groups can only enable more.
        addTreatmentButton.Enabled = false;
        editTreatmentButton.Enabled = false;
        deleteTreatmentButton.Enabled = false;
        acceptTreatmentButton.Enabled = false;
        cancelTreatmentButton.Enabled = false;

        foreach (User_groups user_group in user_groups)
        {
            // The full-access group grants every right and ends the loop, since no other group can
            // add anything.
            if (user_group.Name == GroupNames.FullAccessGroupName)
            {
                addTreatmentButton.Enabled = true;
                editTreatmentButton.Enabled = true;
                deleteTreatmentButton.Enabled = true;
                acceptTreatmentButton.Enabled = true;
                cancelTreatmentButton.Enabled = true;
                _can_add = true;
                _can_edit = true;
                _can_delete = true;
                _can_choose = true;
                break;
            }

            // Both partial groups grant only choosing, plus the accept and close buttons.
            if (user_group.Name == GroupNames.FirstPartialGroupName)
            {
                acceptTreatmentButton.Enabled = true;
                cancelTreatmentButton.Enabled = true;
                _can_choose = true;
            }
            else if (user_group.Name == GroupNames.SecondPartialGroupName)
            {
                acceptTreatmentButton.Enabled = true;
                cancelTreatmentButton.Enabled = true;
                _can_choose = true;
            }
        }
    }

    private void SetFocusOnRowIn_DataGridView_By_Id()
    {
        try
        {
            int index_of_row_with_needed_id = 0;
            bool index_was_found = false;

            // Scans the rows for the one whose Id equals treatments.Id; for example, with rows
            // holding Ids 4, 9 and 12 and treatments.Id 9, index 1 is chosen.
            for (int i = 0; i < treatmentUR_DataGridView.Rows.Count; i++)
            {
                var id_of_row = Convert.ToInt32(treatmentUR_DataGridView.Rows[i].Cells[DatabaseUsedWords.Id].Value);
                if (id_of_row == treatments.Id)
                {
                    index_of_row_with_needed_id = i;
                    index_was_found = true;
                    break;
                }
            }

            // If the Id is absent, for example because a filter excludes it, the selection is left
            // as it is.
            if (index_was_found == true)
            {
                // Setting CurrentCell also moves the current row, which Load_Selected_Treatment
                // reads; the cell is taken from the sort column.
                treatmentUR_DataGridView.CurrentCell =
                        treatmentUR_DataGridView.Rows[index_of_row_with_needed_id].Cells[_column];
                treatmentUR_DataGridView.Rows[index_of_row_with_needed_id].Selected = true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.SetFocusToRowIn_DataGridView_By_Id + ex.Message, UIMessages.ErrorTitle, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void ICD_UR_Load(object sender, EventArgs e)
    {
        try
        {
            // Access is decided before anything is loaded; without a matching group, the form
            // closes from its own Load.
            User_UserGroupsInitiazize();
            bool user_has_access = ApplicationHelper.UserHasAnyGroup(_user, _user_groups_from_database);

            if (user_has_access == false)
            {
                MessageBox.Show(UIMessages.UserHasNoAccess, UIMessages.InformationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                User_access_Establishing();
                TreatmentGroupComboBox_Initialize();
                // Selecting index 0 raises SelectedIndexChanged, but with
                // _combobox_Status_status_is_initial still false only StatusFilter_Change runs,
                // setting status 2; the group filter keeps its seeded value.
                treatmentGroupComboBox.SelectedIndex = 0;
                treatmentStatusComboBox.SelectedIndex = 0;

                // In search or reception mode, the seeded group is shown and only executed
                // treatments are listed; for example, SetInitialGroupId(5) with reception mode
                // lists the executed treatments of group 5.
                if (_is_call_for_search || _is_call_from_reception)
                {
                    treatmentGroupComboBox.SelectedValue = _treatment_groupIdPassByComboBox;
                    treatmentStatusComboBox.SelectedItem = UIMessages.Executed;
                }

                // Combo box changes refill the grid only after this fill.
                Fill_DataGridView();
                _combobox_Status_status_is_initial = true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.Fill_DataGridView + ex.Message, UIMessages.ErrorTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void ICD_UricSie_KeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            // KeyPreview is on in the designer, so these keys reach the form before the focused
            // control. F1 clears the search, and TextChanged then refills the grid without a name
            // filter.
            if (e.KeyCode == Keys.F1)
            {
                searchByNameTextBox.Text = string.Empty;
            }

            if (e.KeyCode == Keys.F3)
            {
                addTreatmentButton_Click();
            }

            if (e.KeyCode == Keys.F5)
            {
                editTreatmentButton_Click();
            }

            // удалить процедуру
            if (e.KeyCode == Keys.Delete)
            {
                // While the search box has focus, Delete edits its text instead of deleting a
                // treatment.
                if (searchByNameTextBox.Focused == false)
                {
                    deleteTreatmentButton_Click();
                }
            }

            // выбрать процедуру
            if (e.KeyCode == Keys.Return)
            {
                // Handled keeps the focused control from also acting on Enter.
                e.Handled = true;
                chooseTreatmentButton_Click();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.ICD_UricSie_KeyDown + ex.Message, UIMessages.ErrorTitle, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void treatmentUR_DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        try
        {
            // Sortable columns are sorted by the grid itself on header clicks; these fields record
            // the column and flip the direction so Fill_DataGridView can re-apply the sort after
            // each re-bind.
            _column = e.ColumnIndex;
            if (_direction_for_sorting == ListSortDirection.Ascending)
            {
                _direction_for_sorting = ListSortDirection.Descending;
            }
            else
            {
                _direction_for_sorting = ListSortDirection.Ascending;
            }

            // Reselects the current treatment's row by Id, since its position may change with the
            // new order.
            SetFocusOnRowIn_DataGridView_By_Id();
        }
        catch (Exception ex)
        {
            MessageBox.Show(UIMessages.DataGridView_ColumnHeaderMouseClick + ex.Message, UIMessages.ErrorTitle, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void treatmentUR_DataGridView_MouseUp(object sender, MouseEventArgs e)
    {
        // Before the first fill, mouse-ups load nothing; afterwards, every mouse-up on the grid
        // re-reads the current row's treatment from the database.
        if (_is_form_was_shown == true)
        {
            Load_Selected_Treatment();
        }
    }

    private void searchByNameTextBox_TextChanged(object sender, EventArgs e)
    {
        // Each keystroke re-queries the database with the new text.
        _namePassByTextBox = searchByNameTextBox.Text;
        Fill_DataGridView();
    }

    private void treatmentStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The status code is always updated, but the grid is refilled only after Load; during
        // Load, the code is set without a query.
        StatusFilter_Change();
        if (_combobox_Status_status_is_initial == true)
        {
            Fill_DataGridView();
        }
    }

    private void treatmentGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Unlike the status, the group filter is not read during Load, so the combo box's binding
        // events do not overwrite the seeded group Id.
        if (_combobox_Status_status_is_initial == true)
        {
            TreatmentGroupFilter_Change();
            Fill_DataGridView();
        }
    }

    private void editTreatmentGroupButton_Click(object sender, EventArgs e)
    {
        editTreatmentButton_Click();
    }

    private void deleteTreatmentButton_Click(object sender, EventArgs e)
    {
        deleteTreatmentButton_Click();
    }

    private void chooseTreatmentButton_Click(object sender, EventArgs e)
    {
        chooseTreatmentButton_Click();
    }

    private void cancelTreatmentButton_Click(object sender, EventArgs e)
    {
        // The designer gives this button DialogResult Cancel, so the caller sees Cancel rather
        // than OK.
        Close();
    }

    private void treatmentUR_DataGridView_DoubleClick(object sender, EventArgs e)
    {
        // Double-clicking chooses the row like the accept button and needs the same right.
        chooseTreatmentButton_Click();
    }

    private void addTreatmentGroupButton_Click(object sender, EventArgs e)
    {
        addTreatmentButton_Click();
    }

    private void addNewTreatmentButton_Click(object sender, EventArgs e)
    {
        // Only clears the search text; TextChanged then refills the grid.
        searchByNameTextBox.Text = string.Empty;
    }
}
