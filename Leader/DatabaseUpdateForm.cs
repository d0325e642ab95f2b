/*
 * A confirmation window that runs the database schema update from ApplicationInit and reports the
 * outcome in message boxes. The Update Database button asks for confirmation, runs the update and
 * shows a result or error. The Exit button closes the form.
 */
using System;
using System.Windows.Forms;
using BLL.BDLPartial;

public sealed class DatabaseUpdateForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button BtnOk;
    private System.Windows.Forms.TextBox TxtInfo;
    private System.Windows.Forms.Button BtnExit;

    public DatabaseUpdateForm()
    {
        //The InitializeComponent() call is required for Windows Forms designer support.
        InitializeComponent();
    }

    void BtnOk_Click(object sender, EventArgs e)
    {
        try
        {
            DialogResult dgresult = MessageBox.Show("Do you really want to proceed?", "Leader", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dgresult == DialogResult.Yes)
            {
                // This runs only after a Yes answer. A false result shows no message, so the user
                // hears back only on true or on an exception.
                bool isupdated = new ApplicationInit().AddMissingTablesAndColumnsRunUpdates();
                if (isupdated == true)
                {
                    MessageBox.Show("You are done!", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception from the update or from the dialogs is caught here and its message is
            // shown, so the form stays open and the user can retry.
            MessageBox.Show("Error: " + ex.Message, "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    void BtnExit_Click(object sender, EventArgs e)
    {
        Close();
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseUpdateForm));
        this.BtnOk = new System.Windows.Forms.Button();
        this.TxtInfo = new System.Windows.Forms.TextBox();
        this.BtnExit = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // BtnOk
        // 
        this.BtnOk.Location = new System.Drawing.Point(12, 160);
        this.BtnOk.Name = "BtnOk";
        this.BtnOk.Size = new System.Drawing.Size(180, 23);
        this.BtnOk.TabIndex = 0;
        this.BtnOk.Text = "Update Database";
        this.BtnOk.UseVisualStyleBackColor = true;
        this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
        // 
        // TxtInfo
        // 
        this.TxtInfo.BackColor = System.Drawing.Color.White;
        this.TxtInfo.Location = new System.Drawing.Point(12, 12);
        this.TxtInfo.Multiline = true;
        this.TxtInfo.Name = "TxtInfo";
        this.TxtInfo.ReadOnly = true;
        this.TxtInfo.Size = new System.Drawing.Size(526, 129);
        this.TxtInfo.TabIndex = 12;
        this.TxtInfo.Text = resources.GetString("TxtInfo.Text");
        // 
        // BtnExit
        // 
        this.BtnExit.Location = new System.Drawing.Point(463, 160);
        this.BtnExit.Name = "BtnExit";
        this.BtnExit.Size = new System.Drawing.Size(75, 23);
        this.BtnExit.TabIndex = 13;
        this.BtnExit.Text = "Exit";
        this.BtnExit.UseVisualStyleBackColor = true;
        this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
        // 
        // DatabaseUpdateForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(550, 195);
        this.Controls.Add(this.BtnExit);
        this.Controls.Add(this.TxtInfo);
        this.Controls.Add(this.BtnOk);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DatabaseUpdateForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Database Update";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
