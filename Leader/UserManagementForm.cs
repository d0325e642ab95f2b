/*
 * Lists users in a grid filtered by a group combo and a status combo, and lets the logged-in user
 * add, edit, delete or pick one according to that user's groups. CurrentUser must be set before
 * the form loads. The Load handler checks the user's groups against three required group names and
 * closes the form if none match. Otherwise it sets button states and the canAdd, canEdit,
 * canDelete and canSelect flags, then fills the group list and the grid. Combo changes store
 * groupId and statusId, which FillGrid passes to the users BDL; picking a row stores it in
 * SelectedUser and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

using BusinessEntities;
using BLL.BDL;
using Leader;

using Utility;

public sealed partial class UserManagementForm : Form
{
    #region Data members

    /// <summary>
    /// Logged-in user; its groups decide access and rights, and it is passed on to UserEditForm.
    /// </summary>
    Users currentUser;
    UsersBDL usersBdl;
    User_groupsBDL userGroupsBdl;
    /// <summary>
    /// Filter values read by FillGrid; groupId 0 comes from the entry prepended to the group list,
    /// and statusId is 1 or 0 from the status combo.
    /// </summary>
    int groupId;
    int statusId;
    /// <summary>
    /// Set by GetSelectedUser from the row's id; null after a failed lookup, which callers test
    /// before using it.
    /// </summary>
    Users selectedUser;
    /// <summary>
    /// Group entries allowed to open the form, built by UserLevels.
    /// </summary>
    List<User_groups> requiredGroups;
    /// <summary>
    /// Rights flags stay false unless ApplyUserLevel finds a matching group; each action method
    /// checks its flag first, so keyboard shortcuts obey the same rights as the disabled buttons.
    /// </summary>
    bool canAdd, canEdit, canDelete, canSelect;
    #endregion

    #region Properties

    ///<summary>
    ///Sets or Gets the selected Users object.
    ///</summary>
    public Users SelectedUser
    {
        get { return selectedUser; }
        set { selectedUser = value; }
    }

    ///<summary>
    ///Sets or Gets the logged in user whose groups grant the rights.
    ///</summary>
    public Users CurrentUser
    {
        get { return currentUser; }
        set { currentUser = value; }
    }
    #endregion

    #region Constructor

    ///<summary>
    ///Standard constructor.
    ///</summary>
    public UserManagementForm()
    {
        InitializeComponent();
        // Runs after InitializeComponent because it changes settings on the grid created there.
        Initialize();
    }
    #endregion

    #region Methods

    ///<summary>
    ///Initialize the values.
    ///</summary>
    void Initialize()
    {
        try
        {
            SelectedUser = new Users();
            usersBdl = new UsersBDL();
            userGroupsBdl = new User_groupsBDL();
            requiredGroups = new List<User_groups>();
            // Columns come only from the designer, bound through their DataPropertyName, so other
            // properties of the bound objects add no columns.
            gv_Users.AutoGenerateColumns = false;
            // Single selection keeps SelectedRows at one row at most, which the edit, delete and
            // choose paths expect.
            gv_Users.MultiSelect = false;
            gv_Users.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gv_Users.AllowUserToAddRows = false;
            gv_Users.AllowUserToDeleteRows = false;
            gv_Users.AllowUserToOrderColumns = false;
            ApplicationHelper.ApplyFormTheme(this);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    ///<summary>
    ///Fills the Cmb_Group.
    ///</summary>
    void FillgroupCmb()
    {
        try
        {
            Cmb_group.DisplayMember = "Name";
            Cmb_group.SelectedValue = "Id";
            // Entry with Id 0 placed first, so selecting index 0 passes group id 0 to GetUsersBy.
            User_groups allGroup = new User_groups();
            allGroup.Name = ResourceStrings.cwp(-2104244422);
            allGroup.Active = 1;
            allGroup.Id = 0;
            List<User_groups> groups = userGroupsBdl.SelectAll();
            // A null result still leaves a list holding the extra entry, so the combo is never
            // empty and SelectedIndex = 0 in ApplicationStart stays valid.
            if (groups == null)
                groups = new List<User_groups>();
            groups.Insert(0, allGroup);
            // Assigning DataSource can raise SelectedIndexChanged, which stores the group id and
            // reloads the grid with the current statusId.
            Cmb_group.DataSource = groups;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    ///<summary>
    ///Fills the Grid.
    ///</summary>
    void FillGrid()
    {
        try
        {
            // Rebinding replaces the rows and the selection, using groupId and statusId as last
            // set.
            gv_Users.DataSource = usersBdl.GetUsersBy(groupId, statusId);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    ///<summary>
    ///Gets the selected Users object.
    ///</summary>
    void GetSelectedUser()
    {
        try
        {
            // Reads the id cell of the only selected row and reloads the full record by that id;
            // if no row is selected or the value does not convert, the catch runs.
            int userId = Convert.ToInt32(gv_Users.SelectedRows[0].Cells["id"].Value);
            selectedUser = usersBdl.Select(userId);
        }
        catch (Exception ex)
        {
            // Null here tells EditUser, DeleteUser and ChooseSelectedUser to stop.
            selectedUser = null;
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    ///<summary>
    ///Set the Group Id.
    ///</summary>
    void SetGroupId()
    {
        try
        {
            // If nothing is selected the member access throws, the message is shown and groupId
            // keeps its previous value.
            groupId = (Cmb_group.SelectedItem as User_groups).Id;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    ///<summary>
    ///Set the Status id
    ///</summary>
    void SetStatusId()
    {
        try
        {
            // Maps by text, not by index: the item equal to the first status string gives 1 and
            // anything else gives 0, so with the two designer items index 0 gives 1 and index 1
            // gives 0.
            statusId = Cmb_status.SelectedItem.ToString() == ResourceStrings.cwp(-2104244436) ? 1 : 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    ///<summary>
    ///Opens the user edit form for a new user.
    ///</summary>
    void AddUser()
    {
        try
        {
            // The flag check comes first so the F1 shortcut, which does not go through the button,
            // still respects rights.
            if (!canAdd)
            {
                MessageBox.Show(ResourceStrings.cwp(-2104244480), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            UserEditForm form = new UserEditForm();
            form.SetCurrentUser(CurrentUser);
            form.SetIsNewRecord(true);
            // ShowDialog blocks until the edit form closes; the grid is reloaded whatever the
            // dialog result.
            form.ShowDialog();
            FillGrid();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    ///<summary>
    ///Opens the user edit form for the selected user.
    ///</summary>
    void EditUser()
    {
        try
        {
            if (!canEdit)
            {
                MessageBox.Show(ResourceStrings.cwp(-2104244480), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Edit, delete and choose act only when exactly one row is selected; otherwise they
            // return without a message.
            if (gv_Users.SelectedRows.Count == 1)
            {
                GetSelectedUser();
                if (selectedUser == null)
                    return;
                UserEditForm form = new UserEditForm();
                form.SetCurrentUser(CurrentUser);
                form.SetIsNewRecord(false);
                form.SetUser(selectedUser);
                form.ShowDialog();
                FillGrid();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    ///<summary>
    ///Deletes selected user.
    ///</summary>
    void DeleteUser()
    {
        try
        {
            if (!canDelete)
            {
                MessageBox.Show(ResourceStrings.cwp(-2104244480), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gv_Users.SelectedRows.Count == 1)
            {
                GetSelectedUser();
                if (selectedUser == null)
                    return;
                // The confirmation text is built from the user's first and last names; only Yes
                // leads to the delete by Id and the reload.
                DialogResult result = MessageBox.Show(ResourceStrings.cwp(-2104230838) + selectedUser.First_name + ResourceStrings.cwp(-2104230486) + selectedUser.Last_name + ResourceStrings.cwp(-2104244410), ResourceStrings.cwp(-2104242511), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    usersBdl.Delete(selectedUser.Id);
                    FillGrid();
                }
            }
        }
        catch (SQLiteException ex)
        {
            string message = string.Empty;
            // SQLite result code 19 is a constraint failure; it gets its own resource message,
            // while other SQLite errors show their raw text.
            if (ex.ErrorCode == 19)
                message = ResourceStrings.cwp(-2104230510);
            else
                message = ex.Message;
            MessageBox.Show(message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    ///<summary>
    ///Returns the selected user to the caller and closes the form.
    ///</summary>
    void ChooseSelectedUser()
    {
        // Has no try block of its own; GetSelectedUser reports its own errors and signals them
        // with null.
        if (!canSelect)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244480), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (gv_Users.SelectedRows.Count != 1)
            return;
        GetSelectedUser();
        if (selectedUser == null)
            return;
        // Setting DialogResult before Close lets a caller that used ShowDialog see OK and then
        // read SelectedUser.
        DialogResult = DialogResult.OK;
        Close();
    }

    ///<summary>
    ///Generate the userlevel.
    ///</summary>
    void UserLevels()
    {
        // Only the Name of each entry is set; these three entries are what UserHasAnyGroup
        // receives as the groups allowed to open the form.
        requiredGroups = new List<User_groups>();
        User_groups g1 = new User_groups();
        User_groups g2 = new User_groups();
        User_groups g3 = new User_groups();
        g1.Name = ResourceStrings.cwp(-2104246216);
        requiredGroups.Add(g1);
        g2.Name = ResourceStrings.cwp(-2104246252);
        requiredGroups.Add(g2);
        g3.Name = ResourceStrings.cwp(-2104246267);
        requiredGroups.Add(g3);
    }

    ///<summary>
    ///Applies the userlevels.
    ///</summary>
    void ApplyUserLevel()
    {
        // Every button, including close, is disabled first and then enabled per group; if
        // GetUserGroups returns null nothing here changes, so buttons keep their designer state
        // and the flags stay false.
        List<User_groups> groups = ApplicationHelper.GetUserGroups(CurrentUser);
        if (groups != null)
        {
            Btn_add.Enabled = false;
            Btn_modify.Enabled = false;
            Btn_delete.Enabled = false;
            Btn_Done.Enabled = false;
            Btn_close.Enabled = false;

            foreach (User_groups group in groups)
            {
                // The full-access group enables everything and ends the loop, while either partial
                // group only enables Done and Close and grants selection; a user in both a partial
                // and the full group therefore gets full rights in either order.
                if (group.Name == GroupNames.FullAccessGroupName)
                {
                    Btn_add.Enabled = true;
                    Btn_modify.Enabled = true;
                    Btn_delete.Enabled = true;
                    Btn_Done.Enabled = true;
                    Btn_close.Enabled = true;
                    canAdd = true;
                    canEdit = true;
                    canDelete = true;
                    canSelect = true;
                    break;
                }
                else if (group.Name == GroupNames.FirstPartialGroupName)
                {
                    Btn_Done.Enabled = true;
                    Btn_close.Enabled = true;
                    canSelect = true;
                }
                else if (group.Name == GroupNames.SecondPartialGroupName)
                {
                    Btn_Done.Enabled = true;
                    Btn_close.Enabled = true;
                    canSelect = true;
                }
            }
        }
    }

    ///<summary>
    ///This function is the entry point of user.cs
    ///</summary>
    void ApplicationStart()
    {
        try
        {
            UserLevels();
            // Access is checked before any data loads; without it the form closes from inside its
            // Load handler.
            bool hasAccess = ApplicationHelper.UserHasAnyGroup(CurrentUser, requiredGroups);
            if (!hasAccess)
            {
                MessageBox.Show(ResourceStrings.cwp(-2104246160), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                // Rights are applied before the lists fill, so the flags are set before any user
                // action can reach the handlers.
                ApplyUserLevel();

                FillgroupCmb();

                // Index 0 in each combo sets groupId to 0 and statusId to 1; the explicit FillGrid
                // then loads with both filters, even when setting an index that is already 0
                // raises no event.
                Cmb_group.SelectedIndex = 0;
                Cmb_status.SelectedIndex = 0;
                FillGrid();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    #endregion

    #region Control Events

    ///<summary>
    ///Handles the form keydown event.
    ///</summary>
    void Frm_user_KeyDown(object sender, KeyEventArgs e)
    {
        // F1 adds, F5 edits and Delete deletes; KeyPreview on the form lets these keys work
        // whichever control has focus.
        if (e.KeyCode == Keys.F1)
            AddUser();
        if (e.KeyCode == Keys.F5)
            EditUser();
        if (e.KeyCode == Keys.Delete)
            DeleteUser();
    }

    ///<summary>
    ///Handles the frm_user load event.
    ///</summary>
    void Frm_user_Load(object sender, EventArgs e)
    {
        ApplicationStart();
    }

    ///<summary>
    ///Handles Btn_add click event.
    ///</summary>
    void Btn_add_Click(object sender, EventArgs e)
    {
        AddUser();
    }

    ///<summary>
    ///Handles the Btn_modify click event.
    ///</summary>
    void Btn_modify_Click(object sender, EventArgs e)
    {
        EditUser();
    }

    ///<summary>
    ///Handles the Btn_delete click event.
    ///</summary>
    void Btn_delete_Click(object sender, EventArgs e)
    {
        DeleteUser();
    }

    ///<summary>
    ///Handles the Btn_done click event.
    ///</summary>
    void Btn_done_Click(object sender, EventArgs e)
    {
        ChooseSelectedUser();
    }

    ///<summary>
    ///Handles the Btn_close click event.
    ///</summary>
    void Btn_close_Click(object sender, EventArgs e)
    {
        // Sets no DialogResult here; the button's designer DialogResult is Cancel.
        Close();
    }

    ///<summary>
    ///Handles the gv_Users double click event.
    ///</summary>
    void gv_Users_DoubleClick(object sender, EventArgs e)
    {
        // Double-clicking a row works the same as the Done button.
        ChooseSelectedUser();
    }

    ///<summary>
    ///Handles the SelectedIndexChanged event of the Cmb_group.
    ///</summary>
    void Cmb_group_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The id must be stored before FillGrid reads it.
        SetGroupId();
        FillGrid();
    }

    ///<summary>
    ///Handles the SelectedIndexChanged event of the Cmb_status.
    ///</summary>
    void Cmb_status_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same order as the group handler: statusId first, then the reload.
        SetStatusId();
        FillGrid();
    }
    #endregion
}
