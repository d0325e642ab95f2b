using System.ComponentModel;
using System.Windows.Forms;

partial class TreatmentsForm
{
    private IContainer components = null;

    private GroupBox searchGroupBox;
    private Button acceptTreatmentButton;
    private Label CodeDocLabel;
    private ComboBox treatmentStatusComboBox;
    private TextBox searchByNameTextBox;
    private Label NameDocLabel;
    private Button addNewTreatmentButton;
    private DataGridView treatmentUR_DataGridView;
    private Button cancelTreatmentButton;
    private Button deleteTreatmentButton;
    private Button editTreatmentButton;
    private Button addTreatmentButton;
    private ComboBox treatmentGroupComboBox;
    private System.Windows.Forms.Label label4;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    private DataGridViewCheckBoxColumn Column1;
    private DataGridViewCheckBoxColumn Column2;
    private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
    private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
    private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
    private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
    private DataGridViewTextBoxColumn Column8;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreatmentsForm));
        this.searchGroupBox = new System.Windows.Forms.GroupBox();
        this.treatmentGroupComboBox = new System.Windows.Forms.ComboBox();
        this.label4 = new System.Windows.Forms.Label();
        this.addNewTreatmentButton = new System.Windows.Forms.Button();
        this.CodeDocLabel = new System.Windows.Forms.Label();
        this.treatmentStatusComboBox = new System.Windows.Forms.ComboBox();
        this.searchByNameTextBox = new System.Windows.Forms.TextBox();
        this.NameDocLabel = new System.Windows.Forms.Label();
        this.acceptTreatmentButton = new System.Windows.Forms.Button();
        this.treatmentUR_DataGridView = new System.Windows.Forms.DataGridView();
        this.cancelTreatmentButton = new System.Windows.Forms.Button();
        this.addTreatmentButton = new System.Windows.Forms.Button();
        this.deleteTreatmentButton = new System.Windows.Forms.Button();
        this.editTreatmentButton = new System.Windows.Forms.Button();
        this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.searchGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treatmentUR_DataGridView)).BeginInit();
        this.SuspendLayout();
        // 
        // searchGroupBox
        // 
        this.searchGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.searchGroupBox.Controls.Add(this.treatmentGroupComboBox);
        this.searchGroupBox.Controls.Add(this.label4);
        this.searchGroupBox.Controls.Add(this.addNewTreatmentButton);
        this.searchGroupBox.Controls.Add(this.CodeDocLabel);
        this.searchGroupBox.Controls.Add(this.treatmentStatusComboBox);
        this.searchGroupBox.Controls.Add(this.searchByNameTextBox);
        this.searchGroupBox.Controls.Add(this.NameDocLabel);
        this.searchGroupBox.Location = new System.Drawing.Point(12, 12);
        this.searchGroupBox.Name = "searchGroupBox";
        this.searchGroupBox.Size = new System.Drawing.Size(850, 82);
        this.searchGroupBox.TabIndex = 108;
        this.searchGroupBox.TabStop = false;
        this.searchGroupBox.Text = "Варианты поиска";
        // 
        // treatmentGroupComboBox
        // 
        this.treatmentGroupComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.treatmentGroupComboBox.FormattingEnabled = true;
        this.treatmentGroupComboBox.Location = new System.Drawing.Point(341, 44);
        this.treatmentGroupComboBox.Name = "treatmentGroupComboBox";
        this.treatmentGroupComboBox.Size = new System.Drawing.Size(207, 21);
        this.treatmentGroupComboBox.TabIndex = 40;
        this.treatmentGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.treatmentGroupComboBox_SelectedIndexChanged);
        // 
        // label4
        // 
        this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(338, 25);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(36, 13);
        this.label4.TabIndex = 173;
        this.label4.Text = "Группа";
        // 
        // addNewTreatmentButton
        // 
        this.addNewTreatmentButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.addNewTreatmentButton.Location = new System.Drawing.Point(252, 42);
        this.addNewTreatmentButton.Name = "addNewTreatmentButton";
        this.addNewTreatmentButton.Size = new System.Drawing.Size(76, 23);
        this.addNewTreatmentButton.TabIndex = 35;
        this.addNewTreatmentButton.Text = "Новая";
        this.addNewTreatmentButton.UseVisualStyleBackColor = true;
        this.addNewTreatmentButton.Click += new System.EventHandler(this.addNewTreatmentButton_Click);
        // 
        // CodeDocLabel
        // 
        this.CodeDocLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.CodeDocLabel.AutoSize = true;
        this.CodeDocLabel.Location = new System.Drawing.Point(608, 25);
        this.CodeDocLabel.Name = "CodeDocLabel";
        this.CodeDocLabel.Size = new System.Drawing.Size(41, 13);
        this.CodeDocLabel.TabIndex = 29;
        this.CodeDocLabel.Text = "Статус";
        // 
        // treatmentStatusComboBox
        // 
        this.treatmentStatusComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.treatmentStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.treatmentStatusComboBox.FormattingEnabled = true;
        this.treatmentStatusComboBox.Items.AddRange(new object[] {
        UIMessages.All,
        UIMessages.Executed,
        UIMessages.NotExecuted});
        this.treatmentStatusComboBox.Location = new System.Drawing.Point(611, 44);
        this.treatmentStatusComboBox.Name = "treatmentStatusComboBox";
        this.treatmentStatusComboBox.Size = new System.Drawing.Size(100, 21);
        this.treatmentStatusComboBox.TabIndex = 50;
        this.treatmentStatusComboBox.SelectedIndexChanged += new System.EventHandler(this.treatmentStatusComboBox_SelectedIndexChanged);
        // 
        // searchByNameTextBox
        // 
        this.searchByNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.searchByNameTextBox.Location = new System.Drawing.Point(54, 44);
        this.searchByNameTextBox.Name = "searchByNameTextBox";
        this.searchByNameTextBox.Size = new System.Drawing.Size(192, 20);
        this.searchByNameTextBox.TabIndex = 30;
        this.searchByNameTextBox.TextChanged += new System.EventHandler(this.searchByNameTextBox_TextChanged);
        // 
        // NameDocLabel
        // 
        this.NameDocLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.NameDocLabel.Location = new System.Drawing.Point(51, 20);
        this.NameDocLabel.Name = "NameDocLabel";
        this.NameDocLabel.Size = new System.Drawing.Size(42, 23);
        this.NameDocLabel.TabIndex = 15;
        this.NameDocLabel.Text = "Поиск";
        this.NameDocLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // acceptTreatmentButton
        // 
        this.acceptTreatmentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.acceptTreatmentButton.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.acceptTreatmentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.acceptTreatmentButton.Location = new System.Drawing.Point(653, 416);
        this.acceptTreatmentButton.Name = "AcceptButton";
        this.acceptTreatmentButton.Size = new System.Drawing.Size(104, 34);
        this.acceptTreatmentButton.TabIndex = 100;
        this.acceptTreatmentButton.Text = "Выбрать";
        this.acceptTreatmentButton.UseVisualStyleBackColor = false;
        this.acceptTreatmentButton.Click += new System.EventHandler(this.chooseTreatmentButton_Click);
        // 
        // treatmentUR_DataGridView
        // 
        this.treatmentUR_DataGridView.AllowUserToAddRows = false;
        this.treatmentUR_DataGridView.AllowUserToDeleteRows = false;
        this.treatmentUR_DataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.treatmentUR_DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.treatmentUR_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.treatmentUR_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumn5,
        this.dataGridViewTextBoxColumn1,
        this.dataGridViewTextBoxColumn2,
        this.dataGridViewTextBoxColumn3,
        this.dataGridViewTextBoxColumn4,
        this.dataGridViewTextBoxColumn6,
        this.dataGridViewTextBoxColumn7,
        this.dataGridViewTextBoxColumn8,
        this.Column1,
        this.Column2,
        this.dataGridViewCheckBoxColumn1,
        this.dataGridViewCheckBoxColumn2,
        this.dataGridViewCheckBoxColumn3,
        this.dataGridViewCheckBoxColumn4,
        this.Column8});
        this.treatmentUR_DataGridView.Location = new System.Drawing.Point(12, 111);
        this.treatmentUR_DataGridView.Name = "treatmentUR_DataGridView";
        this.treatmentUR_DataGridView.ReadOnly = true;
        this.treatmentUR_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.treatmentUR_DataGridView.Size = new System.Drawing.Size(850, 289);
        this.treatmentUR_DataGridView.TabIndex = 60;
        this.treatmentUR_DataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.treatmentUR_DataGridView_ColumnHeaderMouseClick);
        this.treatmentUR_DataGridView.DoubleClick += new System.EventHandler(this.treatmentUR_DataGridView_DoubleClick);
        this.treatmentUR_DataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treatmentUR_DataGridView_MouseUp);
        // 
        // cancelTreatmentButton
        // 
        this.cancelTreatmentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelTreatmentButton.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.cancelTreatmentButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelTreatmentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cancelTreatmentButton.Location = new System.Drawing.Point(758, 416);
        this.cancelTreatmentButton.Name = "cancelTreatmentButton";
        this.cancelTreatmentButton.Size = new System.Drawing.Size(104, 34);
        this.cancelTreatmentButton.TabIndex = 110;
        this.cancelTreatmentButton.Text = "Закрыть";
        this.cancelTreatmentButton.UseVisualStyleBackColor = false;
        this.cancelTreatmentButton.Click += new System.EventHandler(this.cancelTreatmentButton_Click);
        // 
        // addTreatmentButton
        // 
        this.addTreatmentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.addTreatmentButton.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.addTreatmentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.addTreatmentButton.Location = new System.Drawing.Point(12, 416);
        this.addTreatmentButton.Name = "addTreatmentButton";
        this.addTreatmentButton.Size = new System.Drawing.Size(103, 34);
        this.addTreatmentButton.TabIndex = 70;
        this.addTreatmentButton.Text = "Новая";
        this.addTreatmentButton.UseVisualStyleBackColor = false;
        this.addTreatmentButton.Click += new System.EventHandler(this.addTreatmentGroupButton_Click);
        // 
        // deleteTreatmentButton
        // 
        this.deleteTreatmentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.deleteTreatmentButton.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.deleteTreatmentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.deleteTreatmentButton.Location = new System.Drawing.Point(221, 416);
        this.deleteTreatmentButton.Name = "deleteTreatmentButton";
        this.deleteTreatmentButton.Size = new System.Drawing.Size(104, 34);
        this.deleteTreatmentButton.TabIndex = 90;
        this.deleteTreatmentButton.Text = "Удалить";
        this.deleteTreatmentButton.UseVisualStyleBackColor = false;
        this.deleteTreatmentButton.Click += new System.EventHandler(this.deleteTreatmentButton_Click);
        // 
        // editTreatmentButton
        // 
        this.editTreatmentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.editTreatmentButton.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.editTreatmentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.editTreatmentButton.Location = new System.Drawing.Point(116, 416);
        this.editTreatmentButton.Name = "editTreatmentButton";
        this.editTreatmentButton.Size = new System.Drawing.Size(104, 34);
        this.editTreatmentButton.TabIndex = 80;
        this.editTreatmentButton.Text = "Изменить";
        this.editTreatmentButton.UseVisualStyleBackColor = false;
        this.editTreatmentButton.Click += new System.EventHandler(this.editTreatmentGroupButton_Click);
        // 
        // dataGridViewTextBoxColumn5
        // 
        this.dataGridViewTextBoxColumn5.DataPropertyName = "name";
        this.dataGridViewTextBoxColumn5.HeaderText = "Процедура";
        this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
        this.dataGridViewTextBoxColumn5.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn1
        // 
        this.dataGridViewTextBoxColumn1.DataPropertyName = "dataGridViewTextBoxColumn1";
        this.dataGridViewTextBoxColumn1.HeaderText = "Column 1";
        this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
        this.dataGridViewTextBoxColumn1.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn2
        // 
        this.dataGridViewTextBoxColumn2.DataPropertyName = "dataGridViewTextBoxColumn2";
        this.dataGridViewTextBoxColumn2.HeaderText = "Column 2";
        this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
        this.dataGridViewTextBoxColumn2.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn3
        // 
        this.dataGridViewTextBoxColumn3.DataPropertyName = "dataGridViewTextBoxColumn3";
        this.dataGridViewTextBoxColumn3.HeaderText = "Column 3";
        this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
        this.dataGridViewTextBoxColumn3.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn4
        // 
        this.dataGridViewTextBoxColumn4.DataPropertyName = "dataGridViewTextBoxColumn4";
        this.dataGridViewTextBoxColumn4.HeaderText = "Column 4";
        this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
        this.dataGridViewTextBoxColumn4.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn6
        // 
        this.dataGridViewTextBoxColumn6.DataPropertyName = "dataGridViewTextBoxColumn6";
        this.dataGridViewTextBoxColumn6.HeaderText = "Column 6";
        this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
        this.dataGridViewTextBoxColumn6.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn7
        // 
        this.dataGridViewTextBoxColumn7.DataPropertyName = "dataGridViewTextBoxColumn7";
        this.dataGridViewTextBoxColumn7.HeaderText = "Column 7";
        this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
        this.dataGridViewTextBoxColumn7.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn8
        // 
        this.dataGridViewTextBoxColumn8.DataPropertyName = "dataGridViewTextBoxColumn8";
        this.dataGridViewTextBoxColumn8.HeaderText = "Column 8";
        this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
        this.dataGridViewTextBoxColumn8.ReadOnly = true;
        // 
        // Column1
        // 
        this.Column1.DataPropertyName = "AreTreatmentsProduced";
        this.Column1.FalseValue = "0";
        this.Column1.HeaderText = "Сделано";
        this.Column1.Name = "AreTreatmentsProduced";
        this.Column1.ReadOnly = true;
        this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.Column1.TrueValue = "1";
        // 
        // Column2
        // 
        this.Column2.DataPropertyName = "IsGrouped";
        this.Column2.FalseValue = "0";
        this.Column2.HeaderText = "Сгруппирована";
        this.Column2.Name = "Column2";
        this.Column2.ReadOnly = true;
        this.Column2.TrueValue = "1";
        // 
        // dataGridViewCheckBoxColumn1
        // 
        this.dataGridViewCheckBoxColumn1.DataPropertyName = "IsPlanned";
        this.dataGridViewCheckBoxColumn1.FalseValue = "0";
        this.dataGridViewCheckBoxColumn1.HeaderText = "Планируется";
        this.dataGridViewCheckBoxColumn1.Name = "IsPlanned";
        this.dataGridViewCheckBoxColumn1.ReadOnly = true;
        this.dataGridViewCheckBoxColumn1.TrueValue = "1";
        // 
        // dataGridViewCheckBoxColumn2
        // 
        this.dataGridViewCheckBoxColumn2.DataPropertyName = "IsNotForXRayTreatment";
        this.dataGridViewCheckBoxColumn2.FalseValue = "0";
        this.dataGridViewCheckBoxColumn2.HeaderText = "Не рентген.";
        this.dataGridViewCheckBoxColumn2.Name = "IsNotForXRayTreatment";
        this.dataGridViewCheckBoxColumn2.ReadOnly = true;
        this.dataGridViewCheckBoxColumn2.TrueValue = "1";
        // 
        // dataGridViewCheckBoxColumn3
        // 
        this.dataGridViewCheckBoxColumn3.DataPropertyName = "IsZeroProfitTreatment";
        this.dataGridViewCheckBoxColumn3.FalseValue = "0";
        this.dataGridViewCheckBoxColumn3.HeaderText = "Нулевая выручка";
        this.dataGridViewCheckBoxColumn3.Name = "IsZeroProfitTreatment";
        this.dataGridViewCheckBoxColumn3.ReadOnly = true;
        this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridViewCheckBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.dataGridViewCheckBoxColumn3.TrueValue = "1";
        // 
        // dataGridViewCheckBoxColumn4
        // 
        this.dataGridViewCheckBoxColumn4.DataPropertyName = "IsExternalTreatment";
        this.dataGridViewCheckBoxColumn4.FalseValue = "0";
        this.dataGridViewCheckBoxColumn4.HeaderText = "Своя/не своя";
        this.dataGridViewCheckBoxColumn4.Name = "IsExternalTreatment";
        this.dataGridViewCheckBoxColumn4.ReadOnly = true;
        this.dataGridViewCheckBoxColumn4.TrueValue = "1";
        this.dataGridViewCheckBoxColumn4.Visible = false;
        // 
        // Column8
        // 
        this.Column8.DataPropertyName = "Id";
        this.Column8.HeaderText = "Код";
        this.Column8.Name = "Id";
        this.Column8.ReadOnly = true;
        this.Column8.Visible = false;
        // 
        // TreatmentsForm
        // 
        this.AcceptButton = this.acceptTreatmentButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelTreatmentButton;
        this.ClientSize = new System.Drawing.Size(884, 462);
        this.Controls.Add(this.searchGroupBox);
        this.Controls.Add(this.acceptTreatmentButton);
        this.Controls.Add(this.treatmentUR_DataGridView);
        this.Controls.Add(this.cancelTreatmentButton);
        this.Controls.Add(this.addTreatmentButton);
        this.Controls.Add(this.deleteTreatmentButton);
        this.Controls.Add(this.editTreatmentButton);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Name = "frmTreatments";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Процедуры";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.ICD_UR_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ICD_UricSie_KeyDown);
        this.searchGroupBox.ResumeLayout(false);
        this.searchGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treatmentUR_DataGridView)).EndInit();
        this.ResumeLayout(false);
    }
}
