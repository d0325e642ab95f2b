/*
 * Manages the subtreatments recorded against one appointment treatment and the files attached to
 * them. On load, InitializeForm checks the user's groups and then fills general data, detail
 * boxes, combos and grids. The user picks a treatment through a TreatmentsForm dialog into
 * currentTreatment. SaveSubtreatment then inserts a new record while isEditMode is set, or updates
 * the row loaded by EditSelectedSubtreatment while it is cleared. Attachments gathered in
 * appointmentFiles are kept in memory while isEditMode is set and inserted by SaveAttachments once
 * the new record has an id; otherwise each one is inserted at once. The report handlers pass
 * either the loaded edit state or a separately loaded draft copy of the selected row to
 * ClientReportForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Utility;
using BLL;
using BLL.BDL;
using BusinessEntities;
using System.Data.SqlClient;
using System.IO;

    public sealed partial class AppointmentTreatmentForm : Form
    {
        #region Methods

        /// <summary>
        /// Returns true only when a treatment has been picked (currentTreatment.Id is not 0) and
        /// the quantity box is empty or passes IsDecimal. It stops at the first failing check,
        /// shows that check's message and returns false. An empty quantity is accepted, so only
        /// non-empty text is tested.
        /// </summary>
        private bool ValidateInput()
        {
            bool flag = false;

            if (currentTreatment.Id == 0)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104255190), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return flag;
            }

            if ((textQuantity.Text != string.Empty) && (!IsDecimal(textQuantity.Text)))
            {
                MessageBox.Show(ResourceStrings.GetString(-2104255120), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return flag;
            }

            flag = true;

            return flag;
        }

        /// <summary>
        /// Copies PrimaryTreatments into the main-treatment detail boxes. It needs
        /// PrimaryTreatments to be set, which LoadMainTreatment does just before this call in
        /// BindDetails.
        /// </summary>
        private void ShowTreatmentDetails()
        {
            this.textDetail9.Text = PrimaryTreatments.Name;
            this.textDetail8.Text = PrimaryTreatments.Label;
            this.textDetail7.Text = PrimaryTreatments.Quantity.ToString();
            this.textDetail10.Text = PrimaryTreatments.Latin_name;
            // The unit name is looked up by id on each call; a null lookup result leaves the unit
            // box blank instead of throwing.
            Units_of_measure uom = new Units_of_measureBDL().Select(PrimaryTreatments.Id_of_unit_of_measure);
            this.textDetail6.Text = uom != null ? uom.Name : string.Empty;
        }

        /// <summary>
        /// Mirrors ShowTreatmentDetails for SecondaryTreatments, filling the second group of detail
        /// boxes with the same null-safe unit lookup.
        /// </summary>
        private void ShowSubtreatmentDetails()
        {
            this.textDetail4.Text = SecondaryTreatments.Name;
            this.textDetail3.Text = SecondaryTreatments.Label;
            this.textDetail2.Text = SecondaryTreatments.Quantity.ToString();
            this.textDetail5.Text = SecondaryTreatments.Latin_name;
            Units_of_measure uom = new Units_of_measureBDL().Select(SecondaryTreatments.Id_of_unit_of_measure);
            this.textDetail1.Text = uom != null ? uom.Name : string.Empty;
        }

        /// <summary>
        /// Fills the stage boxes from currentTreatment. It is called after the picker returns a
        /// treatment and after a grid row has been loaded for editing.
        /// </summary>
        private void ShowSelectedTreatment()
        {
            this.textStage2.Text = currentTreatment.Name;
            this.textStage4.Text = currentTreatment.Label;
            this.textStage3.Text = currentTreatment.Quantity.ToString();
            Units_of_measure uom = new Units_of_measureBDL().Select(currentTreatment.Id_of_unit_of_measure);
            this.textStage1.Text = uom != null ? uom.Name : string.Empty;
        }

        /// <summary>
        /// Replaces the edit state with fresh objects and an empty pending-attachment list, and
        /// unbinds the files grid. EditSelectedSubtreatment calls this before loading a row, so the
        /// loaded values are not overwritten.
        /// </summary>
        private void ResetEditState()
        {
            currentTreatment = new Treatments();
            currentSubtreatment = new Subtreatment_details();
            appointmentFiles = new List<Attached_files>();
            appointmentFilesGrid.DataSource = null;
        }

        /// <summary>
        /// Discards the draft treatment, subtreatment and file list that LoadSubtreatmentById
        /// filled for the selected-row report, leaving the edit state untouched.
        /// </summary>
        private void ResetNewState()
        {
            treatmentDraft = new Treatments();
            subtreatmentDraft = new Subtreatment_details();
            subtreatmentFiles = new List<Attached_files>();
        }

        /// <summary>
        /// Blanks the boxes that ShowSelectedTreatment fills.
        /// </summary>
        private void ClearDetailFields()
        {
            this.textStage2.Text = string.Empty;
            this.textStage4.Text = string.Empty;
            this.textStage3.Text = string.Empty;
            this.textStage1.Text = string.Empty;
        }

        /// <summary>
        /// Returns the entry controls to their starting state. The date is set to today but left
        /// unchecked, and all four flow-state radio buttons are cleared, so no flow state is
        /// chosen.
        /// </summary>
        private void ClearEntryFields()
        {
            this.dateTreatment.Checked = false;
            this.dateTreatment.Value = System.DateTime.Now.Date;
            this.richDescription.Text = string.Empty;
            this.richRemarks.Text = string.Empty;
            this.richDescription.Text = string.Empty;
            this.textQuantity.Text = string.Empty;
            this.comboUnit.SelectedValue = 0;
            this.comboForm.SelectedItem = string.Empty;
            this.radioAborting.Checked = false;
            this.radioBeginning.Checked = false;
            this.radioCompletion.Checked = false;
            this.radioContinuation.Checked = false;
            this.richRemarks.Text = string.Empty;
        }
      
        /// <summary>
        /// Saves the entry through subtreatmentBdl once ValidateInput passes. Any exception is
        /// shown as an error message and not rethrown.
        /// </summary>
        private void SaveSubtreatment()
        {
            try
            {
                if (ValidateInput())
                {
                    int res = -1;
                    // While isEditMode is set, a brand-new record is built, linked to GeneralData,
                    // filled by CollectSubtreatmentData and inserted. The insert result is stored
                    // as its Id so that SaveAttachments can stamp the pending files with it.
                    if (isEditMode)
                    {
                        this.currentSubtreatment = new Subtreatment_details();
                        this.currentSubtreatment.Treatment_of_appointment_general_data_id = GeneralData.Id;
                        CollectSubtreatmentData();
                        res = subtreatmentBdl.Insert(currentSubtreatment);
                        currentSubtreatment.Id = res;
                        // Pending attachments are written right after the insert and before res is
                        // checked.
                        SaveAttachments();
                    }
                    else
                    {
                        // Update path: the row loaded by EditSelectedSubtreatment keeps its Id and
                        // is overwritten with the current entries.
                        this.currentSubtreatment.Treatment_of_appointment_general_data_id = GeneralData.Id;
                        CollectSubtreatmentData();
                        res = subtreatmentBdl.Update(currentSubtreatment);
                    }
                    // A positive result counts as success, whether it is the new id from Insert or
                    // the value returned by Update.
                    if (res > 0)
                    {
                        MarkVisited();
                        ClearDetailFields();
                        ClearEntryFields();
                        // The grid is refreshed and the saved row reselected before ResetEditState
                        // runs, because SelectSubtreatmentRow matches rows against
                        // currentSubtreatment.Id, which the reset replaces.
                        RefreshSubtreatmentGrid();
                        SelectSubtreatmentRow();
                        ResetEditState();
                        // After an update the form returns to insert mode, so the next save
                        // creates a new record unless another row is loaded for editing.
                        if (!isEditMode)
                        {
                            isEditMode = true;
                        }
                        MessageBox.Show(ResourceStrings.GetString(-2104245746), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.GetString(-2104242255), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Sets Cancel as the dialog result before closing, so a caller using ShowDialog sees
        /// Cancel.
        /// </summary>
        private void CancelForm()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Builds the group list checked in InitializeForm: two User_groups with only their names
        /// set from resource strings.
        /// </summary>
        private void LoadUserGroups()
        {
            try
            {
                userGroups = new List<User_groups>();
                User_groups ug = new User_groups();
                User_groups ug1 = new User_groups();
                ug.Name = ResourceStrings.GetString(-2104246216);
                userGroups.Add(ug);
                ug1.Name = ResourceStrings.GetString(-2104246252);
                userGroups.Add(ug1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the subtreatments for the current appointment treatment and history ids and
        /// shows their count on the label. A null result is shown as 0.
        /// </summary>
        private void UpdateSubtreatmentCount()
        {
            subtreatments = new List<Subtreatment_details>();
            subtreatments = subtreatmentBdl.SelectAllBy(this.currentAppointmentTreatment.Id, this.currentAppointmentHistory.Id);
            this.labelSubtreatmentCount.Text = ResourceStrings.GetString(-2104244073) + (subtreatments != null ? subtreatments.Count : 0);
        }

        /// <summary>
        /// Binds the freshly loaded list to the grid. If the lookup returned null, the grid is
        /// bound to null and shows no rows.
        /// </summary>
        private void RefreshSubtreatmentGrid()
        {
            try
            {
                UpdateSubtreatmentCount();
                this.treatmentsGrid.DataSource = subtreatments;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets PrimaryTreatments from the appointment's main treatment. When there is none, it
        /// uses an empty Treatments so ShowTreatmentDetails has an object to read.
        /// </summary>
        private void LoadMainTreatment()
        {
            Treatments_of_appointment tfa = appointmentTreatmentBdl.SelectMainTreatmentOfAppointmentBy(currentAppointmentTreatment.Id_of_appointment);
            if (tfa != null)
            {
                PrimaryTreatments = treatmentsBdl.Select(tfa.Id_of_treatment);
            }
            else
            {
                PrimaryTreatments = new Treatments();
            }
        }

        /// <summary>
        /// Reloads the lookup combos and both grids, then selects the first treatment group.
        /// Setting SelectedIndex to 0 throws ArgumentOutOfRangeException if the group combo is
        /// empty; InitializeForm's catch shows that as an error.
        /// </summary>
        private void ResetDisplay()
        {
            this.LoadTreatmentGroups();
            this.LoadUnitsOfMeasure();
            this.LoadAppointmentFiles();
            this.RefreshFilesGrid();
            this.RefreshSubtreatmentGrid();
            this.comboTreatmentGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the general data for this appointment treatment and history. A null result or one
        /// with Id 0 is replaced by an empty object.
        /// </summary>
        private void LoadGeneralData()
        {
            GeneralData = generalDataBdl.SelectBy(currentAppointmentTreatment.Id, currentAppointmentHistory.Id);
            if ((GeneralData != null) && (GeneralData.Id != 0))
            {
                // Measurements are fetched only for existing general data, with an empty object
                // standing in when the lookup returns null. For new general data,
                // currentMeasurements is left as it was.
                currentMeasurements = measurementsBdl.Select(GeneralData.Measurements_id);
                if (currentMeasurements == null)
                {
                    currentMeasurements = new Measurements();
                }
            }
            else
            {
                GeneralData = new Treatment_of_appointment_general_data();
            }
        }

        /// <summary>
        /// Fills the client and treatment areas in dependency order. The client combos are loaded
        /// before SelectClient picks from them, and LoadMainTreatment sets PrimaryTreatments before
        /// ShowTreatmentDetails reads it. ShowNotes depends on LoadGeneralData having run earlier
        /// in InitializeForm.
        /// </summary>
        private void BindDetails()
        { 
            LoadClientsCombo();
            LoadClientsFilterCombo();
            SelectClient();
            ShowClientDetails();
            LoadMainTreatment();
            ShowTreatmentDetails();
            ShowSubtreatmentDetails();
            ShowNotes();
        }

        /// <summary>
        /// Loads the diagnostics data and its combos, then applies the historical-visit read-only
        /// rule.
        /// </summary>
        private void LoadComboBoxes()
        {
            Load_diagnostics_data();
            Fill_combo_info_for_diagnostics_data();
            enable_or_disable_visit_historical_read_only();
        }

        /// <summary>
        /// Loads the measurements data and its combos, then applies the measurement enable rule.
        /// </summary>
        private void BindGrids()
        {
            Load_measurements_data();
            Fill_combo_info_for_measurements_data();
            enable_or_disable_my_measurement();
        }

        /// <summary>
        /// Runs once when the form loads. It checks the user's groups, then performs the load steps
        /// in order, so each step can rely on the state set by the previous one.
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                LoadUserGroups();

                // Only when this check fails does the form show a message and close without
                // loading any data.
                bool res = ApplicationHelper.UserHasAnyGroup(CurrentUser, userGroups);

                if (!res)
                {
                    MessageBox.Show(ResourceStrings.GetString(-2104246160), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    LoadGeneralData();
                    BindDetails();
                    LoadComboBoxes();
                    BindGrids();
                    ResetDisplay();
                    // In update mode the controls are enabled or disabled according to isActive;
                    // in insert mode the control state is left as it is.
                    if (!isEditMode)
                    {
                        SetControlsEnabled(isActive);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Opens the treatment picker in managing mode, starting from selectedTreatmentGroupId.
        /// Only an OK result replaces currentTreatment and refreshes the stage boxes.
        /// </summary>
        private void OpenTreatmentPicker()
        {
            try
            {
                TreatmentsForm f8 = new TreatmentsForm();
                f8.SetCurrentUser(CurrentUser);
                f8.SetReceptionMode(false);
                f8.SetManagingMode(true);
                f8.SetInitialGroupId(selectedTreatmentGroupId);
                f8.ShowDialog();
                if (f8.DialogResult == DialogResult.OK)
                {
                    this.currentTreatment = f8.GetCurrentTreatment();
                    ShowSelectedTreatment();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Deletes the single selected grid row after a Yes/No confirmation. If no row is selected,
        /// or several are, it returns without a message.
        /// </summary>
        private void DeleteSubtreatment()
        {
            try
            {
                if ((treatmentsGrid.Rows.Count > 0) && (treatmentsGrid.SelectedRows.Count == 1))
                {
                    DialogResult res = MessageBox.Show(ResourceStrings.GetString(-2104255160), ResourceStrings.GetString(-2104242511), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        // The selected row is loaded into currentSubtreatment first, because the
                        // delete goes by that object's Id rather than by the grid cell.
                        LoadSelectedSubtreatment();
                        int delete = subtreatmentBdl.Delete(currentSubtreatment.Id);
                        if (delete > 0)
                        {
                            RefreshSubtreatmentGrid();
                            MessageBox.Show(ResourceStrings.GetString(-2104254844), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    
        /// <summary>
        /// Fills the display-only fields (group name, unit names, FlowState) of the current
        /// treatment and subtreatment without reloading them from the database. A unit id of 0
        /// gives a blank unit name, so no lookup is made for it.
        /// </summary>
        private void ResolveNewDetails()
        {
            try
            {
                currentTreatment.Treatment_group = treatmentGroupsBdl.Select(currentTreatment.Id_of_treatment_group).Name;
                currentTreatment.Uom = currentTreatment.Id_of_unit_of_measure != 0 ? unitsOfMeasureBdl.Select(currentTreatment.Id_of_unit_of_measure).Name : string.Empty;
                currentSubtreatment.Treatment_group = currentTreatment.Treatment_group;
                currentSubtreatment.Uom = currentSubtreatment.Id_of_unit_of_measure != 0 ? unitsOfMeasureBdl.Select(currentSubtreatment.Id_of_unit_of_measure).Name : string.Empty;

                // The flags are checked in a fixed order (aborting, beginning, completion,
                // continuation) and the first flag equal to 1 wins. For example, Is_aborting = 1
                // together with Is_beginning = 1 yields the aborting text; all four at 0 yield an
                // empty string.
                if (currentSubtreatment.Is_aborting == 1)
                {
                    currentSubtreatment.FlowState = ResourceStrings.GetString(-2104254737);
                }
                else if (currentSubtreatment.Is_beginning == 1)
                {
                    currentSubtreatment.FlowState = ResourceStrings.GetString(-2104254754);
                }
                else if (currentSubtreatment.Is_completion == 1)
                {
                    currentSubtreatment.FlowState = ResourceStrings.GetString(-2104254771);
                }
                else if (currentSubtreatment.Is_continuation == 1)
                {
                    currentSubtreatment.FlowState = ResourceStrings.GetString(-2104254914);
                }
                else
                {
                    currentSubtreatment.FlowState = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message);
            }
        }
       
        /// <summary>
        /// Reads the id from the selected grid row, then loads that subtreatment and its treatment
        /// into the edit state. It fills the same derived fields as ResolveNewDetails, with the
        /// same flag precedence. Callers must ensure that exactly one row is selected, because only
        /// SelectedRows[0] is read.
        /// </summary>
        private void LoadSelectedSubtreatment()
        {
            try
            {
                int sub_Id = Convert.ToInt32(treatmentsGrid.SelectedRows[0].Cells[ResourceStrings.GetString(-2104244431)].Value); 
                currentSubtreatment = subtreatmentBdl.Select(sub_Id);
                currentTreatment = treatmentsBdl.Select(currentSubtreatment.Id_of_treatment);
                currentTreatment.Treatment_group = treatmentGroupsBdl.Select(currentTreatment.Id_of_treatment_group).Name;
                currentTreatment.Uom = currentTreatment.Id_of_unit_of_measure != 0 ? unitsOfMeasureBdl.Select(currentTreatment.Id_of_unit_of_measure).Name : string.Empty;
                currentSubtreatment.Treatment_group = currentTreatment.Treatment_group;
                currentSubtreatment.Uom = currentSubtreatment.Id_of_unit_of_measure != 0 ? unitsOfMeasureBdl.Select(currentSubtreatment.Id_of_unit_of_measure).Name : string.Empty;

                if (currentSubtreatment.Is_aborting == 1)
                {
                    currentSubtreatment.FlowState = ResourceStrings.GetString(-2104254737);
                }
                else if (currentSubtreatment.Is_beginning == 1)
                {
                    currentSubtreatment.FlowState = ResourceStrings.GetString(-2104254754);
                }
                else if (currentSubtreatment.Is_completion == 1)
                {
                    currentSubtreatment.FlowState = ResourceStrings.GetString(-2104254771);
                }
                else if (currentSubtreatment.Is_continuation == 1)
                {
                    currentSubtreatment.FlowState = ResourceStrings.GetString(-2104254914);
                }
                else
                {
                    currentSubtreatment.FlowState = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Loads a subtreatment by id into the draft fields instead of the edit state, so a report
        /// can be shown without disturbing an edit in progress. The derived fields follow the same
        /// rules as LoadSelectedSubtreatment.
        /// </summary>
        private void LoadSubtreatmentById(int subTreatment_id)
        {
            try
            {
                subtreatmentDraft = subtreatmentBdl.Select(subTreatment_id);
                treatmentDraft = treatmentsBdl.Select(subtreatmentDraft.Id_of_treatment);
                treatmentDraft.Treatment_group = treatmentGroupsBdl.Select(treatmentDraft.Id_of_treatment_group).Name;
                treatmentDraft.Uom = treatmentDraft.Id_of_unit_of_measure != 0 ? unitsOfMeasureBdl.Select(treatmentDraft.Id_of_unit_of_measure).Name : string.Empty;
                subtreatmentDraft.Treatment_group = treatmentDraft.Treatment_group;
                subtreatmentDraft.Uom = subtreatmentDraft.Id_of_unit_of_measure != 0 ? unitsOfMeasureBdl.Select(subtreatmentDraft.Id_of_unit_of_measure).Name : string.Empty;

                if (subtreatmentDraft.Is_aborting == 1)
                {
                    subtreatmentDraft.FlowState = ResourceStrings.GetString(-2104254737);
                }
                else if (subtreatmentDraft.Is_beginning == 1)
                {
                    subtreatmentDraft.FlowState = ResourceStrings.GetString(-2104254754);
                }
                else if (subtreatmentDraft.Is_completion == 1)
                {
                    subtreatmentDraft.FlowState = ResourceStrings.GetString(-2104254771);
                }
                else if (subtreatmentDraft.Is_continuation == 1)
                {
                    subtreatmentDraft.FlowState = ResourceStrings.GetString(-2104254914);
                }
                else
                {
                    subtreatmentDraft.FlowState = string.Empty;
                }

                // Attachments are fetched by the subtreatment's id plus a type string, the same
                // type written by the attach methods. A null result becomes an empty list.
                subtreatmentFiles = attachedFilesBdl.SelectAllBy(subtreatmentDraft.Id, ResourceStrings.GetString(-2104231340));
                if (subtreatmentFiles == null)
                {
                    subtreatmentFiles = new List<Attached_files>();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// True only when the files grid has rows and exactly one row is selected. Several selected
        /// rows trigger a message; no selection returns false silently.
        /// </summary>
        private bool IsAttachmentSelected()
        {
            bool flag = false;
            if (appointmentFilesGrid.Rows.Count > 0)
            {
                if (appointmentFilesGrid.SelectedRows.Count == 1)
                {
                    flag = true;
                }
                else if (appointmentFilesGrid.SelectedRows.Count > 1)
                {
                    MessageBox.Show(ResourceStrings.GetString(-2104261566), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            return flag;
        }

        /// <summary>
        /// Same single-selection rule as IsAttachmentSelected, applied to the subtreatments grid.
        /// </summary>
        private bool IsSubtreatmentSelected()
        {
            bool flag = false;
            if (treatmentsGrid.Rows.Count > 0)
            {
                if (treatmentsGrid.SelectedRows.Count == 1)
                {
                    flag = true;
                }
                else if (treatmentsGrid.SelectedRows.Count > 1)
                {
                    MessageBox.Show(ResourceStrings.GetString(-2104261566), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                }
            }
            return flag;
        }
                
        /// <summary>
        /// Loads the selected row into the form for editing and clears isEditMode, so the next save
        /// updates this row instead of inserting.
        /// </summary>
        private void EditSelectedSubtreatment()
        {
            try
            {
                if (this.treatmentsGrid.Rows.Count > 0)
                {
                    if (treatmentsGrid.SelectedRows.Count == 1)
                    {
                        if (isEditMode)
                        {
                            isEditMode = false;
                        }
                        ClearDetailFields();
                        ClearEntryFields();
                        // The reset must come before LoadSelectedSubtreatment, because it replaces
                        // currentSubtreatment and currentTreatment with empty objects.
                        ResetEditState();
                        LoadSelectedSubtreatment();
                        ShowSubtreatmentData();
                        ShowSelectedTreatment();
                        // The files are loaded only after the subtreatment has been loaded, then
                        // bound to the grid.
                        LoadAppointmentFiles();
                        RefreshFilesGrid();
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.GetString(-2104261566), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes the row whose id matches currentSubtreatment.Id the current and selected row. Rows
        /// before the match are deselected, and rows after it are not touched. For example, with
        /// ids 5, 8, 9 and a current id of 8, row 0 is deselected, row 1 becomes current and
        /// selected, and row 2 keeps its state. With no match, every row is deselected and the
        /// current cell stays where it was.
        /// </summary>
        private void SelectSubtreatmentRow()
        {
            try
            {
                int index = 0;
                bool flag = false;
                for (int i = 0; i < treatmentsGrid.Rows.Count; i++)
                {
                    int sub_Id = Convert.ToInt32(treatmentsGrid.Rows[i].Cells[ResourceStrings.GetString(-2104244431)].Value);
                    if (sub_Id == currentSubtreatment.Id)
                    {
                        index = i;
                        flag = true;
                        break;
                    }
                    else
                    {
                        this.treatmentsGrid.Rows[i].Selected = false;
                    }
                }
                if (flag)
                {
                    treatmentsGrid.CurrentCell = treatmentsGrid.Rows[index].Cells[0];
                    treatmentsGrid.Rows[index].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Events

        private void OnSaveClick(object sender, EventArgs e)
        {
            SaveSubtreatment();
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            DeleteSubtreatment();
        }

        private void OnPickTreatmentClick(object sender, EventArgs e)
        {
            this.OpenTreatmentPicker();
        }
        
        /// <summary>
        /// Report for the grid's selected row. The row is loaded into the draft fields and passed
        /// with the flag set to true, and the drafts are discarded after the report dialog closes.
        /// Nothing happens unless exactly one row is selected.
        /// </summary>
        private void OnSelectedSubtreatmentReportClick(object sender, EventArgs e)
        {
            try
            {
                if (!IsSubtreatmentSelected())
                {
                    return;
                }

                int subTreatment_id = Convert.ToInt32(treatmentsGrid.SelectedRows[0].Cells[ResourceStrings.GetString(-2104244431)].Value);
                LoadSubtreatmentById(subTreatment_id);
                ClientReportForm asfForm = new ClientReportForm();
                asfForm.SetSupervisor(this.CurrentSupervisor);
                asfForm.SetClient(this.CurrentClient);
                asfForm.ShowSubtreatmentReport(PrimaryTreatments, SecondaryTreatments, treatmentDraft, subtreatmentDraft, subtreatments, subtreatmentFiles, true);
                asfForm.ShowDialog();
                ResetNewState();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244200) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Report for the state currently being edited. It passes currentTreatment and
        /// currentSubtreatment with the flag set to false, together with whatever subtreatmentFiles
        /// currently holds.
        /// </summary>
        private void OnCurrentSubtreatmentReportClick(object sender, EventArgs e)
        {
            try
            {
                ClientReportForm asfForm = new ClientReportForm();
                asfForm.SetClient(this.CurrentClient);
                asfForm.SetSupervisor(this.CurrentSupervisor);
                asfForm.ShowSubtreatmentReport(PrimaryTreatments, SecondaryTreatments, currentTreatment, currentSubtreatment, subtreatments, subtreatmentFiles, false);
                asfForm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244200) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnEditSelectedClick(object sender, EventArgs e)
        {
            EditSelectedSubtreatment();
        }
        
        private void OnNoOpClick(object sender, EventArgs e)
        {
        }
           
        /// <summary>
        /// A double-click on the grid follows the same path as the edit button.
        /// </summary>
        private void OnSubtreatmentsGridDoubleClick(object sender, EventArgs e)
        {
            this.EditSelectedSubtreatment();
        }

        /// <summary>
        /// Records the newly chosen group; OpenTreatmentPicker passes selectedTreatmentGroupId to
        /// the picker.
        /// </summary>
        private void OnTreatmentGroupChanged(object sender, EventArgs e)
        {
            StoreSelectedTreatmentGroup();
        }

        private void OnOpenPickerClick(object sender, EventArgs e)
        {
            this.OpenTreatmentPicker();
        }

        private void StoreSelectedTreatmentGroup()
        {
            this.ReadSelectedTreatmentGroup();
        }

        /// <summary>
        /// All loading of data happens from this Load handler through InitializeForm.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// Closes the form without setting DialogResult, unlike CancelForm.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attaches a file through attachedFilesBdl.AttachFile, using a folder built from the
        /// selected group and treatment names and a client part built from the client's names,
        /// birth date and id. If the group combo has no selected Treatment_groups, the as-cast
        /// gives null and the exception is shown by the catch block.
        /// </summary>
        private void UploadAttachment()
        {
            try
            {
                string fold_1 = (comboTreatmentGroup.SelectedItem as Treatment_groups).Name;
                string fold_2 = fold_1 + ResourceStrings.GetString(-2104254935) + currentTreatment.Name;
                string sub = ResourceStrings.GetString(-2104254959) + CurrentClient.First_name + CurrentClient.Last_name + ResourceStrings.GetString(-2104242528) + CurrentClient.DOB.ToString(ResourceStrings.GetString(-2104242549)) + ResourceStrings.GetString(-2104242458) + CurrentClient.Id;
                AttachingFileResult attachRes = attachedFilesBdl.AttachFile(sub, fold_2, System.Windows.Forms.Application.StartupPath, ResourceStrings.GetString(-2104231340), currentSubtreatment.Id, null);
                // Nothing is recorded unless AttachFile reports the file as saved.
                if (attachRes.SavedIntoToDatabase)
                {
                    // While isEditMode is set, the entry is held in memory until SaveAttachments
                    // inserts it with the new subtreatment's id. Otherwise it is inserted now, and
                    // a result above -1 counts as success.
                    if (isEditMode)
                    {
                        appointmentFiles.Add(attachRes.AttachedFile);
                    }
                    else
                    {

                        int res = attachedFilesBdl.Insert(attachRes.AttachedFile);
                        if (res > -1)
                        {
                            appointmentFiles.Add(attachRes.AttachedFile);
                        }
                    }

                    MessageBox.Show(attachRes.Message, ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message);
            }
        }
        
        /// <summary>
        /// Lets the user pick a file and records it as an attachment of the current subtreatment.
        /// When a stored parameter enables copying, the file is first copied into a per-client
        /// folder tree, and the recorded path points to the copy.
        /// </summary>
        private void AttachFileFromDialog()
        {
            try
            {
                string serverFold_1 = string.Empty;
                string file = string.Empty;
                string fold_1 = string.Empty;
                bool flag = false;
                Parameters param = ParametersManager.SelectBy(ResourceStrings.GetString(-2104254857));
                if (param != null)
                {
                    // Copying is on only when the parameter exists and its value matches. If the
                    // folder parameter is missing, the user is asked: No turns copying off, and
                    // Yes keeps it on, falling back to the application's startup folder.
                    flag = param.Value == ResourceStrings.GetString(-2104245549);
                    if (flag)
                    {
                        Parameters param_1 = ParametersManager.SelectBy(ResourceStrings.GetString(-2104254889));
                        if (param_1 != null)
                        {
                            serverFold_1 = param_1.Value;
                        }
                        else
                        {
                            DialogResult res = MessageBox.Show(ResourceStrings.GetString(-2104254537), ResourceStrings.GetString(-2104244396), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (res == DialogResult.No)
                            {
                                flag = false;
                            }
                        }
                    }
                }

                file = UtilityWinForms.GetFileFromFileDialog(string.Empty, string.Empty, string.Empty);
                // A cancelled or empty file dialog ends the method without recording anything.
                if (string.IsNullOrEmpty(file))
                {
                    return;
                }
                fold_1 = Path.GetFileName(file);

                string copy = string.Empty;
                bool s = false;
         
                if (flag)
                {
                    if (string.IsNullOrEmpty(serverFold_1))
                    {
                        serverFold_1 = System.Windows.Forms.Application.StartupPath;
                    }
                    pendingText = SecondaryTreatments.Name;
                    string fold_2 = (comboTreatmentGroup.SelectedItem as Treatment_groups).Name;
                    string fold_3 = ResourceStrings.GetString(-2104254959) + CurrentClient.First_name + ResourceStrings.GetString(-2104242528) + CurrentClient.Last_name + ResourceStrings.GetString(-2104242528) + CurrentClient.DOB.ToString(ResourceStrings.GetString(-2104242549)) + ResourceStrings.GetString(-2104242458) + CurrentClient.Id;
                    // The target folder is composed, separated by resource strings, of: server
                    // root, client folder, the secondary treatment's name, group, treatment name,
                    // and today's date. The date makes repeated attachments on different days land
                    // in separate folders.
                    string serFinalFold_1 = serverFold_1 + ResourceStrings.GetString(-2104254935) + fold_3 + ResourceStrings.GetString(-2104254718) + pendingText + ResourceStrings.GetString(-2104254935) + fold_2 + ResourceStrings.GetString(-2104254935) + currentTreatment.Name + ResourceStrings.GetString(-2104254935) + System.DateTime.Now.Date.ToString(ResourceStrings.GetString(-2104242549));
                    string serFinalFile = System.IO.Path.Combine(serFinalFold_1, fold_1);
                    DirectoryInfo dirInfo = new DirectoryInfo(serFinalFold_1);
                    if (!dirInfo.Exists)
                    {
                        dirInfo.Create();
                    }

                    FileInfo fileInfo = new FileInfo(file);
                    if (fileInfo.Exists)
                    {
                        // The copy overwrites a file of the same name in the target folder. The
                        // copy note is added to the message only when this copy actually ran.
                        System.IO.File.Copy(file, serFinalFile, true);
                        file = serFinalFile;
                        s = true;
                        copy = ResourceStrings.GetString(-2104254595);
                    }
                }

                Attached_files af = new Attached_files();
                af.File_name = Path.GetFileName(file);
                af.Path = file;
                af.Type = ResourceStrings.GetString(-2104231340);
                af.Id_from_type = currentSubtreatment.Id != 0 ? currentSubtreatment.Id : 0;

                string m = string.Empty;
                // Same insert timing as UploadAttachment, except that a successful insert here
                // needs a result above 0, and that result becomes the entry's Id.
                if (isEditMode)
                {
                    appointmentFiles.Add(af);
                    m += ResourceStrings.GetString(-2104256330);
                }
                else
                {
                    int ins = attachedFilesBdl.Insert(af);
                    if (ins > 0)
                    {
                        af.Id = ins;
                        appointmentFiles.Add(af);
                        m += ResourceStrings.GetString(-2104256314);
                    }
                    else
                    {
                        m += ResourceStrings.GetString(-2104256486);
                    }
                }
                if (s)
                {
                    m += copy;
                }
                MessageBox.Show(m, ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message);
            }
        }
        
        /// <summary>
        /// Silent single-selection check for the files grid; unlike IsAttachmentSelected, it shows
        /// no message when several rows are selected.
        /// </summary>
        private bool IsSingleAttachmentSelected()
        {
            bool flag = false;
            if (this.appointmentFilesGrid.Rows != null && this.appointmentFilesGrid.Rows.Count > 0 && this.appointmentFilesGrid.SelectedRows.Count == 1)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Removes the selected attachment from the pending list or the database, and can also
        /// delete the file from disk. The id, path and type are read from the selected grid row.
        /// </summary>
        private void RemoveAttachment() 
        {
            try
            {
                if (IsSingleAttachmentSelected())
                {
                    int id = Convert.ToInt32(appointmentFilesGrid.SelectedRows[0].Cells[ResourceStrings.GetString(-2104256442)].Value);
                    string path = appointmentFilesGrid.SelectedRows[0].Cells[ResourceStrings.GetString(-2104256067)].Value.ToString().Trim();
                    string type = appointmentFilesGrid.SelectedRows[0].Cells[ResourceStrings.GetString(-2104256106)].Value.ToString().Trim();
                    string mess = string.Empty;
                    int del = -1;
                    // An id of 0 marks an entry not yet in the database. The filter keeps only
                    // entries with Id 0 whose path or type differ from the selected row's.
                    if (id == 0)
                    {
                        appointmentFiles = appointmentFiles.Where(x => x.Id == 0 && (x.Path != path || x.Type != type)).ToList();
                        mess = ResourceStrings.GetString(-2104256113);
                    }
                    else
                    {
                        // A stored entry is reloaded by id and deleted. It leaves the in-memory
                        // list only when the delete reports a positive count.
                        Attached_files af = attachedFilesBdl.Select(id);
                        del = attachedFilesBdl.Delete(af.Id);
                        if (del > 0)
                        {
                            appointmentFiles = appointmentFiles.Where(x => x.Id != id).ToList();
                            mess = ResourceStrings.GetString(-2104256052);
                        }
                    }

                    bool acc = false;
                    // Disk deletion depends on a stored parameter matching a set value. It happens
                    // only when that parameter matches and the database delete succeeded, so
                    // pending entries (del stays -1) never touch the disk.
                    Parameters acc_par = ParametersManager.SelectBy(ResourceStrings.GetString(-2104256251));
                    if (acc_par != null)
                    {
                        acc = acc_par.Value == ResourceStrings.GetString(-2104245525);
                    }

                    bool flagN = false;
                    bool flagC = false;
                    bool flag = false;
                    if (acc && del > 0)
                    {
                        if (string.IsNullOrEmpty(path))
                        {
                            mess += ResourceStrings.GetString(-2104256148);
                            flagN = true;
                        }
                        else
                        {
                            FileInfo fileInfo = new FileInfo(path);
                            if (fileInfo.Exists)
                            {
                                fileInfo.Delete();
                                flag = true;
                            }
                            else
                            {
                                flagC = true;
                            }
                        }
                    }
                    // The message suffix is chosen from the flags. With the parameter on: a
                    // deleted file gives one text, a missing file another, and an empty path keeps
                    // the text added above. When no disk step ran, all flags stay false, which
                    // gives the generic text. With the parameter off, a separate text is used.
                    if (acc)
                    {
                        if (flag)
                        {
                            mess += ResourceStrings.GetString(-2104255847);
                        }
                        else if (!flagN)
                        {
                            if (!flagC)
                            {
                                mess += ResourceStrings.GetString(-2104255774);
                            }
                            else
                            {
                                mess += ResourceStrings.GetString(-2104255981);
                            }
                        }
                    }
                    else 
                    {
                        mess += ResourceStrings.GetString(-2104255567);
                    }
                    
                    MessageBox.Show(mess, ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs right after a new subtreatment has been inserted. While isEditMode is set, it gives
        /// each pending attachment the new subtreatment's Id and inserts it. In update mode,
        /// attachments were already inserted when they were added.
        /// </summary>
        private void SaveAttachments()
        {
            if (isEditMode)
            {
                foreach (Attached_files item in appointmentFiles)
                {
                    item.Id_from_type = currentSubtreatment.Id;
                    attachedFilesBdl.Insert(item);
                }
            }
        }

        /// <summary>
        /// Opens the selected attachment with the file's associated program. A pending entry (id 0)
        /// opens from the grid's path. A stored entry has its path reloaded from the database and
        /// is checked for existence first, with a message shown if the file is missing.
        /// </summary>
        private void OpenAttachment()
        {
            try
            {
                if (IsSingleAttachmentSelected())
                {
                    int id = Convert.ToInt32(appointmentFilesGrid.SelectedRows[0].Cells[ResourceStrings.GetString(-2104256442)].Value);
                    string path = appointmentFilesGrid.SelectedRows[0].Cells[ResourceStrings.GetString(-2104256067)].Value.ToString().Trim();
                    string type = appointmentFilesGrid.SelectedRows[0].Cells[ResourceStrings.GetString(-2104256106)].Value.ToString().Trim();
                    if (id == 0)
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                    else
                    {
                        Attached_files af = attachedFilesBdl.Select(id);
                        path = af.Path;
                        FileInfo fileInfo = new FileInfo(path);
                        if (fileInfo.Exists)
                        {
                            System.Diagnostics.Process.Start(path);
                        }
                        else
                        {
                            MessageBox.Show(ResourceStrings.GetString(-2104255559), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.GetString(-2104244257) + ex.Message, ResourceStrings.GetString(-2104244275), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Asks for confirmation before RemoveAttachment and refreshes the files grid afterwards,
        /// so the grid reflects the filtered appointmentFiles list.
        /// </summary>
        private void OnRemoveAttachmentClick(object sender, EventArgs e)
        {
            if (!IsAttachmentSelected())
            {
                return;
            }
            DialogResult res = MessageBox.Show(ResourceStrings.GetString(-2104255518), ResourceStrings.GetString(-2104242511), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                RemoveAttachment();
                RefreshFilesGrid();
            }
        }

        /// <summary>
        /// A treatment must have been picked first, because the copy folder and the attachment
        /// record use currentTreatment.
        /// </summary>
        private void OnAttachFileClick(object sender, EventArgs e)
        {
            if (currentTreatment.Id != 0)
            {
                AttachFileFromDialog();
                this.RefreshFilesGrid();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(-2104255541), ResourceStrings.GetString(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void OnOpenAttachmentClick(object sender, EventArgs e)
        {
            OpenAttachment();
        }

        private void OnOpenAttachmentDoubleClick(object sender, EventArgs e)
        {
            OpenAttachment();
        }

        /// <summary>
        /// Blanks both notes boxes; GeneralData is not touched.
        /// </summary>
        private void ClearNotes()
        {
            richNotes1.Text = string.Empty;            
            richNotes2.Text = string.Empty;
        }

        /// <summary>
        /// Returns true for any content of the notes boxes.
        /// </summary>
        private bool HasValidNotes()
        {
            bool flag = false;
            flag = true;
            return flag;
        }

        /// <summary>
        /// Copies the notes boxes into GeneralData in memory; nothing is written to the database
        /// here.
        /// </summary>
        private void CopyNotesToModel()
        {
            GeneralData.Client_reason_to_come = richNotes1.Text;
            GeneralData.Supervisor_notes = richNotes2.Text;            
        }

        /// <summary>
        /// Shows notes only for general data that already exists (Id not 0), so the boxes keep
        /// their current text for new records.
        /// </summary>
        private void ShowNotes()
        {
            if ((GeneralData != null) && (GeneralData.Id != 0))
            {
                richNotes1.Text = GeneralData.Client_reason_to_come;
                richNotes2.Text = GeneralData.Supervisor_notes;
            }
        }

        /// <summary>
        /// Sets Visited to 1 and saves the history record only when the record exists and is not
        /// yet visited, so repeated successful saves update it once. SaveSubtreatment calls this
        /// after each successful save.
        /// </summary>
        private void MarkVisited() 
        {
            if (currentAppointmentHistory.Id != 0 && currentAppointmentHistory.Visited == 0)
            {
                currentAppointmentHistory.Visited = 1;  
                appointmentHistoryBdl.Update(currentAppointmentHistory);
            }
        }

        /// <summary>
        /// True when either notes box contains any text.
        /// </summary>
        private bool HasNotes()
        {
            bool flag = false;
            if (richNotes1.Text != string.Empty || richNotes2.Text != string.Empty)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Fills the history's resource and supervisor ids. A user with a supervisor id fills one
        /// role with that id and copies the other role from the appointment treatment;
        /// currentSupervisor.Is_resource decides which role the user's supervisor id takes. If
        /// currentSupervisor is null, nothing changes. Without a supervisor id, both roles are
        /// copied from the appointment treatment.
        /// </summary>
        private void AssignResourceAndSupervisor()
        {
            if (CurrentUser.Supervisor_id != 0)
            {
                if (currentSupervisor != null)
                {
                    if (currentSupervisor.Is_resource == 1)
                    {
                        currentAppointmentHistory.Id_of_resource = CurrentUser.Supervisor_id;
                        currentAppointmentHistory.Id_of_supervisor = currentAppointmentTreatment.Id_of_supervisor;
                    }
                    else 
                    {
                        currentAppointmentHistory.Id_of_supervisor = CurrentUser.Supervisor_id;
                        currentAppointmentHistory.Id_of_resource = currentAppointmentTreatment.Id_of_resource;
                    }
                }
            }
            else
            {
                currentAppointmentHistory.Id_of_supervisor = currentAppointmentTreatment.Id_of_supervisor;
                currentAppointmentHistory.Id_of_resource = currentAppointmentTreatment.Id_of_resource;
            }
        }
        
        #endregion              
    }
