/*
 * Dialog that lists, adds, updates and removes the payments of one treatment of an appointment,
 * and keeps that treatment's debt in step with them. The caller hands in the treatment through
 * SetAppointment before the form loads. On Load, the payment types fill the combo box, the
 * treatment's payments fill the grid, and the sum of their credits gives the paid amount and the
 * debt. Save and Remove both write through PaymentsBDL, then reload the list, recompute the
 * totals, store the new debt on the treatment and refresh the three total boxes, in that order.
 * The add flag picks insert or update on Save.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BusinessEntities;
using BLL.BDL;
using Utility;

public class PaymentForm : Form {
  #region Attributes
  private PaymentsBDL paymentsBDL;
  private Payments payments;
  /// <summary>
  /// Chooses insert (true) or update (false) in Save; the Load handler sets it back to true, so a
  /// value given through SetIsAdding before loading does not survive.
  /// </summary>
  private bool add;
  /// <summary>
  /// Exposed through GetCanEdit/SetCanEdit; Init starts it as true.
  /// </summary>
  private bool shortcut;
  private Treatments_of_appointment treatmentsOfAppointment;
  private Treatments_of_appointmentBDL treatmentsOfAppointmentBDL;
  /// <summary>
  /// Payments last loaded for the treatment; the grid binds to this list and CalculateAmount sums
  /// its Credit values.
  /// </summary>
  private List<Payments> listPayments;
  /// <summary>
  /// Sum of the credits in listPayments, recomputed from zero on every CalculateAmount.
  /// </summary>
  private decimal amountPayment;
  /// <summary>
  /// Price minus amountPayment, negative when overpaid; UpdateTreatmentsOfAppointment stores it on
  /// the treatment.
  /// </summary>
  private decimal debt;
  private Types_of_paymentBDL typesOfPaymentBDL;
  #endregion

  #region Builders
  public PaymentForm() {
    this.InitializeComponent();

    // Init runs after InitializeComponent because it sets a property on dataGridView, which exists
    // only once the designer code has built it.
    this.Init();
  } 
  #endregion

  #region Properties
  public Treatments_of_appointment GetAppointment() {
    return this.treatmentsOfAppointment;
  }

  public void SetAppointment(Treatments_of_appointment treatmentsOfAppointment) {
    this.treatmentsOfAppointment = treatmentsOfAppointment;
  }

  public bool GetIsAdding() {
    return this.add;
  }

  public void SetIsAdding(bool add) {
    this.add = add;
  }

  public Payments GetCurrentPayment() {
    return this.payments;
  }

  public void SetCurrentPayment(Payments payments) {
    this.payments = payments;
  }

  public bool GetCanEdit() {
    return this.shortcut;
  }

  public void SetCanEdit(bool shortcut) {
    this.shortcut = shortcut;
  }
  #endregion

  #region Methods
  /// <summary>
  /// Creates the data-access objects and empty entities the other methods work on, then themes the
  /// form.
  /// </summary>
  private void Init() {
    this.paymentsBDL = new PaymentsBDL();
    this.payments = new Payments();
    this.shortcut = true;
    this.treatmentsOfAppointment = new Treatments_of_appointment();
    this.treatmentsOfAppointmentBDL = new Treatments_of_appointmentBDL();
    this.listPayments = new List<Payments>();
    this.typesOfPaymentBDL = new Types_of_paymentBDL();

    ApplicationHelper.ApplyFormTheme(this);
    // Turned off so the grid keeps only the columns declared in InitializeComponent, which bind by
    // DataPropertyName.
    this.dataGridView.AutoGenerateColumns = false;
  }
  #endregion
  #region A
  #region AA
  #region AA1
  /// <summary>
  /// DisplayMember and ValueMember are set before DataSource, so SelectedValue yields the Id that
  /// GetPayments casts to int. An SqlException is shown and swallowed, and the combo box stays
  /// without items.
  /// </summary>
  private void LoadTypesOfPayment() {
    try {
      this.cBxTypeOfPayment.DisplayMember = "Name";
      this.cBxTypeOfPayment.ValueMember = "Id";
      this.cBxTypeOfPayment.DataSource = this.typesOfPaymentBDL.SelectAll();

    } catch (System.Data.SqlClient.SqlException ex) {
      MessageBox.Show(ex.Message);
    }

  }
  #endregion
  #region AA2
  /// <summary>
  /// Parses with the current culture, as Convert.ToDecimal does in GetPayments, so any text that
  /// passes here also converts there; for example, "12,5" passes under a culture whose decimal
  /// separator is a comma.
  /// </summary>
  private bool IsDecimal(string amount) {
    bool output = false;
    decimal newAmount = 0;

    output = Decimal.TryParse(amount, out newAmount);

    return output;
  }
  #endregion
  #region AA3
  /// <summary>
  /// Checks only the credit text: an empty box fails first, then text that is not a decimal, each
  /// with its own message. Zero and negative numbers pass.
  /// </summary>
  private bool IsValidateData() {
    bool isValidateData = false;

    if (this.txtCredit.Text == string.Empty) {
      MessageBox.Show(Strings.ErrorMessageEmpty, Texts.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

    } else if (!this.IsDecimal(this.txtCredit.Text)) {
      MessageBox.Show(Strings.ErrorMessageFormat, Texts.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

    } else {
      isValidateData = true;
    }

    return isValidateData;
  }
  #endregion
  #region AA5
  /// <summary>
  /// Copies the controls into the current payments entity and leaves its Id as it is, so an update
  /// targets the payment already held there. Only the date part of the picker is kept. With no type
  /// selected, the null SelectedValue cannot be unboxed to int and throws, which Save catches.
  /// </summary>
  private void GetPayments() {
    this.payments.Credit = Convert.ToDecimal(this.txtCredit.Text, Thread.CurrentThread.CurrentCulture.NumberFormat);
    this.payments.Date = this.dtpDate.Value.Date;
    this.payments.Comment = this.txtAreaComment.Text;
    this.payments.Id_of_type_of_payment = (int)this.cBxTypeOfPayment.SelectedValue;
    this.payments.Id_of_treatment_of_appointment = this.treatmentsOfAppointment.Id;
  }
  #endregion
  #region AA6
  /// <summary>
  /// Date and payment type are kept for the next entry.
  /// </summary>
  private void ClearControls() {
    this.txtCredit.Text = string.Empty;
    this.txtAreaComment.Text = string.Empty;
  }
  #endregion
  #region AA7
  /// <summary>
  /// Inverse of GetPayments: fills the controls from the current payment, formatting the credit
  /// with the same culture so that GetPayments reads it back unchanged.
  /// </summary>
  private void SetPayments() {
    this.txtCredit.Text = this.payments.Credit.ToString(Thread.CurrentThread.CurrentCulture.NumberFormat);
    this.dtpDate.Value = this.payments.Date;
    this.txtAreaComment.Text = this.payments.Comment;
    this.cBxTypeOfPayment.SelectedValue = this.payments.Id_of_type_of_payment;
  }
  #endregion
  #region AA8
  /// <summary>
  /// Stores the debt from the last CalculateAmount, so CalculateAmount must run first or the
  /// treatment gets a stale debt.
  /// </summary>
  private void UpdateTreatmentsOfAppointment() {
    this.treatmentsOfAppointment.Debt = this.debt;
    this.treatmentsOfAppointmentBDL.UpdateWithInvariantCulture(this.treatmentsOfAppointment);
  }
  #endregion
  #endregion
  #endregion
  #region BA
  #region BA1
  private void BtnSave_Click(object sender, EventArgs e) {
    this.Save();
  }
  #endregion
  #region BA2
  private void BtnClose_Click(object sender, EventArgs e) {
    this.CloseWindow();
  } 
  #endregion
  #region BA4
  private void BtnRemove_Click(object sender, EventArgs e) {
    this.Remove();
  }
  #endregion
  #region BA5
  private void PaymentsWindow_Load(object sender, EventArgs e) {
    this.PaymentsWindow_LoadForm();
  }
  #endregion
  #endregion
  #region CA
  #region CA1
  /// <summary>
  /// Replaces the list with the treatment's payments from the store and rebinds the grid so that it
  /// shows them.
  /// </summary>
  private void LoadListPayments() {
    this.listPayments = this.paymentsBDL.SelectAll(this.treatmentsOfAppointment.Id);
    this.dataGridView.DataSource = this.listPayments;
  }
  #endregion
  #region CA2
  /// <summary>
  /// Sums the credits from zero; a null list counts as nothing paid. Example: a price of 100 with
  /// credits of 30 and 50 gives an amount of 80, a debt of 20 and Add enabled; a further 20 gives
  /// an amount of 100, a debt of 0 and Add disabled.
  /// </summary>
  private void CalculateAmount() {
    this.amountPayment = 0;

    if (this.listPayments != null) {
      for (int i = 0; i < this.listPayments.Count; i++) {
        this.amountPayment += this.listPayments[i].Credit;
      }
    }

    this.debt = this.treatmentsOfAppointment.Price - this.amountPayment;

    // Once the paid sum reaches or passes the price, Add is disabled; since Add is the only
    // control wired to Save, no further insert or update can be made from this form.
    if(this.amountPayment >= this.treatmentsOfAppointment.Price) {
      this.btnAdd.Enabled = false;
    }else {
      this.btnAdd.Enabled = true;
    }
  }
  #endregion
  #region CA3
  /// <summary>
  /// Shows price, paid sum and debt in the current culture's number format; CalculateAmount must
  /// have run first.
  /// </summary>
  private void SetAmount() {
    this.txtPrice.Text = this.treatmentsOfAppointment.Price.ToString(Thread.CurrentThread.CurrentCulture.NumberFormat);
    this.txtPayment.Text = this.amountPayment.ToString(Thread.CurrentThread.CurrentCulture.NumberFormat);
    this.txtDebt.Text = this.debt.ToString(Thread.CurrentThread.CurrentCulture.NumberFormat);
  }
  #endregion
  #endregion
  #region D
  #region DA
  /// <summary>
  /// The order matters: the list must exist before CalculateAmount sums it, and the totals must
  /// exist before SetAmount shows them. The treatment must already be set, or the new empty one
  /// from Init is queried.
  /// </summary>
  private void PaymentsWindow_LoadForm() {
    this.add = true;

    this.LoadTypesOfPayment();
    this.LoadListPayments();
    this.CalculateAmount();
    this.SetAmount();
  }
  #endregion
  #region DB
  /// <summary>
  /// Sets Enabled on each direct child control of the form that is not a Button.
  /// </summary>
  private void SetControlStatus(bool status) {
    foreach (System.Windows.Forms.Control control in this.Controls) {
      if (!(control is Button))
        control.Enabled = status;
    }
  }
  #endregion
  #endregion
  #region E
  #region EA
  /// <summary>
  /// Does nothing on invalid input. Any exception from conversion, the data layer or the refresh is
  /// shown in a message box.
  /// </summary>
  private void Save() {
    try {
      if (this.IsValidateData()) {
        // Starts at -1, so the refresh runs whenever the data layer returns a count of zero or
        // more.
        int rowsAffecteds = -1;

        this.GetPayments();

        if (this.add) {
          rowsAffecteds = this.paymentsBDL.InsertWithInvariantCulture(this.payments);
        } else {
          rowsAffecteds = this.paymentsBDL.UpdateWithInvariantCulture(this.payments);
        }

        if (rowsAffecteds > -1) {
          this.ClearControls();
          // A fresh entity replaces the saved one so the next Save starts clean; add is left
          // unchanged.
          this.payments = new Payments();

          this.LoadListPayments();
          this.CalculateAmount();
          // Must follow CalculateAmount, which produces the debt written here.
          this.UpdateTreatmentsOfAppointment();
          this.SetAmount();
        }
      }

    } catch (Exception ex) {
      MessageBox.Show(ex.Message);
    }
  }
  #endregion
  #region EB
  /// <summary>
  /// Sets Cancel as the result before closing, matching btnClose's DialogResult, so the caller sees
  /// Cancel whether or not payments were saved.
  /// </summary>
  private void CloseWindow() {
    this.DialogResult = DialogResult.Cancel;
    this.Close();
  }
  #endregion
  #region ED
  /// <summary>
  /// Deletes by the Id held in payments after GetPaymentSelected has tried to load the selected
  /// row, then refreshes in the same order as Save.
  /// </summary>
  private void Remove() {
    this.GetPaymentSelected();
    this.paymentsBDL.Delete(this.payments.Id);
    this.LoadListPayments();
    this.CalculateAmount();
    this.UpdateTreatmentsOfAppointment();
    this.SetAmount();
  }
  #endregion
  #endregion
  #region F
  #region FA
  /// <summary>
  /// Looks up the single selected row's cell by Columns.Id and reloads that payment from the store.
  /// With zero or several rows selected it leaves payments unchanged. Errors are shown in a message
  /// box.
  /// </summary>
  private void GetPaymentSelected() {
    try {
      if (this.dataGridView.SelectedRows.Count == 1) {
        int id = (int)this.dataGridView.SelectedRows[0].Cells[Columns.Id].Value;
        this.payments = this.paymentsBDL.Select(id);
      }

    } catch (Exception ex) {
      MessageBox.Show(ex.Message);
    }
  }
  #endregion
  #endregion
  /// <summary>
  /// Disposes the designer components only when called through Dispose rather than from a
  /// finalizer, then lets Form release the rest.
  /// </summary>
  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region Windows Form Designer generated code
  private System.ComponentModel.IContainer components = null;
  private TextBox txtAreaComment;
  private Label lblComment;
  private Button btnClose;
  private Button btnAdd;
  private TextBox txtCredit;
  private DateTimePicker dtpDate;
  private DataGridView dataGridView;
  private Label lblDebt;
  private Label lblPrice;
  private TextBox txtDebt;
  private TextBox txtPrice;
  private Label lblDate;
  private Label lblCredit;
  private Label lblPayment;
  private TextBox txtPayment;
  private Button btnRemove;
  private ComboBox cBxTypeOfPayment;
  private Label lblTypeOfPayment;
  private DataGridViewTextBoxColumn colCredit;
  private DataGridViewTextBoxColumn colDate;
  private DataGridViewTextBoxColumn colTypeOfPayment;
  private DataGridViewTextBoxColumn colComment;
  private DataGridViewTextBoxColumn colIdOfTreatmentOfAppointment;
  private DataGridViewTextBoxColumn colId;
  private GroupBox grpSeparator;

  /// <summary>
  /// Add is the AcceptButton and Close the CancelButton. The grid is read-only with full-row
  /// selection, and the two Id columns are hidden but still bound, so their cells can be read.
  /// </summary>
  private void InitializeComponent() {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentForm));
    this.txtAreaComment = new TextBox();
    this.lblComment = new Label();
    this.btnClose = new Button();
    this.btnAdd = new Button();
    this.txtCredit = new TextBox();
    this.dtpDate = new DateTimePicker();
    this.dataGridView = new DataGridView();
    this.colCredit = new DataGridViewTextBoxColumn();
    this.colDate = new DataGridViewTextBoxColumn();
    this.colTypeOfPayment = new DataGridViewTextBoxColumn();
    this.colComment = new DataGridViewTextBoxColumn();
    this.colIdOfTreatmentOfAppointment = new DataGridViewTextBoxColumn();
    this.colId = new DataGridViewTextBoxColumn();
    this.lblDebt = new Label();
    this.lblPrice = new Label();
    this.txtDebt = new TextBox();
    this.txtPrice = new TextBox();
    this.lblDate = new Label();
    this.lblCredit = new Label();
    this.lblPayment = new Label();
    this.txtPayment = new TextBox();
    this.btnRemove = new Button();
    this.cBxTypeOfPayment = new ComboBox();
    this.lblTypeOfPayment = new Label();
    this.grpSeparator = new GroupBox();
    ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
    this.SuspendLayout();
    // 
    // txtAreaComment
    // 
    this.txtAreaComment.Location = new Point(308, 35);
    this.txtAreaComment.Multiline = true;
    this.txtAreaComment.Name = "txtAreaComment";
    this.txtAreaComment.Size = new Size(364, 63);
    this.txtAreaComment.TabIndex = 40;
    // 
    // lblComment
    // 
    this.lblComment.AutoSize = true;
    this.lblComment.Location = new Point(305, 17);
    this.lblComment.Name = "lblComment";
    this.lblComment.Size = new Size(35, 13);
    this.lblComment.TabIndex = 161;
    this.lblComment.Text = "Comment";
    // 
    // btnClose
    // 
    this.btnClose.BackColor = SystemColors.ActiveCaption;
    this.btnClose.DialogResult = DialogResult.Cancel;
    this.btnClose.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
    this.btnClose.Location = new Point(551, 414);
    this.btnClose.Name = "btnClose";
    this.btnClose.Size = new Size(121, 30);
    this.btnClose.TabIndex = 110;
    this.btnClose.Text = "Close";
    this.btnClose.UseVisualStyleBackColor = false;
    this.btnClose.Click += new EventHandler(this.BtnClose_Click);
    // 
    // btnAdd
    // 
    this.btnAdd.BackColor = SystemColors.ActiveCaption;
    this.btnAdd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
    this.btnAdd.Location = new Point(551, 112);
    this.btnAdd.Name = "btnAdd";
    this.btnAdd.Size = new Size(121, 30);
    this.btnAdd.TabIndex = 50;
    this.btnAdd.Text = "Add";
    this.btnAdd.UseVisualStyleBackColor = false;
    this.btnAdd.Click += new EventHandler(this.BtnSave_Click);
    // 
    // txtCredit
    // 
    this.txtCredit.Location = new Point(36, 35);
    this.txtCredit.Name = "txtCredit";
    this.txtCredit.Size = new Size(248, 20);
    this.txtCredit.TabIndex = 20;
    // 
    // dtpDate
    // 
    this.dtpDate.Format = DateTimePickerFormat.Short;
    this.dtpDate.Location = new Point(36, 78);
    this.dtpDate.Name = "dtpDate";
    this.dtpDate.Size = new Size(248, 20);
    this.dtpDate.TabIndex = 30;
    // 
    // dataGridView
    // 
    this.dataGridView.AllowUserToAddRows = false;
    this.dataGridView.AllowUserToDeleteRows = false;
    this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
      this.colCredit,
      this.colDate,
      this.colTypeOfPayment,
      this.colComment,
      this.colIdOfTreatmentOfAppointment,
      this.colId});
    this.dataGridView.Location = new Point(36, 233);
    this.dataGridView.Name = "dataGridView";
    this.dataGridView.ReadOnly = true;
    this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    this.dataGridView.Size = new Size(636, 175);
    this.dataGridView.TabIndex = 60;
    // 
    // colCredit
    // 
    this.colCredit.DataPropertyName = "Credit";
    this.colCredit.HeaderText = "Credit";
    this.colCredit.Name = "Credit";
    this.colCredit.ReadOnly = true;
    // 
    // colDate
    // 
    this.colDate.DataPropertyName = "Date";
    this.colDate.HeaderText = "Date";
    this.colDate.Name = "Date";
    this.colDate.ReadOnly = true;
    // 
    // colTypeOfPayment
    // 
    this.colTypeOfPayment.DataPropertyName = "Id_of_type_of_payment";
    this.colTypeOfPayment.HeaderText = "Type of payment";
    this.colTypeOfPayment.Name = "Id_of_type_of_payment";
    this.colTypeOfPayment.ReadOnly = true;
    // 
    // colComment
    // 
    this.colComment.DataPropertyName = "Comment";
    this.colComment.HeaderText = "Comment";
    this.colComment.Name = "Comment";
    this.colComment.ReadOnly = true;
    this.colComment.Width = 350;
    // 
    // colIdOfTreatmentOfAppointment
    // 
    this.colIdOfTreatmentOfAppointment.DataPropertyName = "Id_of_treatment_of_appointment";
    this.colIdOfTreatmentOfAppointment.HeaderText = "Id_of_treatment_of_appointment";
    this.colIdOfTreatmentOfAppointment.Name = "Id_of_treatment_of_appointment";
    this.colIdOfTreatmentOfAppointment.ReadOnly = true;
    this.colIdOfTreatmentOfAppointment.Visible = false;
    // 
    // colId
    // 
    this.colId.DataPropertyName = "Id";
    this.colId.HeaderText = "Id";
    this.colId.Name = "Id";
    this.colId.ReadOnly = true;
    this.colId.Visible = false;
    // 
    // lblDebt
    // 
    this.lblDebt.AutoSize = true;
    this.lblDebt.Location = new Point(288, 175);
    this.lblDebt.Name = "lblDebt";
    this.lblDebt.Size = new Size(30, 13);
    this.lblDebt.TabIndex = 233;
    this.lblDebt.Text = "Debt";
    // 
    // lblPrice
    // 
    this.lblPrice.AutoSize = true;
    this.lblPrice.Location = new Point(36, 175);
    this.lblPrice.Name = "lblPrice";
    this.lblPrice.Size = new Size(31, 13);
    this.lblPrice.TabIndex = 232;
    this.lblPrice.Text = "Price";
    // 
    // txtDebt
    // 
    this.txtDebt.Enabled = false;
    this.txtDebt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
    this.txtDebt.Location = new Point(291, 193);
    this.txtDebt.Name = "txtDebt";
    this.txtDebt.Size = new Size(120, 22);
    this.txtDebt.TabIndex = 90;
    this.txtDebt.TextAlign = HorizontalAlignment.Center;
    // 
    // txtPrice
    // 
    this.txtPrice.Enabled = false;
    this.txtPrice.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
    this.txtPrice.Location = new Point(39, 193);
    this.txtPrice.Name = "txtPrice";
    this.txtPrice.Size = new Size(120, 22);
    this.txtPrice.TabIndex = 70;
    this.txtPrice.TextAlign = HorizontalAlignment.Center;
    // 
    // lblDate
    // 
    this.lblDate.AutoSize = true;
    this.lblDate.Location = new Point(36, 60);
    this.lblDate.Name = "lblDate";
    this.lblDate.Size = new Size(30, 13);
    this.lblDate.TabIndex = 234;
    this.lblDate.Text = "Date";
    // 
    // lblCredit
    // 
    this.lblCredit.AutoSize = true;
    this.lblCredit.Location = new Point(33, 17);
    this.lblCredit.Name = "lblCredit";
    this.lblCredit.Size = new Size(34, 13);
    this.lblCredit.TabIndex = 235;
    this.lblCredit.Text = "Credit";
    // 
    // lblPayment
    // 
    this.lblPayment.AutoSize = true;
    this.lblPayment.Location = new Point(162, 175);
    this.lblPayment.Name = "lblPayment";
    this.lblPayment.Size = new Size(59, 13);
    this.lblPayment.TabIndex = 237;
    this.lblPayment.Text = "Payment";
    // 
    // txtPayment
    // 
    this.txtPayment.Enabled = false;
    this.txtPayment.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
    this.txtPayment.Location = new Point(165, 193);
    this.txtPayment.Name = "txtPayment";
    this.txtPayment.Size = new Size(120, 22);
    this.txtPayment.TabIndex = 80;
    this.txtPayment.TextAlign = HorizontalAlignment.Center;
    // 
    // btnRemove
    // 
    this.btnRemove.BackColor = SystemColors.ActiveCaption;
    this.btnRemove.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
    this.btnRemove.Location = new Point(36, 414);
    this.btnRemove.Name = "btnRemove";
    this.btnRemove.Size = new Size(121, 30);
    this.btnRemove.TabIndex = 100;
    this.btnRemove.Text = "Remove";
    this.btnRemove.UseVisualStyleBackColor = false;
    this.btnRemove.Click += new EventHandler(this.BtnRemove_Click);
    // 
    // cBxTypeOfPayment
    // 
    this.cBxTypeOfPayment.FormattingEnabled = true;
    this.cBxTypeOfPayment.Location = new Point(39, 119);
    this.cBxTypeOfPayment.Name = "cBxTypeOfPayment";
    this.cBxTypeOfPayment.Size = new Size(245, 21);
    this.cBxTypeOfPayment.TabIndex = 239;
    // 
    // lblTypeOfPayment
    // 
    this.lblTypeOfPayment.AutoSize = true;
    this.lblTypeOfPayment.Location = new Point(36, 103);
    this.lblTypeOfPayment.Name = "lblTypeOfPayment";
    this.lblTypeOfPayment.Size = new Size(86, 13);
    this.lblTypeOfPayment.TabIndex = 238;
    this.lblTypeOfPayment.Text = "Type of payment";
    // 
    // grpSeparator
    // 
    this.grpSeparator.Location = new Point(36, 160);
    this.grpSeparator.Name = "grpSeparator";
    this.grpSeparator.Size = new Size(633, 3);
    this.grpSeparator.TabIndex = 241;
    this.grpSeparator.TabStop = false;
    // 
    // PaymentForm
    // 
    this.AcceptButton = this.btnAdd;
    this.AutoScaleDimensions = new SizeF(6F, 13F);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.CancelButton = this.btnClose;
    this.ClientSize = new Size(700, 460);
    this.Controls.Add(this.grpSeparator);
    this.Controls.Add(this.cBxTypeOfPayment);
    this.Controls.Add(this.lblTypeOfPayment);
    this.Controls.Add(this.btnRemove);
    this.Controls.Add(this.lblPayment);
    this.Controls.Add(this.txtPayment);
    this.Controls.Add(this.lblCredit);
    this.Controls.Add(this.lblDate);
    this.Controls.Add(this.lblDebt);
    this.Controls.Add(this.lblPrice);
    this.Controls.Add(this.txtDebt);
    this.Controls.Add(this.txtPrice);
    this.Controls.Add(this.dataGridView);
    this.Controls.Add(this.dtpDate);
    this.Controls.Add(this.txtAreaComment);
    this.Controls.Add(this.lblComment);
    this.Controls.Add(this.btnClose);
    this.Controls.Add(this.btnAdd);
    this.Controls.Add(this.txtCredit);
    this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
    this.KeyPreview = true;
    this.MaximizeBox = false;
    this.Name = "PaymentForm";
    this.StartPosition = FormStartPosition.CenterScreen;
    this.Text = "Payments";
    this.Load += new EventHandler(this.PaymentsWindow_Load);
    ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
  #endregion
}
