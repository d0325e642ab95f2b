/*
 * Edits a single payment type in a modal dialog, either creating it or updating the object the
 * caller supplies. The caller sets the mode, payment type and current user through the accessor
 * methods before showing the form, because the Load handler reads them. On load the user's groups
 * are checked and the form closes if none match; in edit mode the object's values are copied into
 * the controls. Saving validates the name, copies the controls back into the object, and calls
 * Insert or Update on the business layer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;

public sealed partial class PaymentTypeForm : Form
{
    #region khai báo các biến toàn cục sử dụng trong class

    /// <summary>
    /// Business-layer object that performs the Insert and Update calls in SubmitInfo.
    /// </summary>
    private Types_of_paymentBDL objTypes_of_paymentBDL;
    private Types_of_payment objTypes_of_payment;
    private bool isInsert;//isInsert = true  Thêm mới | isInsert = false  Sửa thông tin
    /// <summary>
    /// Applied to the input controls only in edit mode; Init sets it to true.
    /// </summary>
    private bool isPermision;
    private Users objUsers;
    /// <summary>
    /// Rebuilt by DataInit on each permission check, so values set elsewhere are replaced.
    /// </summary>
    private List<User_groups> objUser_groups;

    #endregion

    #region constructor

    public PaymentTypeForm()
    {
        InitializeComponent();
        Init();
    }
    #endregion

    #region property

    public bool IsNew()
    {
        return isInsert;
    }
    public void IsNew(bool value)
    {
        isInsert = value;
    }
    public Types_of_payment GetPaymentType()
    {
        return objTypes_of_payment;
    }
    /// <summary>
    /// Stores the reference itself, so SubmitInfo writes the form values into the caller's object.
    /// </summary>
    public void SetPaymentType(Types_of_payment value)
    {
        objTypes_of_payment = value;
    }
    public Users GetCurrentUser()
    {
        return objUsers;
    }
    public void SetCurrentUser(Users value)
    {
        objUsers = value;
    }
    public bool ControlsEnabled()
    {
        return isPermision;
    }
    public void ControlsEnabled(bool value)
    {
        isPermision = value;
    }
    #endregion

    #region methods

    /// <summary>
    /// Initialize fields and apply the form theme
    /// </summary>
    private void Init()
    {
        try
        {
            objTypes_of_paymentBDL = new Types_of_paymentBDL();
            objTypes_of_payment = new Types_of_payment();
            isPermision = true;
            objUser_groups = new List<User_groups>();
            ApplicationHelper.ApplyFormTheme(this);
        }
        catch (Exception ex)
        {
            MessageBox.Show(PropertyLib._MessageResource.SystemError + ex.Message, PropertyLib._MessageResource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Check data before insert, update
    /// </summary>
    private bool CheckData()
    {
        bool result = false;

        // Only an exactly empty name is rejected; a name made only of spaces passes.
        if (txbName.Text == string.Empty)
        {
            MessageBox.Show(PropertyLib._MessageResource.TypesOfPayment_InputTypesOfPaymentName, PropertyLib._MessageResource.Alert, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return result;
        }
        else
        { result = true; }

        return result;
    }

    /// <summary>
    /// Load data from fields to object
    /// </summary>
    private void LoadDataToObject()
    {
        objTypes_of_payment.Name = txbName.Text;
        objTypes_of_payment.Comment = txbComment.Text;
        // Stored as an integer flag: checked gives 1, unchecked gives 0.
        objTypes_of_payment.Active = (chkStatus.Checked== true)? 1 : 0;
      
    }
    private void LoadObjectToData()
    {
        txbName.Text = objTypes_of_payment.Name;
        txbComment.Text = objTypes_of_payment.Comment;
        // Only the value 1 checks the box; any other value, such as 2, leaves it unchecked.
        chkStatus.Checked = (objTypes_of_payment.Active == 1) ? true : false;
    }

    /// <summary>
    /// Insert, update data to db
    /// </summary>
    private void SubmitInfo()
    {
        try
        {
            if (CheckData() == true)
            {
                int result = -1;
                // The object is updated before the save call, so it holds the new values even when
                // Insert or Update throws.
                LoadDataToObject();

                if (isInsert)
                {
                    result = objTypes_of_paymentBDL.Insert(objTypes_of_payment);

                }
                else
                {
                    result = objTypes_of_paymentBDL.Update(objTypes_of_payment);

                }
                // A result of -1 or lower leaves the form open with no message; setting
                // DialogResult to OK closes a dialog shown with ShowDialog.
                if (result > -1)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Cancel and close the form
    /// </summary>
    private void CancelInfo()
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// Data init
    /// </summary>
    private void DataInit()
    {

        try
        {
            // Builds a one-item list holding the group name this form requires, which
            // Check_menu_permission passes to the group lookup.
            objUser_groups = new List<User_groups>();
            User_groups objUser_groups1 = new User_groups();
            objUser_groups1.Name = "[TypesOfPayment]";
            objUser_groups.Add(objUser_groups1);
        }
        catch (Exception ex)
        {
            MessageBox.Show(PropertyLib._MessageResource.SystemError + ex.Message, PropertyLib._MessageResource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Check the user's permission for this form; close it if denied, otherwise load data when editing.
    /// </summary>
    private void Check_menu_permission()
    {
        DataInit();
        // Reads the user set through SetCurrentUser, so that call has to come before the form
        // loads.
        bool result = ApplicationHelper.UserHasAnyGroup(objUsers, objUser_groups);

        if (result == false)
        {
            MessageBox.Show(PropertyLib._MessageResource.Exception, PropertyLib._MessageResource.Alert, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
            return;
        }

        // In insert mode the controls keep their designer state, so isPermision has no effect.
        if (!isInsert)
        {
            LoadObjectToData();
            EnableControlsOnForm(isPermision);
        }
    }
    private void EnableControlsOnForm(bool enabled)
    {
        // Walks only the form's direct child controls; buttons are skipped so the user can still
        // cancel or close the form.
        for (int i = 0; i < this.Controls.Count; i++)
        {
            if (!(this.Controls[i] is Button))
            {
                this.Controls[i].Enabled = enabled;
            }
        }
    }
    #endregion

    #region events

    /// <summary>
    /// Save events: save info to db and write to object
    /// </summary>
    private void btnConfig_Click(object sender, EventArgs e)
    {
        SubmitInfo();
    }

    /// <summary>
    /// Cancel events: close form(or cancel)
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        CancelInfo();
    }

    /// <summary>
    /// Submit permission
    /// </summary>
    private void Types_of_paymentModal_Load(object sender, EventArgs e)
    {
        // The permission check runs on Load rather than in the constructor because the mode and
        // user are set after construction.
        Check_menu_permission();
    }
    #endregion
}
