/*
 * Manages two tabs of an appointment treatment form that store per-client Measurements entries.
 * The diagnostics tab keeps vital signs and states in measurementsFirst and lists them in
 * historyGrid. The body measurements tab keeps circumferences, weight and height in
 * NewMeasurements and lists them in measurementsGrid. Both save paths first call
 * Fill_visit_or_treatment_of_appointment_data, so a general-data record with an Id exists before a
 * new entry stores that Id in Id_from_type. Each tab then validates, copies controls into the
 * entity, inserts when Id is 0 or updates otherwise, and finally clears, presets units, reloads
 * and reselects the saved row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BLL;
using System.Data.SQLite;
using System.Linq;
using Utility;
using BusinessEntities;

public sealed partial class AppointmentTreatmentForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Returns whether a stored general-data record exists for the current treatment. When
    /// GeneralData already has a nonzero Id, it returns true and writes nothing. Otherwise it
    /// inserts the appointment history record if that has no Id yet, links both ids into
    /// GeneralData, inserts it and marks the visit. An insert result of zero or less returns false,
    /// and any exception is shown rather than rethrown, also returning false. Every save path in
    /// this file stops when it gets false.
    /// </summary>
    private bool Fill_visit_or_treatment_of_appointment_data()
    {
        bool returns = false;
        try
        {
            int reply = -1;
            if (GeneralData == null || GeneralData.Id == 0)
            {
                // The history record is inserted only once, and later calls reuse its Id. If
                // Insert returns zero or less, Id stays 0, and that 0 is what GeneralData receives
                // two steps below.
                if (currentAppointmentHistory.Id == 0)
                {
                    AssignResourceAndSupervisor();
                    // The treatment link is set before the insert so that the stored history row
                    // carries it.
                    currentAppointmentHistory.Id_of_treatment_of_appointment = currentAppointmentTreatment.Id;
                    int id = appointmentHistoryBdl.Insert(currentAppointmentHistory);
                    if (id > 0)
                    {
                        currentAppointmentHistory.Id = id;
                    }
                }
                GeneralData.Id_of_treatment_of_appointment = currentAppointmentTreatment.Id;
                GeneralData.Id_of_treatment_of_appointment_history = currentAppointmentHistory.Id;
                // Only a positive key counts as success. Storing it in GeneralData.Id is what
                // sends later calls down the early-return branch, so the record is not inserted
                // twice.
                reply = generalDataBdl.Insert(GeneralData);
                if (reply > 0)
                {
                    GeneralData.Id = reply;
                    MarkVisited();
                    returns = true;
                }
                else
                {
                    MessageBox.Show(ResourceStrings.cwp(-2104255714), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Nothing is written on this path. Changed notes reach the store only through
                // Update_visit_or_treatment_of_appointment_data.
                returns = true;
            }

        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);

        }
        return returns;
    }
    /// <summary>
    /// Saves the visit notes. It first makes sure the record exists, then copies the notes into
    /// GeneralData and updates only when HasNotes reports content. On a first save, the record is
    /// inserted and MarkVisited runs there and again after the update below. The update call here
    /// is not wrapped in a try/catch of its own.
    /// </summary>
    private void Update_visit_or_treatment_of_appointment_data()
    {
        if (Fill_visit_or_treatment_of_appointment_data() == false)
            return;

        if (HasNotes() == true)
        {
            int returns = -1;
            CopyNotesToModel();
            // A positive result counts as success. A result of zero or less shows the same message
            // pair that a failed insert shows in Fill_visit_or_treatment_of_appointment_data.
            returns = generalDataBdl.Update(GeneralData);
            if (returns > 0)
            {
                MarkVisited();
                MessageBox.Show(ResourceStrings.cwp(-2104245746), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(ResourceStrings.cwp(-2104255714), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.cwp(-2104255636), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    private void update_visit_or_treatment_of_appointment_button_Click(object sender, EventArgs e)
    {
        Update_visit_or_treatment_of_appointment_data();
    }

    #region  Fill & Clear & Validate & Get & Save GUI Sections...,
    /// <summary>
    /// Resets every diagnostics input to empty with today's date, turns the refresh and edit
    /// buttons back on and restores the save button text, which Select_diagnostics_row may then
    /// override. It does not reset measurementsFirst. Callers that want the next save to insert
    /// must replace it themselves, as diagnostics_clear_button_Click and Update_diagnostics_data
    /// do.
    /// </summary>
    void Clear_diagnostics_input()
    {
        dateHistory.Value = DateTime.Now.Date;
        textHistoryField8.Text = string.Empty;
        textHistoryField7.Text = string.Empty;
        textHistoryField3.Text = string.Empty;
        textHistoryField6.Text = string.Empty;
        textHistoryField9.Text = string.Empty;
        textHistoryField2.Text = string.Empty;
        textHistoryField1.Text = string.Empty;
        textHistoryField5.Text = string.Empty;
        textHistoryField4.Text = string.Empty;
        richHistoryExtra.Text = string.Empty;
        richHistoryDetails.Text = string.Empty;
        // The combos get string.Empty rather than null. The validators read a selection through
        // "as string" and String.IsNullOrEmpty, so both an empty string and a non-string item
        // count as no selection.
        comboHistoryField4.SelectedItem = string.Empty;
        comboHistoryField5.SelectedItem = string.Empty;
        comboHistoryField8.SelectedItem = string.Empty;
        comboHistoryField6.SelectedItem = string.Empty;
        ParameterComboOne.SelectedItem = string.Empty;
        ParameterComboTwo.SelectedItem = string.Empty;
        comboHistoryField3.SelectedItem = string.Empty;
        ParameterComboThree.SelectedItem = string.Empty;
        comboHistoryField9.SelectedItem = string.Empty;
        buttonHistoryRefresh.Enabled = true;
        buttonHistoryEdit.Enabled = true;
        buttonHistorySave.Text = ResourceStrings.cwp(-2104242476);
    }
    /// <summary>
    /// True when either note box has any text, including whitespace, since the comparison is
    /// against string.Empty only.
    /// </summary>
    private bool Validate_diagnostics_create_Client_notes_and_Client_notes_radio_checked_input()
    {
        bool returns = false;
        if (richHistoryExtra.Text != string.Empty || richHistoryDetails.Text != string.Empty)
        {
            returns = true;
        }
        return returns;
    }
    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, the nested condition is a flat OR of these cases:
    /// either note box; field8 with ParameterComboTwo chosen; field7 and field3 both filled;
    /// field6; field9; field2 with comboHistoryField9 chosen; field1; field5 with ParameterComboOne
    /// chosen; field4 with ParameterComboThree chosen; or any of comboHistoryField4, 5, 8 or 6
    /// chosen. Example: only field7 = "120" gives false, and adding field3 = "80" gives true.
    /// comboHistoryField3 and the date never count on their own.
    /// </summary>
    private bool Validate_diagnostics_Input()
    {
        bool returns = false;

        if (richHistoryExtra.Text != string.Empty || richHistoryDetails.Text != string.Empty ||
            (textHistoryField8.Text != string.Empty && !String.IsNullOrEmpty(ParameterComboTwo.SelectedItem as string) &&
                ParameterComboTwo.SelectedItem != null ||
            (textHistoryField7.Text != string.Empty && textHistoryField3.Text != string.Empty ||
            (textHistoryField6.Text != string.Empty || textHistoryField9.Text != string.Empty || (textHistoryField2.Text != string.Empty &&
            !String.IsNullOrEmpty(comboHistoryField9.SelectedItem as string) && comboHistoryField9.SelectedItem != null ||
            (textHistoryField1.Text != string.Empty || (textHistoryField5.Text != string.Empty &&
            !String.IsNullOrEmpty(ParameterComboOne.SelectedItem as string) && ParameterComboOne.SelectedItem != null ||
            (textHistoryField4.Text != string.Empty && !String.IsNullOrEmpty(ParameterComboThree.SelectedItem as string) &&
                ParameterComboThree.SelectedItem != null ||
            (!String.IsNullOrEmpty(comboHistoryField4.SelectedItem as string) && comboHistoryField4.SelectedItem != null ||
            (!String.IsNullOrEmpty(comboHistoryField5.SelectedItem as string) &&
                comboHistoryField5.SelectedItem != null ||
            (!String.IsNullOrEmpty(comboHistoryField8.SelectedItem as string) && comboHistoryField8.SelectedItem != null ||
            (!String.IsNullOrEmpty(comboHistoryField6.SelectedItem as string) && comboHistoryField6.SelectedItem != null))))))))))))
        {
            returns = true;
        }
        return returns;
    }
    /// <summary>
    /// Passes when either diagnostics check passes. When neither does, Update_diagnostics_data
    /// shows its not-valid message and writes nothing.
    /// </summary>
    private bool Validate_visit_or_treatment_of_appointment_input()
    {
        bool returns = false;
        if (Validate_diagnostics_Input() || Validate_diagnostics_create_Client_notes_and_Client_notes_radio_checked_input())
        {
            returns = true;
        }
        return returns;
    }
    private bool Validate_measurement_input()
    {
        bool returns = false;
        returns = true;
        return returns;
    }
    /// <summary>
    /// Presets four unit combos from stored parameters looked up by ResourceStrings keys. A key
    /// with no stored parameter selects the first item, and a found key selects the stored Value. A
    /// combo with no items makes SelectedIndex = 0 throw ArgumentOutOfRangeException, which the
    /// catch shows, and the combos after it are then left unset.
    /// </summary>
    private void Fill_combo_info_for_diagnostics_data()
    {
        try
        {
            Parameters weight_units_search = ParametersManager.SelectBy(ResourceStrings.cwp(-2104242471));
            if (weight_units_search == null)
            {
                ParameterComboOne.SelectedIndex = 0;
            }
            else
            {
                ParameterComboOne.SelectedItem = weight_units_search.Value;
            }

            Parameters glucose_units_search = ParametersManager.SelectBy(ResourceStrings.cwp(-2104242625));
            if (glucose_units_search == null)
            {
                ParameterComboTwo.SelectedIndex = 0;
            }
            else
            {
                ParameterComboTwo.SelectedItem = glucose_units_search.Value;
            }
            Parameters heart_rate_units_search = ParametersManager.SelectBy(ResourceStrings.cwp(-2104242658));
            if (heart_rate_units_search == null)
            {
                ParameterComboThree.SelectedIndex = 0;
            }
            else
            {
                ParameterComboThree.SelectedItem = heart_rate_units_search.Value;
            }
            Parameters height_units_search = ParametersManager.SelectBy(ResourceStrings.cwp(-2104242569));
            if (height_units_search == null)
            {
                comboHistoryField9.SelectedIndex = 0;
            }
            else
            {
                comboHistoryField9.SelectedItem = height_units_search.Value;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }

    }
    /// <summary>
    /// Copies measurementsFirst into the controls using the same control-to-field pairs as
    /// Save_visit_Historical_data, so loading and then saving keeps each value in its field. A
    /// DateTime.MinValue date, as on a new Measurements, shows today instead. It must run after
    /// Get_selected_visit_Historical_data has loaded the entry. A null measurementsFirst throws on
    /// first access, and the catch shows the error.
    /// </summary>
    private void Fill_visit_historical_data()
    {
        try
        {

            dateHistory.Value = measurementsFirst.Date != DateTime.MinValue ? measurementsFirst.Date : DateTime.Now.Date;
            richHistoryExtra.Text = measurementsFirst.Client_notes;
            richHistoryDetails.Text = measurementsFirst.Supervisor_notes;
            textHistoryField8.Text = measurementsFirst.Blood_glucose;

            textHistoryField7.Text = measurementsFirst.Blood_presure_bottom_diastolic;
            textHistoryField3.Text = measurementsFirst.Blood_presure_top_systolic;
            textHistoryField6.Text = measurementsFirst.Breath_rate;
            textHistoryField9.Text = measurementsFirst.Hearth_rate;

            textHistoryField2.Text = measurementsFirst.Height;
            textHistoryField1.Text = measurementsFirst.Oxygen_saturation;
            textHistoryField5.Text = measurementsFirst.Temperature;
            textHistoryField4.Text = measurementsFirst.Weight;

            comboHistoryField4.SelectedItem = measurementsFirst.Pain_level;
            comboHistoryField5.SelectedItem = measurementsFirst.Daily_physical_activities_state;
            comboHistoryField8.SelectedItem = measurementsFirst.Focus_or_attention_state;
            comboHistoryField6.SelectedItem = measurementsFirst.Metabolism_state;

            // ParameterComboOne carries Temperature_units and ParameterComboThree carries
            // Weight_units. This matches the validator, which pairs them with field5 (Temperature)
            // and field4 (Weight).
            ParameterComboOne.SelectedItem = measurementsFirst.Temperature_units;

            ParameterComboTwo.SelectedItem = measurementsFirst.Blood_glucose_units;

            comboHistoryField3.SelectedItem = measurementsFirst.Hearth_rate_state;

            ParameterComboThree.SelectedItem = measurementsFirst.Weight_units;
            comboHistoryField9.SelectedItem = measurementsFirst.Height_units;

        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Writes every diagnostics control into measurementsFirst. It leaves Id, Client_id, Type and
    /// Id_from_type alone. Update_diagnostics_data sets those for a new entry, and an existing
    /// entry keeps the values it was loaded with. The date is cut to .Date here, unlike in
    /// Save_client_measurements_data.
    /// </summary>
    private void Save_visit_Historical_data()
    {
        try
        {
            measurementsFirst.Date = dateHistory.Value.Date;
            measurementsFirst.Client_notes = richHistoryExtra.Text;
            measurementsFirst.Supervisor_notes = richHistoryDetails.Text;
            measurementsFirst.Blood_glucose = textHistoryField8.Text;
            // A null selection is stored as null rather than an empty string, and any other item
            // is stored through ToString. The remaining combo fields below follow the same rule.
            measurementsFirst.Blood_glucose_units = ParameterComboTwo.SelectedItem == null ? null : ParameterComboTwo.SelectedItem.ToString();
            measurementsFirst.Blood_presure_bottom_diastolic = textHistoryField7.Text;
            measurementsFirst.Blood_presure_top_systolic = textHistoryField3.Text;
            measurementsFirst.Breath_rate = textHistoryField6.Text;
            measurementsFirst.Hearth_rate = textHistoryField9.Text;
            measurementsFirst.Hearth_rate_state = comboHistoryField3.SelectedItem == null ? null : comboHistoryField3.SelectedItem.ToString();
            measurementsFirst.Height = textHistoryField2.Text;
            measurementsFirst.Height_units = comboHistoryField9.SelectedItem == null ? null : comboHistoryField9.SelectedItem.ToString();
            measurementsFirst.Oxygen_saturation = textHistoryField1.Text;
            measurementsFirst.Temperature = textHistoryField5.Text;
            measurementsFirst.Temperature_units = ParameterComboOne.SelectedItem == null ? null : ParameterComboOne.SelectedItem.ToString();
            measurementsFirst.Weight = textHistoryField4.Text;
            measurementsFirst.Weight_units = ParameterComboThree.SelectedItem == null ? null : ParameterComboThree.SelectedItem.ToString();
            measurementsFirst.Pain_level = comboHistoryField4.SelectedItem == null ? null : comboHistoryField4.SelectedItem.ToString();
            measurementsFirst.Daily_physical_activities_state = comboHistoryField5.SelectedItem == null ? null : comboHistoryField5.SelectedItem.ToString();
            measurementsFirst.Focus_or_attention_state = comboHistoryField8.SelectedItem == null ? null : comboHistoryField8.SelectedItem.ToString();
            measurementsFirst.Metabolism_state = comboHistoryField6.SelectedItem == null ? null : comboHistoryField6.SelectedItem.ToString();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// True only when the grid has rows and exactly one of them is selected. With zero or several
    /// selected rows, every caller skips its work.
    /// </summary>
    private bool Rows_found_in_diagnostics_unit_grid()
    {
        bool returns = false;
        if (historyGrid.Rows != null && historyGrid.Rows.Count > 0 && historyGrid.SelectedRows.Count == 1)
        {
            returns = true;
        }
        return returns;
    }
    #endregion

    /// <summary>
    /// Saves the diagnostics entry. The general-data step comes first because a new entry's
    /// Id_from_type is GeneralData.Id, and Load_diagnostics_data filters on that same Id. When
    /// validation fails, nothing is written. Exceptions from any step are shown by the catch at the
    /// end.
    /// </summary>
    private void Update_diagnostics_data()
    {
        try
        {
            if (Fill_visit_or_treatment_of_appointment_data() == false)
                return;

            if (Validate_visit_or_treatment_of_appointment_input())
            {
                if (Validate_measurement_input())
                {
                    int returns = -1;
                    // An Id of 0 means the entry is not stored yet. A fresh Measurements replaces
                    // whatever the controls were loaded from, receives the client, the
                    // general-data link and the diagnostics type key, and is inserted. Otherwise
                    // the loaded entry keeps its stored links and is updated in place.
                    if (measurementsFirst == null || measurementsFirst.Id == 0)
                    {
                        measurementsFirst = new Measurements();
                        measurementsFirst.Client_id = CurrentClient.Id;
                        measurementsFirst.Id_from_type = GeneralData.Id;
                        measurementsFirst.Type = ResourceStrings.cwp(-2104245336);
                        Save_visit_Historical_data();
                        returns = measurementsBdl.Insert(measurementsFirst);
                        if (returns > 0)
                        {
                            measurementsFirst.Id = returns;
                        }
                    }
                    else
                    {
                        Save_visit_Historical_data();
                        returns = measurementsBdl.Update(measurementsFirst);
                    }
                    // A result of zero or less leaves the inputs as typed so the save can be
                    // retried. After a failed insert, Id is still 0, so the retry inserts again.
                    if (returns > 0)
                    {
                        Clear_diagnostics_input();
                        Fill_combo_info_for_diagnostics_data();
                        Load_diagnostics_data();
                        // Locating matches rows on measurementsFirst.Id, so it must run before the
                        // entry is replaced on the next line. After the replacement, Id is 0 and
                        // no row would match.
                        Locate_selection_in_diagnostics_grid_row();
                        // A new empty entry makes the next save insert instead of updating the
                        // entry just saved.
                        measurementsFirst = new Measurements();
                        MessageBox.Show(ResourceStrings.cwp(-2104245746), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.cwp(-2104242255), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.cwp(-2104242281), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Loads the entry behind the grid's current row into measurementsFirst, reading the id cell by
    /// a column name taken from ResourceStrings. It checks for a single selected row but reads
    /// CurrentRow. If no row is selected, measurementsFirst keeps its previous value.
    /// </summary>
    private void Get_selected_visit_Historical_data()
    {
        try
        {
            if (historyGrid.SelectedRows.Count == 1)
            {
                int id = System.Convert.ToInt32(historyGrid.CurrentRow.Cells[ResourceStrings.cwp(-2104253199)].Value);
                measurementsFirst = measurementsBdl.Select(id);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Same lookup as Get_selected_visit_Historical_data, but the result goes to
    /// InitialMeasurements, and the Rows_found check makes it return early on an empty grid.
    /// </summary>
    private void Get_initial_measurements_data()
    {
        try
        {
            if (Rows_found_in_diagnostics_unit_grid() == false)
                return;

            if (historyGrid.SelectedRows.Count == 1)
            {
                int id = System.Convert.ToInt32(historyGrid.CurrentRow.Cells[ResourceStrings.cwp(-2104253199)].Value);
                InitialMeasurements = measurementsBdl.Select(id);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Rebinds historyGrid to the client's diagnostics entries. The query uses both checkbox flags
    /// (1 when checked, 0 otherwise), a fixed filter string, the diagnostics type key and the
    /// current GeneralData.Id. When dateSubtreatmentEnd is unchecked, DateTime.MinValue is passed
    /// as the date. The label shows a fixed prefix plus the row count, or a fallback string when
    /// the result is null.
    /// </summary>
    private void Load_diagnostics_data()
    {
        try
        {
            List<Measurements> Client_Diagnostics_Data = new List<Measurements>();
            int client_id = CurrentClient.Id;
            int first_flag = checkHistoryB.Checked ? 1 : 0;
            int second_flag = checkHistoryA.Checked ? 1 : 0;
            string filter = ResourceStrings.cwp(-2104242602);
            string type = ResourceStrings.cwp(-2104245336);
            // GeneralData must not be null here. A null one throws, and the catch shows the error
            // without changing the grid.
            int id_from_type = GeneralData.Id;
            DateTime date = dateSubtreatmentEnd.Checked ? dateSubtreatmentEnd.Value.Date : DateTime.MinValue;
            Client_Diagnostics_Data = measurementsBdl.SelectAllBy(client_id, first_flag, second_flag, filter, type, date, id_from_type);
            historyGrid.DataSource = Client_Diagnostics_Data;
            labelHistoryDate.Text = ResourceStrings.cwp(-2104244073) + (Client_Diagnostics_Data != null ? Client_Diagnostics_Data.Count.ToString() : ResourceStrings.cwp(-2104245525));
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Turns refresh and edit off when the entry's Type is a known key per IsKnownKey, or when it
    /// is a diagnostics entry linked to another general-data record. Otherwise both are on.
    /// Example: Type equal to the diagnostics key with Id_from_type 7 while GeneralData.Id is 9
    /// turns both off. An entry of any other type that is not a known key leaves them on.
    /// </summary>
    void Enabled_diagnostics_selected_input_controls()
    {
        if (IsKnownKey(measurementsFirst.Type) ||
           (measurementsFirst.Type == ResourceStrings.cwp(-2104245336) && measurementsFirst.Id_from_type != GeneralData.Id))
        {
            buttonHistoryRefresh.Enabled = false;
            buttonHistoryEdit.Enabled = false;
        }
        else
        {
            buttonHistoryRefresh.Enabled = true;
            buttonHistoryEdit.Enabled = true;
        }
    }
    /// <summary>
    /// Shows the selected row in the inputs by clearing, fetching and then filling, in that order.
    /// Clearing also turns the buttons back on and resets the save text, which the branch below may
    /// override. When the form is inactive or still initializing, both buttons stay off and the
    /// save button gets a different text, whatever the entry is.
    /// </summary>
    private void Select_diagnostics_row()
    {
        try
        {
            if (Rows_found_in_diagnostics_unit_grid())
            {
                Clear_diagnostics_input();
                Get_selected_visit_Historical_data();
                Fill_visit_historical_data();

                if (isActive && !isInitializing)
                {
                    Enabled_diagnostics_selected_input_controls();
                }
                else
                {
                    buttonHistoryRefresh.Enabled = false;
                    buttonHistoryEdit.Enabled = false;
                    buttonHistorySave.Text = ResourceStrings.cwp(-2104243118);
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Deletes the selected diagnostics entry after a Yes answer. This happens only when its Type
    /// is the diagnostics key, is not a known key, and its Id_from_type is the current
    /// GeneralData.Id. Any other entry gets a message built around defaultKey.
    /// </summary>
    private void Remove_diagnostics()
    {
        try
        {
            if (Rows_found_in_diagnostics_unit_grid() == false)
                return;

            Get_selected_visit_Historical_data();
            if (!IsKnownKey(measurementsFirst.Type) && measurementsFirst.Type == ResourceStrings.cwp(-2104245336) && measurementsFirst.Id_from_type == GeneralData.Id)
            {
                DialogResult dialogResult = MessageBox.Show(ResourceStrings.cwp(-2104244091),
                   ResourceStrings.cwp(-2104246101), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The Delete result is not checked. measurementsFirst is then replaced so a
                    // later save inserts rather than updating the removed Id, and the grid is
                    // reloaded without it.
                    measurementsBdl.Delete(measurementsFirst.Id);
                    measurementsFirst = new Measurements();
                    Clear_diagnostics_input();
                    Load_diagnostics_data();
                }
            }
            else
                MessageBox.Show(ResourceStrings.cwp(-2104244002) + defaultKey + ResourceStrings.cwp(-2104244169),
                            ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Scans the rows in order for the first whose id cell equals measurementsFirst.Id. If none
    /// matches, the selection is left unchanged. Example: ids 3, 8 and 5 with measurementsFirst.Id
    /// 5 selects row index 2.
    /// </summary>
    private void Locate_selection_in_diagnostics_grid_row()
    {
        try
        {

            int row_number = 0;
            bool found = false;
            for (int i = 0; i < historyGrid.Rows.Count; i++)
            {
                int Id = System.Convert.ToInt32(historyGrid.Rows[i].Cells[ResourceStrings.cwp(-2104253199)].Value);
                if (Id == measurementsFirst.Id)
                {
                    row_number = i;
                    found = true;
                    break;
                }
            }
            if (found)
            {
                // Setting CurrentCell moves CurrentRow, which the Get_selected methods read.
                // Marking the row Selected gives the single selected row that the Rows_found check
                // requires.
                historyGrid.CurrentCell = historyGrid.Rows[row_number].Cells[0];
                historyGrid.Rows[row_number].Selected = true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
         MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// checkSubtreatmentA ends up checked exactly when neither checkHistoryB nor checkHistoryA is
    /// checked.
    /// </summary>
    void enable_or_disable_visit_historical_read_only()
    {
        if (checkHistoryB.Checked || checkHistoryA.Checked)
        {
            checkSubtreatmentA.Checked = false;
        }
        else
        {
            checkSubtreatmentA.Checked = true;
        }
    }

    #region Events..............

    private void diagnostics_save_button_Click(object sender, EventArgs e)
    {
        Update_diagnostics_data();
    }
    /// <summary>
    /// Reloads the grid with the current checkbox states and then syncs checkSubtreatmentA. The
    /// handler below does the same.
    /// </summary>
    private void diagnostics_all_documents_radio_button_Click(object sender, EventArgs e)
    {
        Load_diagnostics_data();
        enable_or_disable_visit_historical_read_only();
    }
    private void diagnostics_only_others_documents_radio_button_Click(object sender, EventArgs e)
    {
        Load_diagnostics_data();
        enable_or_disable_visit_historical_read_only();
    }
    /// <summary>
    /// Both selection change and cell click reload the selected entry into the inputs. Clicking the
    /// row that is already selected therefore also discards unsaved edits in the controls.
    /// </summary>
    private void diagnostics_unit_grid_view_SelectionChanged(object sender, EventArgs e)
    {
        Select_diagnostics_row();
    }
    private void remove_diagnostics_button_Click(object sender, EventArgs e)
    {
        Remove_diagnostics();
    }
    private void diagnostics_clear_button_Click(object sender, EventArgs e)
    {
        // The entry is replaced before clearing so the next save inserts a new entry instead of
        // updating the last one loaded. The units are preset again because clearing emptied those
        // combos.
        measurementsFirst = new Measurements();
        Clear_diagnostics_input();
        Fill_combo_info_for_diagnostics_data();
    }
    private void diagnostics_unit_grid_view_CellClick(object sender, EventArgs e)
    {
        Select_diagnostics_row();
    }
    private void close_button_Click(object sender, EventArgs e)
    {
        Close();
    }
    /// <summary>
    /// Entering the tab refreshes the diagnostics grid with the current filters.
    /// </summary>
    private void Client_diagnostics_data_tab_page_Enter(object sender, EventArgs e)
    {
        Load_diagnostics_data();
    }
    #endregion

    #region Fill & Clear & Validate & Get & Save GUI Sections...,
    /// <summary>
    /// Resets every body measurement input, including bmiTextBox, and turns the add and previous
    /// buttons back on. NewMeasurements is left as it is, and callers replace it when the next save
    /// should insert.
    /// </summary>
    private void Clear_measurements_input()
    {
        dateMeasurement.Value = DateTime.Now.Date;
        richHistoryRemarks.Text = string.Empty;
        richHistoryNotes1.Text = string.Empty;
        textMeasurementValue1.Text = string.Empty;
        textMeasurementValue4.Text = string.Empty;
        textMeasurementValue2.Text = string.Empty;
        textMeasurementValue3.Text = string.Empty;
        textMeasurementNote1.Text = string.Empty;
        textMeasurementNote4.Text = string.Empty;
        textMeasurementNote2.Text = string.Empty;
        textMeasurementNote3.Text = string.Empty;
        textMeasurement8.Text = string.Empty;
        textMeasurement7.Text = string.Empty;
        textMeasurement2.Text = string.Empty;
        textMeasurement6.Text = string.Empty;
        textMeasurement5.Text = string.Empty;
        heightTextBox.Text = string.Empty;
        weightTextBox.Text = string.Empty;
        textMeasurement3.Text = string.Empty;
        bmiTextBox.Text = string.Empty;
        lengthUnitComboBox.SelectedItem = string.Empty;
        weightUnitComboBox.SelectedItem = string.Empty;
        buttonMeasurementsAdd.Enabled = true;
        buttonHistoryPrevious.Enabled = true;
    }
    /// <summary>
    /// True when either remark box has any text, so notes alone are enough to save.
    /// </summary>
    private bool Validate_measurements_notes_input()
    {
        bool returns = false;
        if (richHistoryRemarks.Text != string.Empty || richHistoryNotes1.Text != string.Empty)
        {
            returns = true;
        }
        return returns;
    }
    /// <summary>
    /// True only when lengthUnitComboBox holds a non-empty string selection. A non-string item
    /// fails the "as string" cast and counts as none.
    /// </summary>
    private bool Validate_measurements_units_input()
    {
        bool returns = false;
        if (lengthUnitComboBox.SelectedItem != null && !String.IsNullOrEmpty(lengthUnitComboBox.SelectedItem as string))
        {
            returns = true;
        }
        return returns;
    }
    /// <summary>
    /// A body measurement counts only when a length unit is selected in lengthUnitComboBox, because on
    /// save every length field takes that one unit. Height (heightTextBox) follows the same rule.
    /// Weight (weightTextBox) needs its own unit in weightUnitComboBox instead. Body fat
    /// (textMeasurement3) counts on its own.
    /// </summary>
    private bool Validate_measurements_Input()
    {
        bool returns = false;
        bool found = false;
        // Computed once and shared by every length field below. Example: Waist "80" with no length
        // unit and nothing else filled gives false, while Body fat "20" alone gives true.
        bool units_selected = !String.IsNullOrEmpty(lengthUnitComboBox.SelectedItem as string) && lengthUnitComboBox.SelectedItem != null;

        if (textMeasurementValue1.Text != string.Empty && units_selected ||
            textMeasurementValue4.Text != string.Empty && units_selected ||
            textMeasurementValue2.Text != string.Empty && units_selected ||
            textMeasurementValue3.Text != string.Empty && units_selected ||
            textMeasurementNote1.Text != string.Empty && units_selected ||
            textMeasurementNote4.Text != string.Empty && units_selected ||
            textMeasurementNote2.Text != string.Empty && units_selected ||
            textMeasurementNote3.Text != string.Empty && units_selected ||
            textMeasurement8.Text != string.Empty && units_selected ||
            textMeasurement7.Text != string.Empty && units_selected ||
            textMeasurement2.Text != string.Empty && units_selected ||
            textMeasurement6.Text != string.Empty && units_selected ||
            textMeasurement5.Text != string.Empty && units_selected ||
            heightTextBox.Text != string.Empty && units_selected ||
            (weightTextBox.Text != string.Empty && !String.IsNullOrEmpty(weightUnitComboBox.SelectedItem as string) && weightUnitComboBox.SelectedItem != null) ||
            textMeasurement3.Text != string.Empty)
        {
            found = true;
        }
        if (found)
        {
            returns = true;
        }
        return returns;
    }
    /// <summary>
    /// Passes when any measurement counts or either note box has text. Update_measurements_data
    /// runs the numeric check only after this passes.
    /// </summary>
    private bool Validate_measurements_data_input()
    {
        bool returns = false;
        if (Validate_measurements_Input() || Validate_measurements_notes_input())
        {
            returns = true;
        }
        return returns;
    }
    /// <summary>
    /// Only heightTextBox and weightTextBox must parse as decimals, and an empty box is allowed. The
    /// first box that fails shows its own message and stops the save. The other measurement boxes
    /// are stored as typed.
    /// </summary>
    private bool Validate_measurements_numeric_input()
    {
        bool returns = false;
        // IsDecimal decides the format. Example: height "1,8x" shows the height message and
        // returns false before the weight box is looked at.
        if (heightTextBox.Text != string.Empty && !IsDecimal(heightTextBox.Text))
        {
            MessageBox.Show(ResourceStrings.cwp(-2104253212), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return returns;
        }
        if (weightTextBox.Text != string.Empty && !IsDecimal(weightTextBox.Text))
        {
            MessageBox.Show(ResourceStrings.cwp(-2104253377), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return returns;
        }
        returns = true;
        return returns;
    }
    /// <summary>
    /// Presets the weight unit (weightUnitComboBox) and the length unit (lengthUnitComboBox). These keys are
    /// the ones Fill_combo_info_for_diagnostics_data uses for ParameterComboThree and
    /// comboHistoryField9, so both tabs start from the same stored units.
    /// </summary>
    private void Fill_combo_info_for_measurements_data()
    {
        try
        {
            // When a combo has no items, SelectedIndex = 0 throws, and the catch shows the error
            // and skips the presets after it.
            Parameters weight_units_search = ParametersManager.SelectBy(ResourceStrings.cwp(-2104242658));
            if (weight_units_search == null)
            {
                weightUnitComboBox.SelectedIndex = 0;
            }
            else
            {
                weightUnitComboBox.SelectedItem = weight_units_search.Value;
            }
            Parameters length_units_search = ParametersManager.SelectBy(ResourceStrings.cwp(-2104242569));
            if (length_units_search == null)
            {
                lengthUnitComboBox.SelectedIndex = 0;
            }
            else
            {
                lengthUnitComboBox.SelectedItem = length_units_search.Value;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Copies the current measurement entry into the inputs, showing today when Date is
    /// DateTime.MinValue. Only Hips_units is read back into lengthUnitComboBox. Entries saved by this
    /// form carry the same unit in every length field, so Hips_units stands for all of them.
    /// </summary>
    private void Fill_client_measurements_data()
    {
        try
        {
            dateMeasurement.Value = NewMeasurements.Date != DateTime.MinValue ? NewMeasurements.Date : DateTime.Now.Date;
            lengthUnitComboBox.SelectedItem = NewMeasurements.Hips_units;
            richHistoryRemarks.Text = NewMeasurements.Client_notes;
            richHistoryNotes1.Text = NewMeasurements.Supervisor_notes;
            textMeasurementValue1.Text = NewMeasurements.Left_calf;
            textMeasurementValue4.Text = NewMeasurements.Left_forearm;
            textMeasurementValue2.Text = NewMeasurements.Left_thigh;
            textMeasurementValue3.Text = NewMeasurements.Left_upperarm;
            textMeasurementNote1.Text = NewMeasurements.Right_calf;
            textMeasurementNote4.Text = NewMeasurements.Right_forearm;
            textMeasurementNote2.Text = NewMeasurements.Right_thigh;
            textMeasurementNote3.Text = NewMeasurements.Right_upperarm;
            textMeasurement8.Text = NewMeasurements.Neck;
            textMeasurement7.Text = NewMeasurements.Chest;
            textMeasurement2.Text = NewMeasurements.Waist;
            textMeasurement6.Text = NewMeasurements.Abdomen;
            textMeasurement5.Text = NewMeasurements.Hips;
            weightTextBox.Text = NewMeasurements.Weight;
            textMeasurement3.Text = NewMeasurements.Body_fat;
            heightTextBox.Text = NewMeasurements.Height;
            bmiTextBox.Text = NewMeasurements.Bmi;
            weightUnitComboBox.SelectedItem = NewMeasurements.Weight_units;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// The single length unit in lengthUnitComboBox is written to every length *_units field, including
    /// Height_units. Weight_units comes from weightUnitComboBox. Date is stored as the picker's Value
    /// without being cut to .Date.
    /// </summary>
    private void Save_client_measurements_data()
    {
        try
        {
            string units = lengthUnitComboBox.SelectedItem == null ? null : lengthUnitComboBox.SelectedItem.ToString();
            NewMeasurements.Date = dateMeasurement.Value;
            NewMeasurements.Client_notes = richHistoryRemarks.Text;
            NewMeasurements.Supervisor_notes = richHistoryNotes1.Text;
            NewMeasurements.Left_calf = textMeasurementValue1.Text;
            NewMeasurements.Left_forearm = textMeasurementValue4.Text;
            NewMeasurements.Left_thigh = textMeasurementValue2.Text;
            NewMeasurements.Left_upperarm = textMeasurementValue3.Text;
            NewMeasurements.Right_calf = textMeasurementNote1.Text;
            NewMeasurements.Right_forearm = textMeasurementNote4.Text;
            NewMeasurements.Right_thigh = textMeasurementNote2.Text;
            NewMeasurements.Right_upperarm = textMeasurementNote3.Text;
            NewMeasurements.Neck = textMeasurement8.Text;
            NewMeasurements.Chest = textMeasurement7.Text;
            NewMeasurements.Waist = textMeasurement2.Text;
            NewMeasurements.Abdomen = textMeasurement6.Text;
            NewMeasurements.Hips = textMeasurement5.Text;
            NewMeasurements.Weight = weightTextBox.Text;
            NewMeasurements.Body_fat = textMeasurement3.Text;
            NewMeasurements.Height = heightTextBox.Text;
            NewMeasurements.Weight_units = weightUnitComboBox.SelectedItem == null ? null : weightUnitComboBox.SelectedItem.ToString();
            NewMeasurements.Left_calf_units = units;
            NewMeasurements.Left_forearm_units = units;
            NewMeasurements.Left_thigh_units = units;
            NewMeasurements.Left_upperarm_units = units;
            NewMeasurements.Right_calf_units = units;
            NewMeasurements.Right_forearm_units = units;
            NewMeasurements.Right_thigh_units = units;
            NewMeasurements.Right_upperarm_units = units;
            NewMeasurements.Neck_units = units;
            NewMeasurements.Chest_units = units;
            NewMeasurements.Waist_units = units;
            NewMeasurements.Abdomen_units = units;
            NewMeasurements.Hips_units = units;
            NewMeasurements.Height_units = units;
            // Bmi is computed by UpdateBodyMassIndex at save time and is not taken from bmiTextBox, so
            // anything typed into that box is not kept.
            NewMeasurements.Bmi = UpdateBodyMassIndex();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    private bool Rows_found_in_clients_measurements_unit_grid()
    {
        bool returns = false;
        if (measurementsGrid.Rows != null && measurementsGrid.Rows.Count > 0 && measurementsGrid.SelectedRows.Count == 1)
        {
            returns = true;
        }
        return returns;
    }
    #endregion

    /// <summary>
    /// Saves the body measurement entry in the same cycle as Update_diagnostics_data, using
    /// NewMeasurements, the measurement type key and measurementsGrid. It adds the numeric check,
    /// which shows its own message. A numeric failure therefore ends the save without the generic
    /// not-valid message.
    /// </summary>
    private void Update_measurements_data()
    {
        try
        {
            if (Fill_visit_or_treatment_of_appointment_data() == false)
                return;

            if (Validate_measurements_data_input())
            {
                if (Validate_measurements_numeric_input())
                {
                    int returns = -1;
                    // Id 0 means a new entry. It gets the client, the general-data link and the
                    // measurement type key before the controls are copied in and it is inserted. A
                    // loaded entry is updated with its stored links kept.
                    if (NewMeasurements == null || NewMeasurements.Id == 0)
                    {
                        NewMeasurements = new Measurements();
                        NewMeasurements.Client_id = CurrentClient.Id;
                        NewMeasurements.Id_from_type = GeneralData.Id;
                        NewMeasurements.Type = ResourceStrings.cwp(-2104245271);
                        Save_client_measurements_data();
                        returns = measurementsBdl.Insert(NewMeasurements);
                        if (returns > 0)
                        {
                            NewMeasurements.Id = returns;
                        }
                    }
                    else
                    {
                        Save_client_measurements_data();
                        returns = measurementsBdl.Update(NewMeasurements);
                    }
                    // A result of zero or less keeps the inputs. A failed insert leaves Id at 0,
                    // so a retry inserts again.
                    if (returns > 0)
                    {
                        Clear_measurements_input();
                        Fill_combo_info_for_measurements_data();
                        Load_measurements_data();
                        // Must run before NewMeasurements is replaced on the next line, since rows
                        // are matched on its Id.
                        Locate_selection_in_measurements_grid_row();
                        NewMeasurements = new Measurements();
                        MessageBox.Show(ResourceStrings.cwp(-2104245746), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.cwp(-2104242255), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.cwp(-2104243790), ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Same as Get_selected_visit_Historical_data, but for measurementsGrid and NewMeasurements.
    /// The id column name comes from a different ResourceStrings key than the diagnostics grid's.
    /// </summary>
    private void Get_selected_client_measurements_data()
    {
        try
        {
            if (measurementsGrid.SelectedRows.Count == 1)
            {
                int id = System.Convert.ToInt32(measurementsGrid.CurrentRow.Cells[ResourceStrings.cwp(-2104253326)].Value);
                NewMeasurements = measurementsBdl.Select(id);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Loads the current row of measurementsGrid into FinalMeasurements. It returns early unless
    /// the grid has exactly one selected row.
    /// </summary>
    private void Get_final_measurements_data()
    {
        try
        {
            if (Rows_found_in_clients_measurements_unit_grid() == false)
                return;

            if (measurementsGrid.SelectedRows.Count == 1)
            {
                int id = System.Convert.ToInt32(measurementsGrid.CurrentRow.Cells[ResourceStrings.cwp(-2104253326)].Value);
                FinalMeasurements = measurementsBdl.Select(id);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Same query shape as Load_diagnostics_data, but the flags come from checkEnabledB and
    /// checkEnabledA, the type is the measurement key, and the date is taken from
    /// dateSubtreatmentStart. The measurement type key is what keeps diagnostics entries out of
    /// this grid and the reverse.
    /// </summary>
    private void Load_measurements_data()
    {
        try
        {
            List<Measurements> Client_measurements_Data = new List<Measurements>();
            int client_id = CurrentClient.Id;
            int first_flag = checkEnabledB.Checked ? 1 : 0;
            int second_flag = checkEnabledA.Checked ? 1 : 0;
            string filter = ResourceStrings.cwp(-2104244142);
            string type = ResourceStrings.cwp(-2104245271);
            int id_from_type = GeneralData.Id;
            DateTime date = dateSubtreatmentStart.Checked ? dateSubtreatmentStart.Value.Date : DateTime.MinValue;
            Client_measurements_Data = measurementsBdl.SelectAllBy(client_id, first_flag, second_flag, filter, type, date, id_from_type);
            measurementsGrid.DataSource = Client_measurements_Data;
            labelHistory.Text = ResourceStrings.cwp(-2104244073) + (Client_measurements_Data != null ? Client_measurements_Data.Count.ToString() : ResourceStrings.cwp(-2104245525));
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Same rule as Enabled_diagnostics_selected_input_controls, applied with the measurement type
    /// key to the add and previous buttons.
    /// </summary>
    void Enabled_Client_measurements_selected_input_controls()
    {
        if (IsKnownKey(NewMeasurements.Type) ||
           (NewMeasurements.Type == ResourceStrings.cwp(-2104245271) && NewMeasurements.Id_from_type != GeneralData.Id))
        {
            buttonMeasurementsAdd.Enabled = false;
            buttonHistoryPrevious.Enabled = false;
        }
        else
        {
            buttonMeasurementsAdd.Enabled = true;
            buttonHistoryPrevious.Enabled = true;
        }
    }
    /// <summary>
    /// Clears, loads and fills the selected entry in that order. When the form is inactive or
    /// initializing, both buttons are turned off. Unlike the diagnostics tab, no button text is
    /// changed here.
    /// </summary>
    private void Select_measurements_row()
    {
        try
        {
            if (Rows_found_in_clients_measurements_unit_grid())
            {
                Clear_measurements_input();
                Get_selected_client_measurements_data();
                Fill_client_measurements_data();
                if (isActive && !isInitializing)
                {
                    Enabled_Client_measurements_selected_input_controls();
                }
                else
                {
                    buttonMeasurementsAdd.Enabled = false;
                    buttonHistoryPrevious.Enabled = false;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Deletes the selected entry after a Yes answer, only when its Type is the measurement key, is
    /// not a known key, and it belongs to the current GeneralData.Id. The Delete result is not
    /// checked. NewMeasurements is then replaced so a later save inserts, and the grid is reloaded.
    /// </summary>
    private void Remove_measurements()
    {
        try
        {
            if (Rows_found_in_clients_measurements_unit_grid() == false)
                return;

            Get_selected_client_measurements_data();
            if (!IsKnownKey(NewMeasurements.Type) && NewMeasurements.Type == ResourceStrings.cwp(-2104245271) && NewMeasurements.Id_from_type == GeneralData.Id)
            {
                DialogResult dialogResult = MessageBox.Show(ResourceStrings.cwp(-2104244091), ResourceStrings.cwp(-2104246101),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    measurementsBdl.Delete(NewMeasurements.Id);
                    NewMeasurements = new Measurements();
                    Clear_measurements_input();
                    Load_measurements_data();
                }
            }
            else
                MessageBox.Show(ResourceStrings.cwp(-2104244002) + defaultKey + ResourceStrings.cwp(-2104244169),
                               ResourceStrings.cwp(-2104244396), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
             MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Same first-match scan as the diagnostics locate, over measurementsGrid with
    /// NewMeasurements.Id. If no row matches, the selection is unchanged.
    /// </summary>
    private void Locate_selection_in_measurements_grid_row()
    {
        try
        {
            int row_number = 0;
            bool found = false;
            for (int i = 0; i < measurementsGrid.Rows.Count; i++)
            {
                int Id = System.Convert.ToInt32(measurementsGrid.Rows[i].Cells[ResourceStrings.cwp(-2104253326)].Value);
                if (Id == NewMeasurements.Id)
                {
                    row_number = i;
                    found = true;
                    break;
                }
            }
            if (found)
            {
                measurementsGrid.CurrentCell = measurementsGrid.Rows[row_number].Cells[0];
                measurementsGrid.Rows[row_number].Selected = true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104244257) + ex.Message, ResourceStrings.cwp(-2104244275), MessageBoxButtons.OK,
         MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// checkSubtreatmentB ends up checked exactly when neither checkEnabledB nor checkEnabledA is
    /// checked.
    /// </summary>
    void enable_or_disable_my_measurement()
    {
        if (checkEnabledB.Checked || checkEnabledA.Checked)
        {
            checkSubtreatmentB.Checked = false;
        }
        else
        {
            checkSubtreatmentB.Checked = true;
        }
    }

    private void measurement_save_button_Click(object sender, EventArgs e)
    {
        Update_measurements_data();
    }
    /// <summary>
    /// Reloads the measurements grid with the current checkbox states, then syncs
    /// checkSubtreatmentB.
    /// </summary>
    private void measurements_all_documents_radio_button_Click(object sender, EventArgs e)
    {
        Load_measurements_data();
        enable_or_disable_my_measurement();
    }
}
