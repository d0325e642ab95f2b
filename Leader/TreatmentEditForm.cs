/*
 * Edits one Treatments record, or enters new ones, in a Windows Forms dialog. The caller sets the
 * insert flag, the treatment, the user and the edit flag through the getter and setter method
 * pairs before the form loads. On Load, LoadForm checks the user against a one-entry group list
 * and closes the form on failure; otherwise it fills both combo boxes, shows the treatment in edit
 * mode and sets which check-in options are enabled. Save validates the text boxes, copies every
 * control into the shared treatment field, and then inserts or updates it through TreatmentsBDL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;

public sealed class TreatmentEditForm : Form
{
    private TreatmentsBDL treatmentsBdl;
    /// <summary>
    /// Shared by ShowTreatment, which reads it, ReadFormToTreatment, which writes it, and
    /// UpdateOptionsFromTreatment. In insert mode the same instance is filled again for each new
    /// entry after ClearForm.
    /// </summary>
    private Treatments treatment;
    /// <summary>
    /// Chooses insert or update in Save, whether ShowTreatment runs on load, and whether a
    /// successful save clears the form or closes it.
    /// </summary>
    private bool isInsertMode;
    /// <summary>
    /// Initialize sets this to true, and LoadForm applies it only in edit mode.
    /// </summary>
    private bool canEdit;
    private Users user;
    private List<User_groups> userGroups;
    private IContainer components;
    private TextBox commentTextBox;
    private Label commentLabel;
    private Button cancelButton;
    private Button saveButton;
    private CheckBox activeCheckBox;
    private TextBox nameTextBox;
    private Label nameLabel;
    private Label groupLabel;
    private ComboBox groupComboBox;
    private TextBox priceTextBox;
    private Label priceLabel;
    private TextBox quantityTextBox;
    private Label quantityLabel;
    private ComboBox unitComboBox;
    private Label unitLabel;
    private TextBox labelTextBox;
    private Label labelLabel;
    private TextBox latinNameTextBox;
    private Label latinNameLabel;
    private CheckBox checkinCheckoutCheckBox;
    private CheckBox countDownOnCheckoutCheckBox;
    private CheckBox automaticCheckinCheckBox;
    private GroupBox checkinGroupBox;
    private CheckBox countdownCheckBox;
    private CheckBox moreCheckinsCheckBox;
    private Label quantityHintLabel;
    private Label taxLabel;
    private TextBox taxTextBox;
    private Parameters parameters;
    /// <summary>
    /// Supplies the default tax value that ShowTreatment shows when a priced treatment has no
    /// stored tax.
    /// </summary>
    private ParametersBDL parametersBdl;

    public TreatmentEditForm()
    {
        // The controls must exist before Initialize applies the theme to the form.
        InitializeComponent();
        Initialize();
    }


    /// <summary>
    /// LoadForm reads the fields behind these pairs in the Load handler, so they must be set before
    /// the form is shown.
    /// </summary>
    public bool IsInsertMode()
    {
        return isInsertMode;
    }


    public void IsInsertMode(bool value)
    {
        isInsertMode = value;
    }


    public Treatments Treatment()
    {
        return treatment;
    }


    public void Treatment(Treatments value)
    {
        treatment = value;
    }


    public Users User()
    {
        return user;
    }


    public void User(Users value)
    {
        user = value;
    }


    public bool CanEdit()
    {
        return canEdit;
    }


    public void CanEdit(bool value)
    {
        canEdit = value;
    }


    /// <summary>
    /// Errors here are shown in a message box rather than thrown, so the constructor still returns
    /// a form.
    /// </summary>
    private void Initialize()
    {
        try
        {
            treatmentsBdl = new TreatmentsBDL();
            treatment = new Treatments();
            canEdit = true;
            parameters = new Parameters();
            parametersBdl = new ParametersBDL();
            userGroups = new List<User_groups>();
            ApplicationHelper.ApplyFormTheme(this);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104244257) + ex.Message, ResourceStrings.cwp(- 2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }


    private void LoadTreatmentGroups()
    {
        try
        {
            // ShowTreatment selects the group through SelectedValue, so this ValueMember must
            // match the values stored in Id_of_treatment_group.
            groupComboBox.DisplayMember = ResourceStrings.cwp(- 2104245517);
            groupComboBox.ValueMember = ResourceStrings.cwp(- 2104244431);
            groupComboBox.DataSource = new Treatment_groupsBDL().SelectAll();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104244257) + ex.Message, ResourceStrings.cwp(- 2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }


    /// <summary>
    /// Puts an entry with an empty name and Id 0 at index 0, so that "no unit" can be chosen. A
    /// null result from SelectAll leaves a list that holds only that entry.
    /// </summary>
    private void LoadUnitsOfMeasure()
    {
        try
        {
            unitComboBox.DisplayMember = ResourceStrings.cwp(- 2104245517);
            unitComboBox.ValueMember = ResourceStrings.cwp(- 2104244431);
            var uom = new Units_of_measure();
            uom.Name = string.Empty;
            uom.Id = 0;
            var items = new Units_of_measureBDL().SelectAll();

            if (items == null)
                items = new List<Units_of_measure>();

            items.Insert(0, uom);
            unitComboBox.DataSource = items;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104244257) + ex.Message, ResourceStrings.cwp(- 2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }


    /// <summary>
    /// TryParse uses the current culture, which is the same culture Convert.ToDecimal uses in
    /// ReadFormToTreatment. Text that passes here therefore converts there. For example, "abc"
    /// returns false, and null also returns false.
    /// </summary>
    private bool IsDecimal(string s)
    {
        var result = false;

        try
        {
            decimal d;
            result = Decimal.TryParse(s, out d);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104244257) + ex.Message, ResourceStrings.cwp(- 2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        return result;
    }


    /// <summary>
    /// Checks run in a fixed order and stop at the first failure, so only one message is shown.
    /// Only an empty name is rejected. Empty price, quantity or tax boxes pass and are later saved
    /// as 0.
    /// </summary>
    private bool ValidateInput()
    {
        var result = false;

        if (nameTextBox.Text == string.Empty)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104245727), ResourceStrings.cwp(- 2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return result;
        }

        if (priceTextBox.Text != string.Empty && !IsDecimal(priceTextBox.Text))
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104275001), ResourceStrings.cwp(- 2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return result;
        }

        if (quantityTextBox.Text != string.Empty && !IsDecimal(quantityTextBox.Text))
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104255120), ResourceStrings.cwp(- 2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return result;
        }

        if (taxTextBox.Text != string.Empty && !IsDecimal(taxTextBox.Text))
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104275172), ResourceStrings.cwp(- 2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return result;
        }

        result = true;
        return result;
    }


    private void ReadFormToTreatment()
    {
        // A value that fails to convert throws to Save, which reports it and stores nothing.
        treatment.Id_of_treatment_group = (groupComboBox.SelectedItem as Treatment_groups).Id;
        treatment.Name = nameTextBox.Text;
        treatment.Latin_name = latinNameTextBox.Text;
        treatment.Label = labelTextBox.Text;
        // An empty box becomes 0. For example, "12.50" in a culture that uses a point as the
        // decimal separator becomes 12.50m.
        treatment.Price = priceTextBox.Text != string.Empty ? Convert.ToDecimal(priceTextBox.Text) : 0;
        treatment.Quantity = quantityTextBox.Text != string.Empty ? Convert.ToDecimal(quantityTextBox.Text) : 0;
        var uom = unitComboBox.SelectedItem as Units_of_measure;

        // Selecting the placeholder writes its Id 0, so the unit is cleared. When nothing is
        // selected, Id_of_unit_of_measure is not written.
        if (uom != null) treatment.Id_of_unit_of_measure = uom.Id;

        treatment.Comment = commentTextBox.Text;
        // Each check box is stored as the integer 1 or 0.
        treatment.Active = activeCheckBox.Checked ? 1 : 0;
        treatment.Has_countdown = countdownCheckBox.Checked ? 1 : 0;
        treatment.Has_checkin_checkout = checkinCheckoutCheckBox.Checked ? 1 : 0;
        treatment.Has_more_checkins_on_same_date = moreCheckinsCheckBox.Checked ? 1 : 0;
        treatment.Count_down_on_checkout = countDownOnCheckoutCheckBox.Checked ? 1 : 0;
        treatment.Automatic_checkin = automaticCheckinCheckBox.Checked ? 1 : 0;
        treatment.Tax = taxTextBox.Text != string.Empty ? Convert.ToDecimal(taxTextBox.Text) : 0;
    }


    /// <summary>
    /// Sets the parent flags, countdown and check-in/checkout, before their sub-options. Their
    /// CheckedChanged handlers may uncheck sub-options, and LoadForm later calls
    /// UpdateOptionsFromTreatment to apply the enable rules again.
    /// </summary>
    private void ShowTreatment()
    {
        try
        {
            groupComboBox.SelectedValue = treatment.Id_of_treatment_group;
            nameTextBox.Text = treatment.Name;
            latinNameTextBox.Text = treatment.Latin_name;
            labelTextBox.Text = treatment.Label;
            // A zero price is shown as an empty box. Saving an empty box stores 0 again, so the
            // value round-trips.
            priceTextBox.Text = treatment.Price != 0 ? treatment.Price.ToString(Thread.CurrentThread.CurrentCulture.NumberFormat) : string.Empty;
            quantityTextBox.Text = treatment.Quantity != 0 ? treatment.Quantity.ToString(Thread.CurrentThread.CurrentCulture.NumberFormat) : string.Empty;
            unitComboBox.SelectedValue = treatment.Id_of_unit_of_measure;
            commentTextBox.Text = treatment.Comment;
            activeCheckBox.Checked = treatment.Active == 1 ? true : false;
            countdownCheckBox.Checked = treatment.Has_countdown == 1 ? true : false;
            checkinCheckoutCheckBox.Checked = treatment.Has_checkin_checkout == 1 ? true : false;
            countDownOnCheckoutCheckBox.Checked = treatment.Count_down_on_checkout == 1 ? true : false;
            moreCheckinsCheckBox.Checked = treatment.Has_more_checkins_on_same_date == 1 ? true : false;
            automaticCheckinCheckBox.Checked = treatment.Automatic_checkin == 1 ? true : false;

            // Fills the tax box in this order: the stored tax if it is not zero, otherwise a
            // parameter value if the price is not zero, otherwise nothing. For example, with Tax 0
            // and Price 100 the box shows the parameter value, and saving then stores that value.
            if (treatment.Tax != 0)
                taxTextBox.Text = treatment.Tax.ToString(Thread.CurrentThread.CurrentCulture.NumberFormat);
            else if (treatment.Price != 0)
                taxTextBox.Text = parametersBdl.SelectBy(ResourceStrings.cwp(- 2104248878)).Value.ToString(Thread.CurrentThread.CurrentCulture.NumberFormat);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104244257) + ex.Message, ResourceStrings.cwp(- 2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }


    /// <summary>
    /// Resets the fields that a new entry is expected to differ in. SelectedValue 0 picks the empty
    /// unit entry. The group, the tax box and the option check boxes keep their values for the next
    /// entry.
    /// </summary>
    private void ClearForm()
    {
        nameTextBox.Text = string.Empty;
        latinNameTextBox.Text = string.Empty;
        labelTextBox.Text = string.Empty;
        priceTextBox.Text = string.Empty;
        quantityTextBox.Text = string.Empty;
        unitComboBox.SelectedValue = 0;
        commentTextBox.Text = string.Empty;
        activeCheckBox.Checked = true;
    }


    /// <summary>
    /// Any exception from conversion or from the data layer lands in the catch. The treatment may
    /// already be partly overwritten at that point, but nothing is stored.
    /// </summary>
    private void Save()
    {
        try
        {
            if (ValidateInput())
            {
                var result = - 1;
                ReadFormToTreatment();

                if (isInsertMode)
                    result = treatmentsBdl.InsertWithInvariantCulture(treatment);
                else
                    result = treatmentsBdl.UpdateWithInvariantCulture(treatment);

                // Both calls return -1 or less for failure, which is why result starts at -1.
                if (result > - 1)
                {
                    MessageBox.Show(ResourceStrings.cwp(- 2104245746), ResourceStrings.cwp(- 2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    if (isInsertMode)
                        ClearForm();
                    else
                        DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(ResourceStrings.cwp(- 2104242255), ResourceStrings.cwp(- 2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104244257) + ex.Message, ResourceStrings.cwp(- 2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }


    /// <summary>
    /// Gives the caller Cancel even when the form is closed from code rather than by the Cancel
    /// button.
    /// </summary>
    private void CancelForm()
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }


    /// <summary>
    /// Builds a new list on every call, so loading the form again does not add duplicate entries.
    /// The single group has only its Name set.
    /// </summary>
    private void BuildRequiredGroups()
    {
        try
        {
            userGroups = new List<User_groups>();
            var item = new User_groups();
            item.Name = ResourceStrings.cwp(- 2104246216);
            userGroups.Add(item);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104244257) + ex.Message, ResourceStrings.cwp(- 2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }


    /// <summary>
    /// The access check runs first, and the form closes before any data is loaded if it fails. Both
    /// combo boxes are bound before SelectedIndex is set. Index 0 of the unit list is the empty
    /// entry, and ShowTreatment then overrides both selections in edit mode.
    /// </summary>
    private void LoadForm()
    {
        try
        {
            BuildRequiredGroups();
            var result = ApplicationHelper.UserHasAnyGroup(user, userGroups);

            if (!result)
            {
                MessageBox.Show(ResourceStrings.cwp(- 2104246160), ResourceStrings.cwp(- 2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
                LoadTreatmentGroups();
                LoadUnitsOfMeasure();
                groupComboBox.SelectedIndex = 0;
                unitComboBox.SelectedIndex = 0;

                if (!isInsertMode)
                {
                    ShowTreatment();
                    SetControlsEnabled(canEdit);
                }

                // Runs in both modes. It unchecks countdown sub-options whose stored parent flags
                // are off, even when ShowTreatment checked them.
                UpdateOptionsFromTreatment();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104244257) + ex.Message, ResourceStrings.cwp(- 2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }


    /// <summary>
    /// Walks only the form's top-level controls and skips buttons, so Save and Cancel stay usable.
    /// The check boxes inside checkinGroupBox are disabled through their group box.
    /// </summary>
    private void SetControlsEnabled(bool b)
    {
        try
        {
            for (var i = 0; i < Controls.Count; i++)
            {
                if (!(Controls[i] is Button))
                {
                    Controls[i].Enabled = b;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(- 2104244257) + ex.Message, ResourceStrings.cwp(- 2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }


    private void SaveButton_Click(object sender, EventArgs e)
    {
        Save();
    }


    private void CancelButton_Click(object sender, EventArgs e)
    {
        CancelForm();
    }


    private void Form_Load(object sender, EventArgs e)
    {
        LoadForm();
    }


    /// <summary>
    /// Disabling also unchecks both boxes, so options that are not available are saved as 0.
    /// </summary>
    private void SetCountdownOptionsEnabled(bool enabled)
    {
        countDownOnCheckoutCheckBox.Enabled = enabled;
        automaticCheckinCheckBox.Enabled = enabled;

        if (!enabled)
        {
            countDownOnCheckoutCheckBox.Checked = enabled;
            automaticCheckinCheckBox.Checked = enabled;
        }
    }


    /// <summary>
    /// Applies the same rule as UpdateOptionsFromChecks, but reads the stored flags instead of the
    /// live check boxes. It is used once, when the form loads.
    /// </summary>
    private void UpdateOptionsFromTreatment()
    {
        if (treatment.Has_checkin_checkout == 1 && treatment.Has_countdown == 1)
            SetCountdownOptionsEnabled(true);
        else
            SetCountdownOptionsEnabled(false);

        if (treatment.Has_checkin_checkout == 1) moreCheckinsCheckBox.Enabled = true;
        else moreCheckinsCheckBox.Enabled = false;
    }


    /// <summary>
    /// Countdown on checkout and automatic check-in need both check-in/checkout and countdown. More
    /// check-ins needs only check-in/checkout and is disabled without being unchecked. For example,
    /// with check-in on and countdown off, the first two are disabled and cleared, and more
    /// check-ins stays enabled.
    /// </summary>
    private void UpdateOptionsFromChecks()
    {
        if (checkinCheckoutCheckBox.Checked && countdownCheckBox.Checked)
            SetCountdownOptionsEnabled(true);
        else
            SetCountdownOptionsEnabled(false);

        if (checkinCheckoutCheckBox.Checked) moreCheckinsCheckBox.Enabled = true;
        else moreCheckinsCheckBox.Enabled = false;
    }


    private void CheckinCheckoutCheckBox_CheckedChanged(object _, EventArgs __)
    {
        UpdateOptionsFromChecks();
    }


    private void CountdownCheckBox_CheckedChanged(object _, EventArgs __)
    {
        UpdateOptionsFromChecks();
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }


    /// <summary>
    /// Creates and places the controls. Only the three sub-option check boxes are placed inside
    /// checkinGroupBox; its two parent check boxes sit on the form itself. Automatic check-in and
    /// the quantity hint start hidden. Enter triggers Save and Escape triggers Cancel. Load is
    /// wired to Form_Load, and the two parent check boxes are wired to their CheckedChanged
    /// handlers.
    /// </summary>
    private void InitializeComponent()
    {
        var componentResourceManager = new ComponentResourceManager(typeof(TreatmentEditForm));
        commentTextBox = new TextBox();
        commentLabel = new Label();
        cancelButton = new Button();
        saveButton = new Button();
        activeCheckBox = new CheckBox();
        nameTextBox = new TextBox();
        nameLabel = new Label();
        groupLabel = new Label();
        groupComboBox = new ComboBox();
        priceTextBox = new TextBox();
        priceLabel = new Label();
        quantityTextBox = new TextBox();
        quantityLabel = new Label();
        unitComboBox = new ComboBox();
        unitLabel = new Label();
        labelTextBox = new TextBox();
        labelLabel = new Label();
        latinNameTextBox = new TextBox();
        latinNameLabel = new Label();
        checkinCheckoutCheckBox = new CheckBox();
        countDownOnCheckoutCheckBox = new CheckBox();
        automaticCheckinCheckBox = new CheckBox();
        checkinGroupBox = new GroupBox();
        moreCheckinsCheckBox = new CheckBox();
        countdownCheckBox = new CheckBox();
        quantityHintLabel = new Label();
        taxLabel = new Label();
        taxTextBox = new TextBox();
        checkinGroupBox.SuspendLayout();
        SuspendLayout();
        commentTextBox.Location = new Point(373, 195);
        commentTextBox.Multiline = true;
        commentTextBox.Name = ResourceStrings.cwp(- 2104234326);
        commentTextBox.Size = new Size(248, 67);
        commentTextBox.TabIndex = 100;
        commentLabel.AutoSize = true;
        commentLabel.Location = new Point(373, 176);
        commentLabel.Name = ResourceStrings.cwp(- 2104240613);
        commentLabel.Size = new Size(35, 13);
        commentLabel.TabIndex = 168;
        commentLabel.Text = ResourceStrings.cwp(- 2104240630);
        cancelButton.BackColor = SystemColors.ActiveCaption;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Font = new Font(ResourceStrings.cwp(- 2104244949), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
        cancelButton.Location = new Point(500, 347);
        cancelButton.Name = ResourceStrings.cwp(- 2104246007);
        cancelButton.Size = new Size(121, 30);
        cancelButton.TabIndex = 130;
        cancelButton.Text = ResourceStrings.cwp(- 2104245895);
        cancelButton.UseVisualStyleBackColor = false;
        cancelButton.Click += CancelButton_Click;
        saveButton.BackColor = SystemColors.ActiveCaption;
        saveButton.Font = new Font(ResourceStrings.cwp(- 2104244949), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
        saveButton.Location = new Point(373, 347);
        saveButton.Name = ResourceStrings.cwp(- 2104245674);
        saveButton.Size = new Size(121, 30);
        saveButton.TabIndex = 120;
        saveButton.Text = ResourceStrings.cwp(- 2104245692);
        saveButton.UseVisualStyleBackColor = false;
        saveButton.Click += SaveButton_Click;
        activeCheckBox.AutoSize = true;
        activeCheckBox.Checked = true;
        activeCheckBox.CheckState = CheckState.Checked;
        activeCheckBox.Location = new Point(565, 286);
        activeCheckBox.Name = ResourceStrings.cwp(- 2104245657);
        activeCheckBox.Size = new Size(56, 17);
        activeCheckBox.TabIndex = 110;
        activeCheckBox.Text = ResourceStrings.cwp(- 2104244436);
        activeCheckBox.UseVisualStyleBackColor = true;
        nameTextBox.Location = new Point(32, 98);
        nameTextBox.Name = ResourceStrings.cwp(- 2104245808);
        nameTextBox.Size = new Size(274, 20);
        nameTextBox.TabIndex = 40;
        nameLabel.Location = new Point(32, 74);
        nameLabel.Name = ResourceStrings.cwp(- 2104245819);
        nameLabel.Size = new Size(100, 23);
        nameLabel.TabIndex = 163;
        nameLabel.Text = ResourceStrings.cwp(- 2104245813);
        nameLabel.TextAlign = ContentAlignment.MiddleLeft;
        groupLabel.AutoSize = true;
        groupLabel.Location = new Point(32, 34);
        groupLabel.Name = ResourceStrings.cwp(- 2104230453);
        groupLabel.Size = new Size(36, 13);
        groupLabel.TabIndex = 171;
        groupLabel.Text = ResourceStrings.cwp(- 2104233159);
        groupComboBox.FormattingEnabled = true;
        groupComboBox.Location = new Point(32, 50);
        groupComboBox.Name = ResourceStrings.cwp(- 2104230460);
        groupComboBox.Size = new Size(274, 21);
        groupComboBox.TabIndex = 30;
        priceTextBox.Location = new Point(373, 50);
        priceTextBox.Name = ResourceStrings.cwp(- 2104259616);
        priceTextBox.Size = new Size(120, 20);
        priceTextBox.TabIndex = 70;
        priceLabel.Location = new Point(370, 29);
        priceLabel.Name = ResourceStrings.cwp(- 2104260515);
        priceLabel.Size = new Size(38, 23);
        priceLabel.TabIndex = 173;
        priceLabel.Text = ResourceStrings.cwp(- 2104230123);
        priceLabel.TextAlign = ContentAlignment.MiddleLeft;
        quantityTextBox.Location = new Point(373, 98);
        quantityTextBox.Name = ResourceStrings.cwp(- 2104250709);
        quantityTextBox.Size = new Size(120, 20);
        quantityTextBox.TabIndex = 80;
        quantityLabel.Location = new Point(369, 77);
        quantityLabel.Name = ResourceStrings.cwp(- 2104275089);
        quantityLabel.Size = new Size(100, 23);
        quantityLabel.TabIndex = 175;
        quantityLabel.Text = ResourceStrings.cwp(- 2104229946);
        quantityLabel.TextAlign = ContentAlignment.MiddleLeft;
        unitComboBox.FormattingEnabled = true;
        unitComboBox.Location = new Point(373, 146);
        unitComboBox.Name = ResourceStrings.cwp(- 2104250644);
        unitComboBox.Size = new Size(248, 21);
        unitComboBox.TabIndex = 90;
        unitLabel.AutoSize = true;
        unitLabel.Location = new Point(370, 130);
        unitLabel.Name = ResourceStrings.cwp(- 2104250635);
        unitLabel.Size = new Size(81, 13);
        unitLabel.TabIndex = 177;
        unitLabel.Text = ResourceStrings.cwp(- 2104233669);
        labelTextBox.Location = new Point(32, 194);
        labelTextBox.Name = ResourceStrings.cwp(- 2104275111);
        labelTextBox.Size = new Size(274, 20);
        labelTextBox.TabIndex = 60;
        labelLabel.Location = new Point(32, 170);
        labelLabel.Name = ResourceStrings.cwp(- 2104275121);
        labelLabel.Size = new Size(100, 23);
        labelLabel.TabIndex = 182;
        labelLabel.Text = ResourceStrings.cwp(- 2104229917);
        labelLabel.TextAlign = ContentAlignment.MiddleLeft;
        latinNameTextBox.Location = new Point(32, 147);
        latinNameTextBox.Name = ResourceStrings.cwp(- 2104276802);
        latinNameTextBox.Size = new Size(274, 20);
        latinNameTextBox.TabIndex = 50;
        latinNameLabel.Location = new Point(29, 121);
        latinNameLabel.Name = ResourceStrings.cwp(- 2104276824);
        latinNameLabel.Size = new Size(100, 23);
        latinNameLabel.TabIndex = 181;
        latinNameLabel.Text = ResourceStrings.cwp(- 2104230002);
        latinNameLabel.TextAlign = ContentAlignment.MiddleLeft;
        checkinCheckoutCheckBox.AutoSize = true;
        checkinCheckoutCheckBox.Location = new Point(42, 235);
        checkinCheckoutCheckBox.Name = ResourceStrings.cwp(- 2104260274);
        checkinCheckoutCheckBox.Size = new Size(142, 17);
        checkinCheckoutCheckBox.TabIndex = 183;
        checkinCheckoutCheckBox.Text = ResourceStrings.cwp(- 2104259935);
        checkinCheckoutCheckBox.UseVisualStyleBackColor = true;
        checkinCheckoutCheckBox.CheckedChanged += CheckinCheckoutCheckBox_CheckedChanged;
        countDownOnCheckoutCheckBox.AutoSize = true;
        countDownOnCheckoutCheckBox.Location = new Point(31, 33);
        countDownOnCheckoutCheckBox.Name = ResourceStrings.cwp(- 2104276837);
        countDownOnCheckoutCheckBox.Size = new Size(146, 17);
        countDownOnCheckoutCheckBox.TabIndex = 223;
        countDownOnCheckoutCheckBox.Text = ResourceStrings.cwp(- 2104276737);
        countDownOnCheckoutCheckBox.UseVisualStyleBackColor = true;
        automaticCheckinCheckBox.AutoSize = true;
        automaticCheckinCheckBox.Location = new Point(31, 77);
        automaticCheckinCheckBox.Name = ResourceStrings.cwp(- 2104276772);
        automaticCheckinCheckBox.Size = new Size(117, 17);
        automaticCheckinCheckBox.TabIndex = 224;
        automaticCheckinCheckBox.Text = ResourceStrings.cwp(- 2104276939);
        automaticCheckinCheckBox.UseVisualStyleBackColor = true;
        automaticCheckinCheckBox.Visible = false;
        checkinGroupBox.Controls.Add(moreCheckinsCheckBox);
        checkinGroupBox.Controls.Add(automaticCheckinCheckBox);
        checkinGroupBox.Controls.Add(countDownOnCheckoutCheckBox);
        checkinGroupBox.Location = new Point(32, 237);
        checkinGroupBox.Name = ResourceStrings.cwp(- 2104276946);
        checkinGroupBox.Size = new Size(274, 101);
        checkinGroupBox.TabIndex = 225;
        checkinGroupBox.TabStop = false;
        moreCheckinsCheckBox.AutoSize = true;
        moreCheckinsCheckBox.Location = new Point(31, 54);
        moreCheckinsCheckBox.Name = ResourceStrings.cwp(- 2104260565);
        moreCheckinsCheckBox.Size = new Size(184, 17);
        moreCheckinsCheckBox.TabIndex = 227;
        moreCheckinsCheckBox.Text = ResourceStrings.cwp(- 2104231684);
        moreCheckinsCheckBox.UseVisualStyleBackColor = true;
        countdownCheckBox.AutoSize = true;
        countdownCheckBox.Location = new Point(200, 235);
        countdownCheckBox.Name = ResourceStrings.cwp(- 2104260494);
        countdownCheckBox.Size = new Size(101, 17);
        countdownCheckBox.TabIndex = 226;
        countdownCheckBox.Text = ResourceStrings.cwp(- 2104231749);
        countdownCheckBox.UseVisualStyleBackColor = true;
        countdownCheckBox.CheckedChanged += CountdownCheckBox_CheckedChanged;
        quantityHintLabel.AutoSize = true;
        quantityHintLabel.Location = new Point(434, 82);
        quantityHintLabel.Name = ResourceStrings.cwp(- 2104244978);
        quantityHintLabel.Size = new Size(57, 13);
        quantityHintLabel.TabIndex = 227;
        quantityHintLabel.Text = ResourceStrings.cwp(- 2104276968);
        quantityHintLabel.Visible = false;
        taxLabel.AutoSize = true;
        taxLabel.Location = new Point(508, 34);
        taxLabel.Name = ResourceStrings.cwp(- 2104276876);
        taxLabel.Size = new Size(25, 13);
        taxLabel.TabIndex = 228;
        taxLabel.Text = ResourceStrings.cwp(- 2104248878);
        taxTextBox.Location = new Point(511, 50);
        taxTextBox.Name = ResourceStrings.cwp(- 2104248020);
        taxTextBox.Size = new Size(123, 20);
        taxTextBox.TabIndex = 229;
        AcceptButton = saveButton;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(646, 389);
        Controls.Add(taxTextBox);
        Controls.Add(taxLabel);
        Controls.Add(quantityHintLabel);
        Controls.Add(checkinCheckoutCheckBox);
        Controls.Add(countdownCheckBox);
        Controls.Add(checkinGroupBox);
        Controls.Add(labelTextBox);
        Controls.Add(labelLabel);
        Controls.Add(latinNameTextBox);
        Controls.Add(latinNameLabel);
        Controls.Add(unitComboBox);
        Controls.Add(unitLabel);
        Controls.Add(quantityTextBox);
        Controls.Add(quantityLabel);
        Controls.Add(priceTextBox);
        Controls.Add(priceLabel);
        Controls.Add(groupComboBox);
        Controls.Add(groupLabel);
        Controls.Add(commentTextBox);
        Controls.Add(commentLabel);
        Controls.Add(cancelButton);
        Controls.Add(saveButton);
        Controls.Add(activeCheckBox);
        Controls.Add(nameTextBox);
        Controls.Add(nameLabel);
        Icon = (Icon) componentResourceManager.GetObject(ResourceStrings.cwp(- 2104244225));
        KeyPreview = true;
        Name = ResourceStrings.cwp(- 2104276871);
        StartPosition = FormStartPosition.CenterScreen;
        Text = ResourceStrings.cwp(- 2104262043);
        Load += Form_Load;
        checkinGroupBox.ResumeLayout(false);
        checkinGroupBox.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
