/*
 * Checks a typed activation key against one computed from fixed helper strings, the machine
 * serial, the chosen license type and the expiry text, and stores the key when they match. The
 * caller fills state through the setters before showing the form. Load then binds the license-type
 * list and shows either the active or the expired state. On Activate, the picker date and expiry
 * text are refreshed first, then GenerateSerial compares keys. A match saves the parameters
 * "Activate Text" and "Hard Drive" and redraws the active display. _isFormLoading keeps the change
 * handlers quiet until Load has finished.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using BLL.BDL;

public sealed class LicenseForm : System.Windows.Forms.Form
{
    private bool _isActivated;
    private string _serialNumber;
    private string _licenseKey;
    private string _expiryText;
    /// <summary>
    /// DateTime.MinValue here means not set. CheckIsActive(true) fills the picker and expiry only
    /// when both this and _startDate differ from MinValue.
    /// </summary>
    private DateTime _baseDate = DateTime.MinValue;
    private DateTime _startDate;
    private string _selectedValue;
    private int _defaultIndex = -999;
    /// <summary>
    /// This starts as an empty item whose Type is null. It is replaced only in UpdateExpiryText, so
    /// GenerateSerial must run after that call or it hashes a null type.
    /// </summary>
    private ChoiceItem _selectedLicenseType = new ChoiceItem();
    private bool _isFormLoading = false;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button BtnCancel;
    private System.Windows.Forms.Button BtnGenerate;
    private System.Windows.Forms.TextBox txtHardDriveSerial;
    private System.Windows.Forms.TextBox txtSerialkey;
    private System.Windows.Forms.Label LblHardDrive;
    private System.Windows.Forms.Label LblSerialKey;
    private System.Windows.Forms.Button BtnCopy;
    private System.Windows.Forms.PictureBox PicBanner;
    private System.Windows.Forms.PictureBox LblW;
    private System.Windows.Forms.Label TxtRegNo;
    private System.Windows.Forms.Label LblLicenseType;
    private System.Windows.Forms.ComboBox cmbLicenseType;
    private System.Windows.Forms.Label LblLicenseDate;
    private System.Windows.Forms.DateTimePicker DtpLicenseDate;
    private System.Windows.Forms.Label LblExpiry;
    private System.Windows.Forms.TextBox txtExpiryDate;

    public LicenseForm()
    {
        InitializeComponent();

        // The flag is raised here and cleared at the end of the Load handler. Binding the combo in
        // Load fires SelectedIndexChanged, and the flag keeps that handler from overwriting cached
        // values during load.
        _isFormLoading = true;

        SetUI();
    }

    public string ExpiryText() { return _expiryText; }
    public void SetExpiryText(string value) { _expiryText = value; }

    public DateTime BaseDate() { return _baseDate; }
    public void SetBaseDate(DateTime value) { _baseDate = value; }

    public DateTime StartDate() { return _startDate; }
    public void SetStartDate(DateTime value) { _startDate = value; }

    public string SelectedValue() { return _selectedValue; }
    public void SetSelectedValue(string value) { _selectedValue = value; }

    public int DefaultIndex() { return _defaultIndex; }
    public void SetDefaultIndex(int value) { _defaultIndex = value; }

    public bool IsActivated() { return _isActivated; }
    public void SetActivated(bool value) { _isActivated = value; }

    public string SerialNumber() { return _serialNumber; }
    public void SetSerialNumber(string value) { _serialNumber = value; }

    public string LicenseKey() { return _licenseKey; }
    public void SetLicenseKey(string value) { _licenseKey = value; }

    private void SetUI()
    {
        LblW.BackgroundImage = null;
    }

    private void SaveActiveText(string currenthds)
    {
        SaveAtivateText(currenthds);
    }

    /// <summary>
    /// If "Activate Text" exists, it is updated and "Hard Drive" is updated or inserted. Otherwise
    /// both are inserted. "Hard Drive" stores the type code and the expiry text joined by a
    /// semicolon, for example "5 Yrs;" followed by the yyyy-MM-dd text. Exceptions are shown and
    /// swallowed, so GenerateSerial carries on after a failed save.
    /// </summary>
    private void SaveAtivateText(string currenthds)
    {
        try
        {
            ParametersBDL paramsbdl = new ParametersBDL();

            BusinessEntities.Parameters ybusinessEntities = paramsbdl.SelectBy("Activate Text");
            BusinessEntities.Parameters ybe2 = paramsbdl.SelectBy("Hard Drive");
            if (ybusinessEntities != null)
            {
                ybusinessEntities.Value = currenthds;
                paramsbdl.Update(ybusinessEntities);

                if (ybe2 != null)
                {
                    ybe2.Value = string.Format("{0};{1}", _selectedLicenseType.Type, _expiryText);
                    paramsbdl.Update(ybe2);
                }
                else
                {
                    ybe2 = new BusinessEntities.Parameters();
                    ybe2.Name = "Hard Drive";
                    ybe2.Value = string.Format("{0};{1}", _selectedLicenseType.Type, _expiryText);
                    ybe2.Param_group = string.Empty;
                    paramsbdl.Insert(ybe2);
                }
            }
            else
            {
                ybusinessEntities = new BusinessEntities.Parameters();
                ybusinessEntities.Name = "Activate Text";
                ybusinessEntities.Value = currenthds;
                ybusinessEntities.Param_group = string.Empty;
                paramsbdl.Insert(ybusinessEntities);

                ybe2 = new BusinessEntities.Parameters();
                ybe2.Name = "Hard Drive";
                ybe2.Value = string.Format("{0};{1}", _selectedLicenseType.Type, _expiryText);
                ybe2.Param_group = string.Empty;
                paramsbdl.Insert(ybe2);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Leader", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Lifetime gives the date part of DateTime.MaxValue. Each year code adds its own fixed number
    /// of days to yexpdate. Any other code, including null, falls through and returns
    /// DateTime.MinValue.
    /// </summary>
    private DateTime _AdjustExpiryDate(string exptype, DateTime yexpdate)
    {
        DateTime mydatetime = DateTime.MinValue;
        switch (exptype)
        {
            case "Lifetime":
                System.DateTime loaddate = System.DateTime.MaxValue;
                mydatetime = loaddate.Date;
                break;
            case "1 Yr":
                mydatetime = yexpdate.AddDays(34);
                break;
            case "2 Yrs":
                mydatetime = yexpdate.AddDays(101);
                break;
            case "5 Yrs":
                mydatetime = yexpdate.AddDays(201);
                break;
            case "10 Yrs":
                mydatetime = yexpdate.AddDays(402);
                break;
        }

        return mydatetime;
    }

    /// <summary>
    /// Sets up the display during Load. The active branch shows the stored key and the software
    /// name text. It fills the picker and expiry only when both dates are set, and it restores the
    /// combo by SelectedValue, which matches the Text label such as "5 Years". The inactive branch
    /// shows the "Application Basics" text and "Expired".
    /// </summary>
    void CheckIsActive(bool _isactive)
    {
        if (_isactive == true)
        {
            txtSerialkey.Text = _licenseKey;
            LblW.BackgroundImage = Resources2.GetThirdBitmap();
            TxtRegNo.Text = new ParametersBDL().SelectBy("Software Name").Value;

            if (StartDate() != DateTime.MinValue && _baseDate != DateTime.MinValue)
            {
                DtpLicenseDate.Value = _baseDate;
                txtExpiryDate.Text = "Expiry: " + _startDate.ToString("dd-MMM-yyyy");
            }
            if (!String.IsNullOrEmpty(_selectedValue))
            {
                cmbLicenseType.SelectedValue = _selectedValue;
            }
        }
        else
        {
            TxtRegNo.Text = new ParametersBDL().SelectBy("Application Basics").Value;
            txtExpiryDate.Text = "Expiry: Expired";
        }

        // The cast relies on _LoadLicenseType having run first. Binding selects the first item,
        // Lifetime, unless a stored value changed it, and Lifetime disables the picker.
        if (((ChoiceItem)cmbLicenseType.SelectedItem).Text == "Lifetime")
        {
            DtpLicenseDate.Checked = false;
            DtpLicenseDate.Enabled = false;
        }
        else
        {
            DtpLicenseDate.Checked = true;
            DtpLicenseDate.Enabled = true;
        }
    }

    /// <summary>
    /// Redraws the display after a successful match. The shown expiry comes from _AdjustExpiryDate
    /// applied to the cached type code and _baseDate.
    /// </summary>
    void CheckIsActive()
    {
        txtSerialkey.Text = _licenseKey;
        LblW.BackgroundImage = Resources2.GetThirdBitmap();
        TxtRegNo.Text = new ParametersBDL().SelectBy("Software Name").Value;
        txtExpiryDate.Text = "Expiry: " + _AdjustExpiryDate(_selectedLicenseType.Type, _baseDate).ToString("dd-MMM-yyyy");
    }

    /// <summary>
    /// Reads the cached item rather than the combo, so it must follow UpdateExpiryText.
    /// </summary>
    void SetDatePickerState()
    {
        if (_selectedLicenseType.Text == "Lifetime")
        {
            DtpLicenseDate.Checked = false;
            DtpLicenseDate.Enabled = false;
        }
        else
        {
            DtpLicenseDate.Checked = true;
            DtpLicenseDate.Enabled = true;
        }
    }

    /// <summary>
    /// The expiry text is part of the hashed input, so its invariant yyyy-MM-dd format must stay
    /// the same. Lifetime ignores the picker and uses 9999-12-31.
    /// </summary>
    void UpdateExpiryText()
    {
        _selectedLicenseType = cmbLicenseType.SelectedItem as ChoiceItem;
        if (_selectedLicenseType.Text == "Lifetime")
        {
            _expiryText = DateTime.MaxValue.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return;
        }
        _expiryText = DtpLicenseDate.Value.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    void UpdateBaseDate()
    {
        _baseDate = DtpLicenseDate.Value.Date;
    }

    /// <summary>
    /// The list holds five items with Lifetime first. ValueMember is Text and DisplayMember is
    /// Type, so the list shows codes like "10 Yrs" while SelectedValue matches labels like "10
    /// Years".
    /// </summary>
    private void _LoadLicenseType()
    {
        ChoiceItem ytype = new ChoiceItem();
        ytype.Text = "Lifetime";
        ytype.Type = "Lifetime";
        ChoiceItem ytype2 = new ChoiceItem();
        ytype2.Text = "10 Years";
        ytype2.Type = "10 Yrs";
        ChoiceItem ytype3 = new ChoiceItem();
        ytype3.Text = "5 Years";
        ytype3.Type = "5 Yrs";
        ChoiceItem ytype4 = new ChoiceItem();
        ytype4.Text = "2 Years";
        ytype4.Type = "2 Yrs";
        ChoiceItem ytype5 = new ChoiceItem();
        ytype5.Text = "1 Year";
        ytype5.Type = "1 Yr";

        List<ChoiceItem> yytype = new List<ChoiceItem>();
        yytype.Add(ytype);
        yytype.Add(ytype2);
        yytype.Add(ytype3);
        yytype.Add(ytype4);
        yytype.Add(ytype5);

        cmbLicenseType.ValueMember = "Text";
        cmbLicenseType.DisplayMember = "Type";

        cmbLicenseType.DataSource = yytype;
    }

    /// <summary>
    /// Concatenates four helper strings, the serial, the type code, ";" and the expiry text, hashes
    /// the result, and compares it by exact ordinal string equality with the trimmed key. A match
    /// saves the key, caches it, redraws the display and returns true. A mismatch sets the first
    /// bitmap. A mismatch or any exception returns false.
    /// </summary>
    private bool GenerateSerial()
    {
        bool dhsmatch = false;
        try
        {
            string regno = txtSerialkey.Text.Trim();

            string computedkey = ApplicationHelper.ComputeMd5Base64(string.Concat(new string[]
            {
                ApplicationHelper.GetDefaultValue(),
                ApplicationHelper.GetConfigLabel(),
                ApplicationHelper.GetFallbackText(),
                ApplicationHelper.GetCaption(),
                _serialNumber,
                _selectedLicenseType.Type,
                ";",
                _expiryText
            }));

            if (computedkey == regno)
            {
                SaveActiveText(computedkey);

                _licenseKey = computedkey;

                CheckIsActive();

                dhsmatch = true;
            }
            else
            {
                LblW.BackgroundImage = Resources2.GetFirstBitmap();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Leader", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        return dhsmatch;
    }

    /// <summary>
    /// The order matters here: the combo must be bound before CheckIsActive casts SelectedItem, and
    /// the loading flag is cleared last.
    /// </summary>
    void SettxtHardDriveSerial(object sender, EventArgs e)
    {
        _LoadLicenseType();
        txtHardDriveSerial.Text = _serialNumber;

        if (_isActivated == true)
        {
            CheckIsActive(true);
        }
        else
        {
            CheckIsActive(false);
        }

        _isFormLoading = false;
    }

    /// <summary>
    /// Wired to the Copy button. It copies the serial shown in the read-only box.
    /// </summary>
    void TxtreghdFocus(object sender, EventArgs e)
    {
        Clipboard.SetText(txtHardDriveSerial.Text);
    }

    void BtnCancelClick(object sender, EventArgs e)
    {
        // Setting DialogResult on a form shown modally closes it with Cancel.
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    void BtnGenerateClick(object sender, EventArgs e)
    {
        // Both refreshes must come before GenerateSerial, because the hash reads
        // _selectedLicenseType and _expiryText.
        UpdateBaseDate();
        UpdateExpiryText();

        if (GenerateSerial())
        {
            MessageBox.Show("Successfully Activated!", "Leader", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    void DtpupdatedDateCheckChanged(object sender, EventArgs e)
    {
        if (_isFormLoading == false)
        {
            // Only _baseDate changes here. The expiry text is recomputed on the next Activate.
            UpdateBaseDate();
        }
    }

    void CmbuppcaseSelectedIndexChanged(object sender, EventArgs e)
    {
        if (_isFormLoading == false)
        {
            UpdateExpiryText();
            SetDatePickerState();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
        this.BtnCancel = new System.Windows.Forms.Button();
        this.BtnGenerate = new System.Windows.Forms.Button();
        this.txtHardDriveSerial = new System.Windows.Forms.TextBox();
        this.txtSerialkey = new System.Windows.Forms.TextBox();
        this.LblHardDrive = new System.Windows.Forms.Label();
        this.LblSerialKey = new System.Windows.Forms.Label();
        this.BtnCopy = new System.Windows.Forms.Button();
        this.LblW = new System.Windows.Forms.PictureBox();
        this.PicBanner = new System.Windows.Forms.PictureBox();
        this.TxtRegNo = new System.Windows.Forms.Label();
        this.LblLicenseType = new System.Windows.Forms.Label();
        this.cmbLicenseType = new System.Windows.Forms.ComboBox();
        this.LblLicenseDate = new System.Windows.Forms.Label();
        this.DtpLicenseDate = new System.Windows.Forms.DateTimePicker();
        this.LblExpiry = new System.Windows.Forms.Label();
        this.txtExpiryDate = new System.Windows.Forms.TextBox();
        ((System.ComponentModel.ISupportInitialize)(this.LblW)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PicBanner)).BeginInit();
        this.SuspendLayout();
        // 
        // BtnCancel
        // 
        this.BtnCancel.Location = new System.Drawing.Point(34, 569);
        this.BtnCancel.Name = "BtnCancel";
        this.BtnCancel.Size = new System.Drawing.Size(127, 23);
        this.BtnCancel.TabIndex = 0;
        this.BtnCancel.Text = "Cancel";
        this.BtnCancel.UseVisualStyleBackColor = true;
        this.BtnCancel.Click += new System.EventHandler(this.BtnCancelClick);
        // 
        // BtnGenerate
        // 
        this.BtnGenerate.Location = new System.Drawing.Point(181, 569);
        this.BtnGenerate.Name = "BtnGenerate";
        this.BtnGenerate.Size = new System.Drawing.Size(127, 23);
        this.BtnGenerate.TabIndex = 1;
        this.BtnGenerate.Text = "Activate";
        this.BtnGenerate.UseVisualStyleBackColor = true;
        this.BtnGenerate.Click += new System.EventHandler(this.BtnGenerateClick);
        // 
        // txtHardDriveSerial
        // 
        this.txtHardDriveSerial.BackColor = System.Drawing.Color.White;
        this.txtHardDriveSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.txtHardDriveSerial.Location = new System.Drawing.Point(28, 419);
        this.txtHardDriveSerial.Name = "txtHardDriveSerial";
        this.txtHardDriveSerial.ReadOnly = true;
        this.txtHardDriveSerial.Size = new System.Drawing.Size(280, 26);
        this.txtHardDriveSerial.TabIndex = 2;
        // 
        // txtSerialkey
        // 
        this.txtSerialkey.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.txtSerialkey.Location = new System.Drawing.Point(28, 466);
        this.txtSerialkey.Name = "txtSerialkey";
        this.txtSerialkey.Size = new System.Drawing.Size(280, 26);
        this.txtSerialkey.TabIndex = 3;
        // 
        // LblHardDrive
        // 
        this.LblHardDrive.AutoSize = true;
        this.LblHardDrive.Location = new System.Drawing.Point(25, 402);
        this.LblHardDrive.Name = "LblHardDrive";
        this.LblHardDrive.Size = new System.Drawing.Size(94, 13);
        this.LblHardDrive.TabIndex = 4;
        this.LblHardDrive.Text = "Hard Drive Serial";
        // 
        // LblSerialKey
        // 
        this.LblSerialKey.AutoSize = true;
        this.LblSerialKey.Location = new System.Drawing.Point(25, 449);
        this.LblSerialKey.Name = "LblSerialKey";
        this.LblSerialKey.Size = new System.Drawing.Size(120, 13);
        this.LblSerialKey.TabIndex = 5;
        this.LblSerialKey.Text = "Activation Key";
        // 
        // BtnCopy
        // 
        this.BtnCopy.Location = new System.Drawing.Point(314, 419);
        this.BtnCopy.Name = "BtnCopy";
        this.BtnCopy.Size = new System.Drawing.Size(75, 23);
        this.BtnCopy.TabIndex = 6;
        this.BtnCopy.Text = "Copy";
        this.BtnCopy.UseVisualStyleBackColor = true;
        this.BtnCopy.Click += new System.EventHandler(this.TxtreghdFocus);
        // 
        // LblW
        // 
        this.LblW.BackgroundImage = Resources2.GetFirstBitmap();
        this.LblW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.LblW.Location = new System.Drawing.Point(314, 466);
        this.LblW.Name = "LblW";
        this.LblW.Size = new System.Drawing.Size(40, 26);
        this.LblW.TabIndex = 8;
        this.LblW.TabStop = false;
        // 
        // PicBanner
        // 
        this.PicBanner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PicBanner.BackgroundImage")));
        this.PicBanner.Location = new System.Drawing.Point(2, 1);
        this.PicBanner.Name = "PicBanner";
        this.PicBanner.Size = new System.Drawing.Size(421, 177);
        this.PicBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.PicBanner.TabIndex = 7;
        this.PicBanner.TabStop = false;
        // 
        // TxtRegNo
        // 
        this.TxtRegNo.AutoSize = true;
        this.TxtRegNo.BackColor = System.Drawing.Color.White;
        this.TxtRegNo.Location = new System.Drawing.Point(2, 180);
        this.TxtRegNo.MaximumSize = new System.Drawing.Size(100, 30);
        this.TxtRegNo.MinimumSize = new System.Drawing.Size(420, 120);
        this.TxtRegNo.Name = "TxtRegNo";
        this.TxtRegNo.Padding = new System.Windows.Forms.Padding(5);
        this.TxtRegNo.Size = new System.Drawing.Size(420, 120);
        this.TxtRegNo.TabIndex = 9;
        this.TxtRegNo.Text = "Leader";
        // 
        // LblLicenseType
        // 
        this.LblLicenseType.AutoSize = true;
        this.LblLicenseType.Location = new System.Drawing.Point(25, 309);
        this.LblLicenseType.Name = "LblLicenseType";
        this.LblLicenseType.Size = new System.Drawing.Size(105, 13);
        this.LblLicenseType.TabIndex = 10;
        this.LblLicenseType.Text = "License Type";
        // 
        // cmbLicenseType
        // 
        this.cmbLicenseType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cmbLicenseType.FormattingEnabled = true;
        this.cmbLicenseType.Location = new System.Drawing.Point(28, 325);
        this.cmbLicenseType.Name = "cmbLicenseType";
        this.cmbLicenseType.Size = new System.Drawing.Size(280, 28);
        this.cmbLicenseType.TabIndex = 11;
        this.cmbLicenseType.SelectedIndexChanged += new System.EventHandler(this.CmbuppcaseSelectedIndexChanged);
        // 
        // LblLicenseDate
        // 
        this.LblLicenseDate.AutoSize = true;
        this.LblLicenseDate.Location = new System.Drawing.Point(25, 356);
        this.LblLicenseDate.Name = "LblLicenseDate";
        this.LblLicenseDate.Size = new System.Drawing.Size(76, 13);
        this.LblLicenseDate.TabIndex = 12;
        this.LblLicenseDate.Text = "License Date";
        // 
        // DtpLicenseDate
        // 
        this.DtpLicenseDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.DtpLicenseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.DtpLicenseDate.Location = new System.Drawing.Point(28, 373);
        this.DtpLicenseDate.Name = "DtpLicenseDate";
        this.DtpLicenseDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.DtpLicenseDate.ShowCheckBox = true;
        this.DtpLicenseDate.Size = new System.Drawing.Size(280, 26);
        this.DtpLicenseDate.TabIndex = 13;
        this.DtpLicenseDate.ValueChanged += new System.EventHandler(this.DtpupdatedDateCheckChanged);
        // 
        // LblExpiry
        // 
        this.LblExpiry.AutoSize = true;
        this.LblExpiry.Location = new System.Drawing.Point(25, 496);
        this.LblExpiry.Name = "LblExpiry";
        this.LblExpiry.Size = new System.Drawing.Size(83, 13);
        this.LblExpiry.TabIndex = 15;
        this.LblExpiry.Text = "Expiry Date";
        // 
        // txtExpiryDate
        // 
        this.txtExpiryDate.Enabled = false;
        this.txtExpiryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.txtExpiryDate.Location = new System.Drawing.Point(28, 513);
        this.txtExpiryDate.Name = "txtExpiryDate";
        this.txtExpiryDate.ReadOnly = true;
        this.txtExpiryDate.Size = new System.Drawing.Size(280, 21);
        this.txtExpiryDate.TabIndex = 14;
        // 
        // LicenseForm
        // 
        this.AcceptButton = this.BtnGenerate;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(424, 605);
        this.Controls.Add(this.LblExpiry);
        this.Controls.Add(this.txtExpiryDate);
        this.Controls.Add(this.DtpLicenseDate);
        this.Controls.Add(this.LblLicenseDate);
        this.Controls.Add(this.cmbLicenseType);
        this.Controls.Add(this.LblLicenseType);
        this.Controls.Add(this.TxtRegNo);
        this.Controls.Add(this.LblW);
        this.Controls.Add(this.PicBanner);
        this.Controls.Add(this.BtnCopy);
        this.Controls.Add(this.LblSerialKey);
        this.Controls.Add(this.LblHardDrive);
        this.Controls.Add(this.txtSerialkey);
        this.Controls.Add(this.txtHardDriveSerial);
        this.Controls.Add(this.BtnGenerate);
        this.Controls.Add(this.BtnCancel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.Name = "LicenseForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Activation";
        this.Load += new System.EventHandler(this.SettxtHardDriveSerial);
        ((System.ComponentModel.ISupportInitialize)(this.LblW)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PicBanner)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Text holds the long label and Type holds the short code. Both the hash and _AdjustExpiryDate
    /// use Type.
    /// </summary>
    public sealed class ChoiceItem
    {
        public string Text { get; set; }
        public string Type { get; set; }
    }
}
