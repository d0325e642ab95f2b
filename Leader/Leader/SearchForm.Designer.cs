using System.ComponentModel;
using System.Windows.Forms;

namespace Leader
{
    partial class SearchForm : Form
    {
        private IContainer components;

        private Label label1;

        private ComboBox cbUserGroups;

        private Label lblFilterValue;

        private ComboBox cbSections;

        private DataGridView dataGridView1;

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SearchForm));
            this.label1 = new Label();
            this.cbUserGroups = new ComboBox();
            this.lblFilterValue = new Label();
            this.cbSections = new ComboBox();
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "کاربر";

            this.cbUserGroups.FormattingEnabled = true;
            this.cbUserGroups.Items.AddRange(new object[]
            {
                string.Empty,
                global::Leader.Resources.Str_fillbasedin,
                global::Leader.Resources.Str_seveninone,
                global::Leader.Resources.Str_fillpblm
            });
            this.cbUserGroups.Location = new System.Drawing.Point(29, 36);
            this.cbUserGroups.Name = "cbUserGroups";
            this.cbUserGroups.Size = new System.Drawing.Size(121, 21);
            this.cbUserGroups.TabIndex = 1;

            this.lblFilterValue.Anchor = AnchorStyles.Left;
            this.lblFilterValue.AutoSize = true;
            this.lblFilterValue.Location = new System.Drawing.Point(170, 19);
            this.lblFilterValue.Name = "lblFilterValue";
            this.lblFilterValue.Size = new System.Drawing.Size(85, 13);
            this.lblFilterValue.TabIndex = 51;
            this.lblFilterValue.Text = "مقدار برای فیلترینگ";

            this.cbSections.Anchor = AnchorStyles.Left;
            this.cbSections.FormattingEnabled = true;
            this.cbSections.Location = new System.Drawing.Point(172, 36);
            this.cbSections.Name = "cbSections";
            this.cbSections.Size = new System.Drawing.Size(224, 21);
            this.cbSections.TabIndex = 52;

            this.dataGridView1.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(29, 83);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(510, 150);
            this.dataGridView1.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 437);
            this.Controls.Add(this.cbSections);
            this.Controls.Add(this.lblFilterValue);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cbUserGroups);
            this.Controls.Add(this.label1);
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.Name = "UsersAssignProjectSection";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ست کردن پروژه - انتخاب بخش و شماره فروشگاه";

            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
