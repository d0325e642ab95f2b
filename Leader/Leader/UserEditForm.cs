/*
 * Shows a dialog that creates or edits one user, assigns a supervisor, and adds or removes the
 * user's group rights. The caller sets the user, new-record flag, supervisor and the user passed
 * to SetCurrentUser after construction and before Load fires, because InitializeObjects in the
 * constructor assigns fresh defaults. On load, LoadForm fills the controls. Save validates the
 * fields, copies them into _currentUser and inserts or updates it through UsersBDL. Group rights
 * are read and written through the BDL objects keyed on _currentUser.Id, so the rights panel stays
 * disabled until the user has been saved.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;

namespace Leader
{
    /// <summary>
    ///     This class is responsible for adding, editing and deleting User Rights
    /// </summary>
    public sealed partial class UserEditForm : Form
    {
        /// <summary>
        ///     represents a flag (True/False) which shows whether user is adding a new item or editting an it.
        /// </summary>
        private bool _addMode;

        /// <summary>
        /// The user being created or edited; SaveRecord copies the text boxes into it, and
        /// LoadDataInGrid, AddUserRight and DeleteUserRightRow key on its Id.
        /// </summary>
        private Users _currentUser;

        private UsersBDL _usersBDL;

        private User_groupsBDL _user_groupsBDL;

        private User_rightsBDL _user_rightsBDL;
        /// <summary>
        /// One instance reused for every insert in AddUserRight; its fields are overwritten before
        /// each Insert.
        /// </summary>
        private User_rights _user_rights;

        /// <summary>
        /// Group chosen in cbUserGroups, set only through the SelectedIndexChanged handler, and
        /// read by AddUserRight.
        /// </summary>
        private int _userGroupId;
        private SupervisorsBDL _supervisorsBDL;

        /// <summary>
        /// User exposed by GetCurrentUser and SetCurrentUser; LoadForm passes it to
        /// ApplicationHelper.UserHasAnyGroup and closes the form when that returns false.
        /// </summary>
        private Users _retVal;
        private List<User_groups> _user_groups;
        /// <summary>
        /// List handed to UserHasAnyGroup; GetUserGrpups rebuilds it with a single entry named
        /// Resources.Str_selectone and no Id assigned.
        /// </summary>
        private List<User_groups> _user_UserGroups;

        /// <summary>
        /// Supervisor stored on save; set by SetSupervisor, by LoadEnteredValues from the user's
        /// Supervisor_id, or by SelectSupervisors from the combo box.
        /// </summary>
        private Supervisors _supervisors;

        /// <summary>
        /// Stays false until LoadForm finishes, so SelectedIndexChanged events raised while
        /// cbSupervisors is bound and preselected do not overwrite _supervisors.
        /// </summary>
        private bool formReady;

        public Supervisors GetSupervisor() => _supervisors;

        public void SetSupervisor(Supervisors supervisor) => _supervisors = supervisor;

        /// <summary>
        ///     represents a User
        /// </summary>
        public Users GetUser() => _currentUser;

        /// <summary>
        /// Call after construction and before the form loads; the Users created by
        /// InitializeObjects in the constructor is replaced here.
        /// </summary>
        public void SetUser(Users user) => _currentUser = user;

        /// <summary>
        ///     true if user is adding new item
        ///     false if user is trying to edit
        /// </summary>
        public bool GetIsNewRecord() => _addMode;

        /// <summary>
        /// True makes Save insert and keeps the rights panel disabled; a successful insert resets
        /// it to false.
        /// </summary>
        public void SetIsNewRecord(bool isNewRecord) => _addMode = isNewRecord;

        public Users GetCurrentUser() => _retVal;

        public void SetCurrentUser(Users user) => _retVal = user;

        #region Initial Functions

        /// <summary>
        ///     Initialize Objects on the form
        /// </summary>
        private void InitializeObjects()
        {
            // These defaults are replaced when the caller uses SetUser and SetSupervisor.
            _currentUser = new Users();
            _usersBDL = new UsersBDL();
            _user_groupsBDL = new User_groupsBDL();
            _user_rights = new User_rights();
            _user_rightsBDL = new User_rightsBDL();
            _supervisors = new Supervisors();
            _supervisorsBDL = new SupervisorsBDL();

            _user_groups = new List<User_groups>();
            _user_UserGroups = new List<User_groups>();

            // Only the three designer columns are shown, bound through their DataPropertyName
            // values Name, Comment and Id.
            dgUserRights.AutoGenerateColumns = false;

            ApplicationHelper.ApplyFormTheme(this);
        }

        private void GetUserGrpups()
        {
            // A new list on each call, so repeated loads never accumulate entries.
            _user_UserGroups = new List<User_groups>();
            User_groups user = new User_groups();
            user.Name = Resources.Str_selectone;
            _user_UserGroups.Add(user);
        }

        #endregion

        #region Loader Functions

        /// <summary>
        ///     Loads data in dataGridView
        /// </summary>
        private void LoadDataInGrid()
        {
            // Clearing the source first makes the grid drop its old binding before the freshly
            // queried list is bound.
            dgUserRights.DataSource = null;
            // Rows are the groups assigned to the current user; their Id fills the hidden Id
            // column read by DeleteUserRightRow.
            dgUserRights.DataSource = _user_groupsBDL.SelectAllBy(_currentUser.Id);
        }

        /// <summary>
        ///     Load user groups in combobox
        /// </summary>
        private void LoadUserGroup()
        {
            cbUserGroups.DisplayMember = "Name";
            cbUserGroups.ValueMember = "Id";
            // Binding a non-empty list selects its first item and raises SelectedIndexChanged,
            // which sets _userGroupId before any click on Add.
            cbUserGroups.DataSource = _user_groupsBDL.SelectAll();
        }

        /// <summary>
        ///     Load supervisors in comboBox
        /// </summary>
        private void LoadUserSupervisors()
        {
            try
            {
                cbSupervisors.DisplayMember = "Name";
                cbSupervisors.ValueMember = "Id";
                Supervisors sup = new Supervisors();
                sup.Name = string.Empty;
                List<Supervisors> s = new List<Supervisors>();
                s = _supervisorsBDL.SelectAll();
                if (s is null)
                {
                    s = new List<Supervisors>();
                }

                // A blank entry with no Id assigned goes first so that no supervisor can be
                // chosen; a null result from SelectAll still yields this one-item list.
                s.Insert(0, sup);
                cbSupervisors.DataSource = s;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///     Select Supervisors ComboBox
        /// </summary>
        private void SelectUserSupervisors()
        {
            try
            {
                // With Id 0 nothing is selected explicitly, and the combo stays on the blank first
                // entry.
                if (_supervisors.Id != 0)
                {
                    cbSupervisors.SelectedValue = _supervisors.Id;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///     Select user Supervisors in ComboBox
        /// </summary>
        private void SelectSupervisors()
        {
            // A selected value of 0 stores a fresh Supervisors instead of the list item; choosing
            // the supervisor with Id 4 stores that item, so SaveRecord writes 4 as Supervisor_id.
            _supervisors = (int) cbSupervisors.SelectedValue != 0
                ? cbSupervisors.SelectedItem as Supervisors
                : new Supervisors();
        }

        /// <summary>
        ///     Checks ir gives an ERRORS if there is incomplete information.
        /// </summary>
        ///
        /// <returns>
        ///     Boolian
        /// </returns>
        private bool CheckInformationIsValid()
        {
            // Identity number and supervisor are optional; the other five text boxes must be
            // non-empty.
            if (tbFirstName.Text == string.Empty || tbLastName.Text == string.Empty ||
                tbUserName.Text == string.Empty || tbPassword.Text == string.Empty ||
                tbConfirmPassword.Text == string.Empty)
            {
                MessageBox.Show(Resources.Str_fillbasedin, Resources.Str_enhanced_information, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return false;
            }

            // Exact comparison: "abc" and "abC" differ, so this message shows and saving stops.
            if (tbPassword.Text != tbConfirmPassword.Text)
            {
                MessageBox.Show(Resources.Str_samepssword, Resources.Str_enhanced_information, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        ///     Load data in form components
        /// </summary>
        private void LoadForm()
        {
            // The membership check runs before any data is loaded; a false result shows a message
            // and calls Close.
            GetUserGrpups();
            bool signal = ApplicationHelper.UserHasAnyGroup(_retVal, _user_UserGroups);
            if (!signal)
            {
                MessageBox.Show(Resources.Str_initialize_failed, Resources.Str_enhanced_information, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                Close();
            }

            LoadUserSupervisors();
            // Editing fills the controls and the rights grid; a new user has no Id yet, so its
            // rights panel stays disabled.
            if (!_addMode)
            {
                LoadEnteredValues();
                pnlUserRights.Enabled = true;
                LoadDataInGrid();
            }
            else
            {
                pnlUserRights.Enabled = false;
            }

            LoadUserGroup();
            // From here on, supervisor selection changes update _supervisors.
            formReady = true;
        }

        #endregion

        #region Control Functions

        /// <summary>
        ///     Save record
        /// </summary>
        private void SaveRecord()
        {
            // Copies the controls into _currentUser without touching the database; SaveInformation
            // persists it afterwards.
            _currentUser.First_name = tbFirstName.Text;
            _currentUser.Last_name = tbLastName.Text;
            _currentUser.User_name = tbUserName.Text;
            _currentUser.Password = tbPassword.Text;
            _currentUser.Identity_number = tbIdNo.Text;
            // Active is stored as 1 or 0; LoadEnteredValues treats only 1 as checked.
            _currentUser.Active = cbActive.Checked ? 1 : 0;
            // Uses _supervisors as last set, which is the value from SetSupervisor or
            // LoadEnteredValues when the combo was not changed after load.
            _currentUser.Supervisor_id = _supervisors.Id;
        }

        /// <summary>
        ///     Load entered values in components
        /// </summary>
        private void LoadEnteredValues()
        {
            tbFirstName.Text = _currentUser.First_name;
            tbLastName.Text = _currentUser.Last_name;
            tbUserName.Text = _currentUser.User_name;
            tbPassword.Text = _currentUser.Password;
            // The stored password fills both boxes so an unchanged edit passes the confirmation
            // check.
            tbConfirmPassword.Text = _currentUser.Password;
            tbIdNo.Text = _currentUser.Identity_number;
            cbActive.Checked = _currentUser.Active == 1 ? true : false;
            // Stored before the selection so SelectUserSupervisors can match the combo entry by
            // this Id.
            _supervisors.Id = _currentUser.Supervisor_id;
            SelectUserSupervisors();
        }

        /// <summary>
        ///     Validates and saves the user
        /// </summary>
        private void SaveInformation()
        {
            // Only SQLite errors get the special handling below; any other failure shows its own
            // message.
            try
            {
                if (CheckInformationIsValid())
                {
                    SaveRecord();
                    int result = 0;
                    if (_addMode)
                        result = _usersBDL.Insert(_currentUser);
                    else
                        result = _usersBDL.UpdateWithoutUserName(_currentUser);

                    // A non-negative result counts as success, and in add mode it is taken as the
                    // new user's Id: Insert returning 12 sets Id 12, so the next save updates and
                    // rights are stored for user 12.
                    if (result >= 0)
                    {
                        if (_addMode)
                            _currentUser.Id = result;
                        // Switching to edit mode makes a second click on Save update instead of
                        // inserting again.
                        _addMode = false;
                        pnlUserRights.Enabled = true;
                        MessageBox.Show("اطلاعات با موفقیت ثبت شد", Resources.Str_enhanced_information, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("خطا در ثبت اطلاعات", Resources.Str_enhanced_information, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (SQLiteException exp)
            {
                string message = string.Empty;
                // SQLite result code 19 is a constraint violation, reported here with a fixed
                // message about an already-registered user name; other codes show the exception
                // text.
                if (exp.ErrorCode == 19)
                    message = "این نام کاربری قبلا ثبت شده است";
                else
                    message = exp.Message;

                MessageBox.Show(message, Resources.Str_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Resources.Str_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region User Rights Functions

        /// <summary>
        ///     Add button is clicked on the dgUserRights
        /// </summary>
        private void AddUserRight()
        {
            try
            {
                bool result = false;

                // A non-null result means this user already holds the group, so the insert is
                // skipped and a message shows instead.
                result = _user_rightsBDL.SelectBy(_currentUser.Id, _userGroupId) != null;

                if (!result)
                {
                    _user_rights.Id_of_user = _currentUser.Id;
                    _user_rights.Id_of_user_group = _userGroupId;
                    _user_rights.Comment = tbUserRightComment.Text;
                    _user_rightsBDL.Insert(_user_rights);

                    // Reloads from the database so the grid shows the new row.
                    LoadDataInGrid();
                }
                else
                    MessageBox.Show(Resources.Str_thisrecordisa, Resources.Str_enhanced_information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exp)
            {
                MessageBox.Show(Resources.Str_errorinsert + exp.Message, Resources.Str_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///     Delete row in dgUserRights
        /// </summary>
        private void DeleteUserRightRow()
        {
            try
            {
                // Exactly one selected row is required; none or several show a prompt.
                if (dgUserRights.SelectedRows.Count == 1)
                {
                    // The hidden Id column holds the group Id from the grid's rows, which is
                    // passed with the user's Id to remove that pairing.
                    int processId = Convert.ToInt32(dgUserRights.SelectedRows[0].Cells["Id"].Value);
                    _user_rightsBDL.DeleteBy(_currentUser.Id, processId);
                    LoadDataInGrid();
                }
                else
                {
                    MessageBox.Show(Resources.Str_pleaseselectanrec, Resources.Str_enhanced_information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(Resources.Str_errorinsert + exp.Message, Resources.Str_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///     User grp name is selected
        /// </summary>
        private void LoadCheckBoxWithPermissions()
        {
            // Reads the Id from the bound User_groups item rather than from SelectedValue.
            _userGroupId = (cbUserGroups.SelectedItem as User_groups).Id;
        }

        #endregion

        #region Form's Actions

        /// <summary>
        ///     Executes Save function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveInformation();
        }

        /// <summary>
        ///     Closes form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Escape reaches this same
            // close.
            Close();
        }

        /// <summary>
        ///     Executes AddUserRight function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddUserRight_Click(object sender, EventArgs e)
        {
            AddUserRight();
        }

        /// <summary>
        ///     Executes LoadCheckBoxWithPermissions function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUserGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCheckBoxWithPermissions();
        }

        /// <summary>
        ///     Executes DeleteUserRightRow function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteUserRightRow_Click(object sender, EventArgs e)
        {
            DeleteUserRightRow();
        }
       
        private void cbSupervisors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores events fired during LoadForm's binding and preselection.
            if (formReady)
            {
                SelectSupervisors();
            }
        }
        #endregion
    }
}
