/*
 * Shows treatment groups in a grid that the user can filter by search text and status, and lets
 * the user add, edit, delete or choose one, each action gated by group membership. The caller sets
 * the user with SetCurrentUser before the form loads. On Load, LoadForm checks that the user holds
 * an allowed group, sets the buttons and permission flags, and fills the grid through
 * Treatment_groupsBDL. The treatmentGroup field is shared state: LoadSelectedGroup fills it from
 * the grid, the edit, delete and choose actions act on it, and SelectCurrentRow uses its id to
 * reselect a row after each reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using BLL.BDL;
using BLL.BDLPartial;
using BusinessEntities;

public sealed class TreatmentGroupsForm : Form
{
	/// <summary>
	/// InitializeComponent must run first because InitializeState configures the grid it creates.
	/// </summary>
	public TreatmentGroupsForm()
	{
		this.InitializeComponent();
		this.InitializeState();
	}

	/// <summary>
	/// AutoGenerateColumns is turned off so that a DataTable bound later shows only the five
	/// designer columns, matched by DataPropertyName. The theme is applied last, once all controls
	/// exist.
	/// </summary>
	private void InitializeState()
	{
		this.treatmentGroup = new Treatment_groups();
		this.treatmentGroupsBdl = new Treatment_groupsBDL();
		this.searchText = string.Empty;
		this.allowedGroups = new List<User_groups>();
		this.groupsGrid.AutoGenerateColumns = false;
		this.groupsGrid.MultiSelect = false;
		this.groupsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.groupsGrid.AllowUserToAddRows = false;
		this.groupsGrid.AllowUserToDeleteRows = false;
		this.groupsGrid.AllowUserToOrderColumns = false;
		ApplicationHelper.ApplyFormTheme(this);
	}

	public Users GetCurrentUser()
	{
		return this.currentUser;
	}

	public void SetCurrentUser(Users user)
	{
		this.currentUser = user;
	}

	/// <summary>
	/// The first argument passed to the data layer is the form's Name with its first three
	/// characters removed, then lowercased. A Name shorter than three characters makes Substring
	/// throw, and the catch below reports it. Only the first successful load also loads the
	/// selected group, tracked by isLoaded.
	/// </summary>
	private void LoadGroups()
	{
		try
		{
			string name = this.Name.Substring(3).ToLower();
			this.groupsGrid.DataSource = this.treatmentGroupsBdl.SelectAllElementsIntoDataTableBy(name, this.searchText, this.statusFilter);
			this.groupsGrid.Sort(this.groupsGrid.Columns[this.sortColumn], this.sortDirection);
			if (!this.isLoaded)
			{
				this.LoadSelectedGroup();
				this.isLoaded = true;
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Runs only when exactly one row is selected, and reads the id from the hidden id column of
	/// CurrentRow. If no single row is selected, treatmentGroup keeps its previous value. A DBNull
	/// id makes Convert.ToInt32 throw, and the catch reports it.
	/// </summary>
	private void LoadSelectedGroup()
	{
		try
		{
			if (this.groupsGrid.SelectedRows.Count == 1)
			{
				int id = Convert.ToInt32(this.groupsGrid.CurrentRow.Cells[ResourceStrings.cwp(-2104244431)].Value);
				this.treatmentGroup = this.treatmentGroupsBdl.Select(id);
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// The combo's three items, in list order, map to statusFilter values 2, 1 and 0. For example,
	/// selecting index 0 gives 2. Text that matches no item leaves statusFilter unchanged. A null
	/// SelectedItem throws on ToString and is reported by the catch.
	/// </summary>
	private void ApplyStatusFilter()
	{
		try
		{
			string text = this.statusComboBox.SelectedItem.ToString();
			if (text != null)
			{
				if (text == ResourceStrings.cwp(-2104244422))
				{
					this.statusFilter = 2;
				}
				else if (text == ResourceStrings.cwp(-2104244436))
				{
					this.statusFilter = 1;
				}
				else if (text == ResourceStrings.cwp(-2104244463))
				{
					this.statusFilter = 0;
				}
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// The child form is modal, so the reload and reselection run only after it closes.
	/// SelectCurrentRow then looks for the id of treatmentGroup, which here is the group last
	/// loaded on this form.
	/// </summary>
	private void AddGroup()
	{
		try
		{
			if (!this.canAdd)
			{
				MessageBox.Show(ResourceStrings.cwp(-2104244480), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				TreatmentGroupForm q = new TreatmentGroupForm();
				q.SetCurrentUser(this.currentUser);
				q.SetIsNew(true);
				q.ShowDialog();
				this.LoadGroups();
				this.SelectCurrentRow();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	private void EditGroup()
	{
		try
		{
			if (!this.canEdit)
			{
				MessageBox.Show(ResourceStrings.cwp(-2104244480), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// Refreshes treatmentGroup from the grid so the editor receives the current row's
				// group. With no single selection it passes whichever group was loaded last.
				this.LoadSelectedGroup();
				TreatmentGroupForm q = new TreatmentGroupForm();
				q.SetCurrentUser(this.currentUser);
				q.SetIsNew(false);
				q.SetTreatmentGroup(this.treatmentGroup);
				q.ShowDialog();
				this.LoadGroups();
				this.SelectCurrentRow();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	private void DeleteGroup()
	{
		try
		{
			if (!this.canDelete)
			{
				MessageBox.Show(ResourceStrings.cwp(-2104244480), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (this.groupsGrid.SelectedRows.Count == 1)
			{
				this.LoadSelectedGroup();
				string str = this.treatmentGroup.Name + ResourceStrings.cwp(-2104244410);
				DialogResult dialogResult = MessageBox.Show(ResourceStrings.cwp(-2104244402) + str, ResourceStrings.cwp(-2104246101), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dialogResult == DialogResult.Yes)
				{
					// Deletion goes ahead only when TreatmentsBDL returns null or an empty list
					// for this group's id. Otherwise an informational message is shown and nothing
					// is deleted.
					TreatmentsBDL treatmentsBDL = new TreatmentsBDL();
					List<Treatments> treatmentsForGroup = treatmentsBDL.GetTreatmentsForGroup(this.treatmentGroup.Id);
					if (treatmentsForGroup == null || treatmentsForGroup.Count == 0)
					{
						this.treatmentGroupsBdl.Delete(this.treatmentGroup.Id);
						this.LoadGroups();
					}
					else
					{
						MessageBox.Show(ResourceStrings.cwp(-2104232797), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
		}
		catch (SQLiteException ex)
		{
			string message = string.Empty;
			// 0x13 (19) is SQLite's constraint-violation result code, which gets its own message.
			// Any other SQLite error shows its raw text.
			if (ex.ErrorCode == 0x13)
			{
				message = ResourceStrings.cwp(-2104246131);
			}
			else
			{
				message = ex.Message;
			}
			MessageBox.Show(message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		catch (Exception ex2)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex2.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Has no try block of its own; LoadSelectedGroup reports its own failures. A successful choice
	/// closes the form with DialogResult.OK.
	/// </summary>
	private void ChooseGroup()
	{
		if (!this.canChoose)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244480), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else if (this.groupsGrid.SelectedRows.Count == 1)
		{
			this.LoadSelectedGroup();
			base.DialogResult = DialogResult.OK;
			base.Close();
		}
	}

	/// <summary>
	/// Builds the three group names that LoadForm passes to ApplicationHelper.UserHasAnyGroup. Only
	/// Name is set on each entry.
	/// </summary>
	private void BuildAllowedGroups()
	{
		this.allowedGroups = new List<User_groups>();
		User_groups item = new User_groups
		{
			Name = ResourceStrings.cwp(-2104246216)
		};
		this.allowedGroups.Add(item);
		User_groups item2 = new User_groups
		{
			Name = ResourceStrings.cwp(-2104246252)
		};
		this.allowedGroups.Add(item2);
		User_groups item3 = new User_groups
		{
			Name = ResourceStrings.cwp(-2104246267)
		};
		this.allowedGroups.Add(item3);
	}

	/// <summary>
	/// If the user's group list is null, nothing here changes. The buttons keep their
	/// designer-enabled state while every can flag stays false, so each handler answers with the
	/// refusal message. A matching full-access group enables everything and stops the loop. Either
	/// partial group enables only Choose and Close.
	/// </summary>
	private void ApplyPermissions()
	{
		List<User_groups> list = ApplicationHelper.GetUserGroups(this.currentUser);
		if (list != null)
		{
			// Everything starts disabled, including Close. A user who holds none of the three
			// names checked below keeps every button disabled.
			this.addButton.Enabled = false;
			this.editButton.Enabled = false;
			this.deleteButton.Enabled = false;
			this.chooseButton.Enabled = false;
			this.closeButton.Enabled = false;
			foreach (User_groups user_groups in list)
			{
				if (user_groups.Name == GroupNames.FullAccessGroupName)
				{
					this.addButton.Enabled = true;
					this.editButton.Enabled = true;
					this.deleteButton.Enabled = true;
					this.chooseButton.Enabled = true;
					this.closeButton.Enabled = true;
					this.canAdd = true;
					this.canEdit = true;
					this.canDelete = true;
					this.canChoose = true;
					break;
				}
				if (user_groups.Name == GroupNames.FirstPartialGroupName)
				{
					this.chooseButton.Enabled = true;
					this.closeButton.Enabled = true;
					this.canChoose = true;
				}
				else if (user_groups.Name == GroupNames.SecondPartialGroupName)
				{
					this.chooseButton.Enabled = true;
					this.closeButton.Enabled = true;
					this.canChoose = true;
				}
			}
		}
	}

	/// <summary>
	/// Setting SelectedIndex to 0 raises SelectedIndexChanged, which runs ApplyStatusChange and
	/// loads the grid once. The explicit LoadGroups that follows loads it a second time.
	/// </summary>
	private void LoadForm()
	{
		try
		{
			this.BuildAllowedGroups();
			bool hasAccess = ApplicationHelper.UserHasAnyGroup(this.currentUser, this.allowedGroups);
			if (!hasAccess)
			{
				MessageBox.Show(ResourceStrings.cwp(-2104246160), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				base.Close();
			}
			else
			{
				this.ApplyPermissions();
				this.statusComboBox.SelectedIndex = 0;
				this.LoadGroups();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Scans the rows linearly for the id of treatmentGroup. For example, with row ids 7, 3 and 12
	/// and an Id of 3, row 1 becomes current and selected. The current cell is placed in
	/// sortColumn. If no row matches, the selection is left as it is.
	/// </summary>
	private void SelectCurrentRow()
	{
		try
		{
			int num = 0;
			bool flag = false;
			for (int i = 0; i < this.groupsGrid.Rows.Count; i++)
			{
				int num2 = Convert.ToInt32(this.groupsGrid.Rows[i].Cells[ResourceStrings.cwp(-2104244431)].Value);
				if (num2 == this.treatmentGroup.Id)
				{
					num = i;
					flag = true;
					break;
				}
			}
			if (flag)
			{
				this.groupsGrid.CurrentCell = this.groupsGrid.Rows[num].Cells[this.sortColumn];
				this.groupsGrid.Rows[num].Selected = true;
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		this.LoadForm();
	}

	private void ClearSearch()
	{
		this.searchTextBox.Text = string.Empty;
	}

	/// <summary>
	/// KeyPreview lets the form see these keys before the focused control does. Delete is ignored
	/// while the search box has focus, so the key still edits the text there. F1 clears the search,
	/// and the TextChanged event then reloads the grid.
	/// </summary>
	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		try
		{
			if (e.KeyCode == Keys.F1)
			{
				this.ClearSearch();
			}
			if (e.KeyCode == Keys.F3)
			{
				this.AddGroup();
			}
			if (e.KeyCode == Keys.F5)
			{
				this.EditGroup();
			}
			if (e.KeyCode == Keys.Delete && !this.searchTextBox.Focused)
			{
				this.DeleteGroup();
			}
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				this.ChooseGroup();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Runs on every TextChanged, so each keystroke queries the data layer again. Typing "abc" runs
	/// three loads.
	/// </summary>
	private void ApplySearch()
	{
		this.searchText = this.searchTextBox.Text;
		this.LoadGroups();
	}

	private void ApplyStatusChange()
	{
		this.ApplyStatusFilter();
		this.LoadGroups();
	}

	private void OnAddClick(object sender, EventArgs e)
	{
		this.AddGroup();
	}

	private void OnEditClick(object sender, EventArgs e)
	{
		this.EditGroup();
	}

	private void OnDeleteClick(object sender, EventArgs e)
	{
		this.DeleteGroup();
	}

	private void OnChooseClick(object sender, EventArgs e)
	{
		this.ChooseGroup();
	}

	/// <summary>
	/// The close button's DialogResult is Cancel, so the form's result is Cancel when it closes
	/// this way.
	/// </summary>
	private void OnCloseClick(object sender, EventArgs e)
	{
		base.Close();
	}

	private void OnSearchTextChanged(object sender, EventArgs e)
	{
		this.ApplySearch();
	}

	private void OnStatusChanged(object sender, EventArgs e)
	{
		this.ApplyStatusChange();
	}

	private void OnClearClick(object sender, EventArgs e)
	{
		this.ClearSearch();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The status items are added with the same cwp keys and in the same order that
	/// ApplyStatusFilter compares against. The hidden id column's Name is the key used to read ids
	/// from rows. AcceptButton and CancelButton bind Enter and Esc to Choose and Close.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(TreatmentGroupsForm));
		this.searchGroupBox = new GroupBox();
		this.clearButton = new Button();
		this.statusLabel = new Label();
		this.statusComboBox = new ComboBox();
		this.searchTextBox = new TextBox();
		this.nameLabel = new Label();
		this.chooseButton = new Button();
		this.closeButton = new Button();
		this.addButton = new Button();
		this.deleteButton = new Button();
		this.editButton = new Button();
		this.groupsGrid = new DataGridView();
		this.nameColumn = new DataGridViewTextBoxColumn();
		this.statusColumn = new DataGridViewCheckBoxColumn();
		this.detailColumn = new DataGridViewTextBoxColumn();
		this.flagColumn = new DataGridViewCheckBoxColumn();
		this.idColumn = new DataGridViewTextBoxColumn();
		this.searchGroupBox.SuspendLayout();
		((ISupportInitialize)this.groupsGrid).BeginInit();
		base.SuspendLayout();
		this.searchGroupBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.searchGroupBox.Controls.Add(this.clearButton);
		this.searchGroupBox.Controls.Add(this.statusLabel);
		this.searchGroupBox.Controls.Add(this.statusComboBox);
		this.searchGroupBox.Controls.Add(this.searchTextBox);
		this.searchGroupBox.Controls.Add(this.nameLabel);
		this.searchGroupBox.Location = new Point(30, 26);
		this.searchGroupBox.Name = ResourceStrings.cwp(-2104246207);
		this.searchGroupBox.Size = new Size(926, 61);
		this.searchGroupBox.TabIndex = 101;
		this.searchGroupBox.TabStop = false;
		this.searchGroupBox.Text = ResourceStrings.cwp(-2104245840);
		this.clearButton.Anchor = AnchorStyles.Left;
		this.clearButton.Location = new Point(262, 27);
		this.clearButton.Name = ResourceStrings.cwp(-2104245851);
		this.clearButton.Size = new Size(76, 23);
		this.clearButton.TabIndex = 35;
		this.clearButton.Text = ResourceStrings.cwp(-2104245868);
		this.clearButton.UseVisualStyleBackColor = true;
		this.clearButton.Click += this.OnClearClick;
		this.statusLabel.Anchor = AnchorStyles.Left;
		this.statusLabel.AutoSize = true;
		this.statusLabel.Location = new Point(357, 32);
		this.statusLabel.Name = ResourceStrings.cwp(-2104245883);
		this.statusLabel.Size = new Size(41, 13);
		this.statusLabel.TabIndex = 29;
		this.statusLabel.Text = ResourceStrings.cwp(-2104245769);
		this.statusComboBox.Anchor = AnchorStyles.Left;
		this.statusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.statusComboBox.FormattingEnabled = true;
		this.statusComboBox.Items.AddRange(new object[]
		{
			ResourceStrings.cwp(-2104244422),
			ResourceStrings.cwp(-2104244436),
			ResourceStrings.cwp(-2104244463)
		});
		this.statusComboBox.Location = new Point(404, 29);
		this.statusComboBox.Name = ResourceStrings.cwp(-2104245786);
		this.statusComboBox.Size = new Size(100, 21);
		this.statusComboBox.TabIndex = 40;
		this.statusComboBox.SelectedIndexChanged += this.OnStatusChanged;
		this.searchTextBox.Anchor = AnchorStyles.Left;
		this.searchTextBox.Location = new Point(54, 29);
		this.searchTextBox.Name = ResourceStrings.cwp(-2104245808);
		this.searchTextBox.Size = new Size(202, 20);
		this.searchTextBox.TabIndex = 30;
		this.searchTextBox.TextChanged += this.OnSearchTextChanged;
		this.nameLabel.Anchor = AnchorStyles.Left;
		this.nameLabel.Location = new Point(6, 27);
		this.nameLabel.Name = ResourceStrings.cwp(-2104245819);
		this.nameLabel.Size = new Size(42, 23);
		this.nameLabel.TabIndex = 15;
		this.nameLabel.Text = ResourceStrings.cwp(-2104245813);
		this.nameLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.chooseButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.chooseButton.BackColor = SystemColors.ActiveCaption;
		this.chooseButton.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.chooseButton.Location = new Point(747, 410);
		this.chooseButton.Name = ResourceStrings.cwp(-2104245982);
		this.chooseButton.Size = new Size(104, 34);
		this.chooseButton.TabIndex = 90;
		this.chooseButton.Text = ResourceStrings.cwp(-2104245994);
		this.chooseButton.UseVisualStyleBackColor = false;
		this.chooseButton.Click += this.OnChooseClick;
		this.closeButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.closeButton.BackColor = SystemColors.ActiveCaption;
		this.closeButton.DialogResult = DialogResult.Cancel;
		this.closeButton.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.closeButton.Location = new Point(852, 410);
		this.closeButton.Name = ResourceStrings.cwp(-2104246007);
		this.closeButton.Size = new Size(104, 34);
		this.closeButton.TabIndex = 100;
		this.closeButton.Text = ResourceStrings.cwp(-2104245895);
		this.closeButton.UseVisualStyleBackColor = false;
		this.closeButton.Click += this.OnCloseClick;
		this.addButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.addButton.BackColor = SystemColors.ActiveCaption;
		this.addButton.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.addButton.Location = new Point(30, 410);
		this.addButton.Name = ResourceStrings.cwp(-2104245932);
		this.addButton.Size = new Size(103, 34);
		this.addButton.TabIndex = 60;
		this.addButton.Text = ResourceStrings.cwp(-2104245948);
		this.addButton.UseVisualStyleBackColor = false;
		this.addButton.Click += this.OnAddClick;
		this.deleteButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.deleteButton.BackColor = SystemColors.ActiveCaption;
		this.deleteButton.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.deleteButton.Location = new Point(239, 410);
		this.deleteButton.Name = ResourceStrings.cwp(-2104245578);
		this.deleteButton.Size = new Size(104, 34);
		this.deleteButton.TabIndex = 80;
		this.deleteButton.Text = ResourceStrings.cwp(-2104245594);
		this.deleteButton.UseVisualStyleBackColor = false;
		this.deleteButton.Click += this.OnDeleteClick;
		this.editButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.editButton.BackColor = SystemColors.ActiveCaption;
		this.editButton.Font = new Font(ResourceStrings.cwp(-2104245954), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.editButton.Location = new Point(134, 410);
		this.editButton.Name = ResourceStrings.cwp(-2104245615);
		this.editButton.Size = new Size(104, 34);
		this.editButton.TabIndex = 70;
		this.editButton.Text = ResourceStrings.cwp(-2104245631);
		this.editButton.UseVisualStyleBackColor = false;
		this.editButton.Click += this.OnEditClick;
		this.groupsGrid.AllowUserToAddRows = false;
		this.groupsGrid.AllowUserToDeleteRows = false;
		this.groupsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.groupsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.groupsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.groupsGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			this.nameColumn,
			this.statusColumn,
			this.detailColumn,
			this.flagColumn,
			this.idColumn
		});
		this.groupsGrid.Location = new Point(30, 105);
		this.groupsGrid.Name = ResourceStrings.cwp(-2104246009);
		this.groupsGrid.ReadOnly = true;
		this.groupsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.groupsGrid.Size = new Size(926, 289);
		this.groupsGrid.TabIndex = 102;
		this.nameColumn.DataPropertyName = ResourceStrings.cwp(-2104245517);
		this.nameColumn.FillWeight = 92.7242f;
		this.nameColumn.HeaderText = ResourceStrings.cwp(-2104245813);
		this.nameColumn.Name = ResourceStrings.cwp(-2104245517);
		this.nameColumn.ReadOnly = true;
		this.statusColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		this.statusColumn.DataPropertyName = ResourceStrings.cwp(-2104245530);
		this.statusColumn.FalseValue = ResourceStrings.cwp(-2104245525);
		this.statusColumn.FillWeight = 121.8274f;
		this.statusColumn.HeaderText = ResourceStrings.cwp(-2104244436);
		this.statusColumn.MinimumWidth = 60;
		this.statusColumn.Name = ResourceStrings.cwp(-2104245530);
		this.statusColumn.ReadOnly = true;
		this.statusColumn.SortMode = DataGridViewColumnSortMode.Automatic;
		this.statusColumn.TrueValue = ResourceStrings.cwp(-2104245549);
		this.statusColumn.Width = 60;
		this.detailColumn.DataPropertyName = ResourceStrings.cwp(-2104232946);
		this.detailColumn.FillWeight = 92.7242f;
		this.detailColumn.HeaderText = ResourceStrings.cwp(-2104232836);
		this.detailColumn.Name = ResourceStrings.cwp(-2104232946);
		this.detailColumn.ReadOnly = true;
		this.flagColumn.DataPropertyName = ResourceStrings.cwp(-2104230240);
		this.flagColumn.FalseValue = ResourceStrings.cwp(-2104245525);
		this.flagColumn.FillWeight = 92.7242f;
		this.flagColumn.HeaderText = ResourceStrings.cwp(-2104230246);
		this.flagColumn.Name = ResourceStrings.cwp(-2104230240);
		this.flagColumn.ReadOnly = true;
		this.flagColumn.Resizable = DataGridViewTriState.True;
		this.flagColumn.SortMode = DataGridViewColumnSortMode.Automatic;
		this.flagColumn.TrueValue = ResourceStrings.cwp(-2104245549);
		this.idColumn.DataPropertyName = ResourceStrings.cwp(-2104244431);
		this.idColumn.HeaderText = ResourceStrings.cwp(-2104245541);
		this.idColumn.Name = ResourceStrings.cwp(-2104244431);
		this.idColumn.ReadOnly = true;
		this.idColumn.Visible = false;
		base.AcceptButton = this.chooseButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = this.closeButton;
		base.ClientSize = new Size(984, 462);
		base.Controls.Add(this.groupsGrid);
		base.Controls.Add(this.searchGroupBox);
		base.Controls.Add(this.chooseButton);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.addButton);
		base.Controls.Add(this.deleteButton);
		base.Controls.Add(this.editButton);
		base.Icon = (Icon)resources.GetObject(ResourceStrings.cwp(-2104244225));
		base.KeyPreview = true;
		base.Name = ResourceStrings.cwp(-2104230360);
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.cwp(-2104230398);
		base.Load += this.OnFormLoad;
		base.KeyDown += this.OnFormKeyDown;
		this.searchGroupBox.ResumeLayout(false);
		this.searchGroupBox.PerformLayout();
		((ISupportInitialize)this.groupsGrid).EndInit();
		base.ResumeLayout(false);
	}

	private Treatment_groupsBDL treatmentGroupsBdl;

	/// <summary>
	/// Starts as an empty Treatment_groups and is replaced by each successful LoadSelectedGroup.
	/// </summary>
	private Treatment_groups treatmentGroup;

	/// <summary>
	/// Stays 0 until ApplyStatusFilter runs. The three values used are 0, 1 and 2, one for each
	/// combo item.
	/// </summary>
	private int statusFilter;

	private string searchText;

	/// <summary>
	/// Neither this field nor sortColumn is assigned here, so the grid sorts ascending by column 0,
	/// the name column.
	/// </summary>
	private ListSortDirection sortDirection;

	private int sortColumn;

	private bool isLoaded;

	/// <summary>
	/// Must be set through SetCurrentUser before Load, because the access and permission checks
	/// read it.
	/// </summary>
	private Users currentUser;

	private List<User_groups> allowedGroups;

	/// <summary>
	/// These flags are set only by ApplyPermissions. Each action handler checks its flag in
	/// addition to the button's Enabled state.
	/// </summary>
	private bool canAdd;

	private bool canEdit;

	private bool canDelete;

	private bool canChoose;

	private IContainer components;

	private GroupBox searchGroupBox;

	private Button clearButton;

	private Label statusLabel;

	private ComboBox statusComboBox;

	private TextBox searchTextBox;

	private Label nameLabel;

	private Button chooseButton;

	private Button closeButton;

	private Button addButton;

	private Button deleteButton;

	private Button editButton;

	private DataGridView groupsGrid;

	private DataGridViewTextBoxColumn nameColumn;

	private DataGridViewCheckBoxColumn statusColumn;

	private DataGridViewTextBoxColumn detailColumn;

	private DataGridViewCheckBoxColumn flagColumn;

	private DataGridViewTextBoxColumn idColumn;
}
