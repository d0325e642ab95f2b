public sealed partial class PaymentTypeForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(PaymentTypeForm));
        this.txbComment = new global::System.Windows.Forms.TextBox();
        this.Label2 = new global::System.Windows.Forms.Label();
        this.btnCancel = new global::System.Windows.Forms.Button();
        this.btnConfig = new global::System.Windows.Forms.Button();
        this.chkStatus = new global::System.Windows.Forms.CheckBox();
        this.txbName = new global::System.Windows.Forms.TextBox();
        this.Label3 = new global::System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // txbComment
        // 
        this.txbComment.Location = new global::System.Drawing.Point(36, 99);
        this.txbComment.Multiline = true;
        this.txbComment.Name = "txbComment";
        this.txbComment.Size = new global::System.Drawing.Size(248, 80);
        this.txbComment.TabIndex = 162;
        // 
        // Label2
        // 
        this.Label2.AutoSize = true;
        this.Label2.Location = new global::System.Drawing.Point(33, 83);
        this.Label2.Name = "Label2";
        this.Label2.Size = new global::System.Drawing.Size(35, 13);
        this.Label2.TabIndex = 161;
        this.Label2.Text = "Ghi chuù";
        // 
        // btnCancel
        // 
        this.btnCancel.BackColor = global::System.Drawing.SystemColors.ActiveCaption;
        this.btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Font = new global::System.Drawing.Font("Tahoma", 11.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnCancel.Location = new global::System.Drawing.Point(163, 263);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new global::System.Drawing.Size(121, 30);
        this.btnCancel.TabIndex = 160;
        this.btnCancel.Text = "Dóng";
        this.btnCancel.UseVisualStyleBackColor = false;
        this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
        // 
        // btnConfig
        // 
        this.btnConfig.BackColor = global::System.Drawing.SystemColors.ActiveCaption;
        this.btnConfig.Font = new global::System.Drawing.Font("Tahoma", 11.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnConfig.Location = new global::System.Drawing.Point(36, 263);
        this.btnConfig.Name = "btnConfig";
        this.btnConfig.Size = new global::System.Drawing.Size(121, 30);
        this.btnConfig.TabIndex = 159;
        this.btnConfig.Text = "Cäö Nhêåt";
        this.btnConfig.UseVisualStyleBackColor = false;
        this.btnConfig.Click += new global::System.EventHandler(this.btnConfig_Click);
        // 
        // chkStatus
        // 
        this.chkStatus.AutoSize = true;
        this.chkStatus.Checked = true;
        this.chkStatus.CheckState = global::System.Windows.Forms.CheckState.Checked;
        this.chkStatus.Location = new global::System.Drawing.Point(36, 198);
        this.chkStatus.Name = "chkStatus";
        this.chkStatus.Size = new global::System.Drawing.Size(56, 17);
        this.chkStatus.TabIndex = 158;
        this.chkStatus.Text = "Activo";
        this.chkStatus.UseVisualStyleBackColor = true;
        // 
        // txbName
        // 
        this.txbName.Location = new global::System.Drawing.Point(36, 57);
        this.txbName.Name = "txbName";
        this.txbName.Size = new global::System.Drawing.Size(248, 20);
        this.txbName.TabIndex = 157;
        // 
        // Label3
        // 
        this.Label3.Location = new global::System.Drawing.Point(36, 33);
        this.Label3.Name = "Label3";
        this.Label3.Size = new global::System.Drawing.Size(100, 23);
        this.Label3.TabIndex = 156;
        this.Label3.Text = "Trang Thaïi";
        this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // PaymentTypeForm
        // 
        this.AcceptButton = this.btnConfig;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new global::System.Drawing.Size(332, 335);
        this.Controls.Add(this.txbComment);
        this.Controls.Add(this.Label2);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnConfig);
        this.Controls.Add(this.chkStatus);
        this.Controls.Add(this.txbName);
        this.Controls.Add(this.Label3);
        this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Name = "Types_of_paymentModal";
        this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Nhêåt caïc loaûi thanh toaïn";
        this.Load += new global::System.EventHandler(this.Types_of_paymentModal_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private global::System.Windows.Forms.TextBox txbComment;
    private global::System.Windows.Forms.Label Label2;
    private global::System.Windows.Forms.Button btnCancel;
    private global::System.Windows.Forms.Button btnConfig;
    private global::System.Windows.Forms.CheckBox chkStatus;
    private global::System.Windows.Forms.TextBox txbName;
    private global::System.Windows.Forms.Label Label3;
}
