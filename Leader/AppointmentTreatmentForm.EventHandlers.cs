/*
 * Handles the appointment treatment form's events: reloading and selecting measurement rows,
 * recomputing body mass index from height, weight and their units, presetting four combos from
 * stored parameters, and opening a read-only client dialog or one of several ClientReportForm
 * reports. Each report handler follows one path: check a guard, fill InitialMeasurements or
 * FinalMeasurements from the selected grid row, pass the client and supervisor to a new
 * ClientReportForm, show it modally, then reset that measurement field to an empty instance.
 * Errors while building or showing a report are caught and shown in a message box rather than
 * rethrown.
 */
using System;
using System.Windows.Forms;

using BusinessEntities;
using BLL;

using Utility;

public sealed partial class AppointmentTreatmentForm : Form
{
    /// <summary>
    /// Runs when the measurement filter changes: reloads the measurement data first, then calls
    /// enable_or_disable_my_measurement.
    /// </summary>
    private void OnMeasurementsFilterChanged(object sender, EventArgs e)
    {
        Load_measurements_data();
        enable_or_disable_my_measurement();
    }

    /// <summary>
    /// Selecting a row and a reload request both call the same routine, Select_measurements_row.
    /// </summary>
    private void OnSelectMeasurementClick(object sender, EventArgs e)
    {
        Select_measurements_row();
    }

    private void OnRemoveMeasurementClick(object sender, EventArgs e)
    {
        Remove_measurements();
    }

    /// <summary>
    /// Replaces NewMeasurements with a fresh instance before clearing the inputs and refilling the
    /// combos, so later edits start from an empty object rather than the one held before.
    /// </summary>
    private void OnNewMeasurementClick(object sender, EventArgs e)
    {
        NewMeasurements = new Measurements();

        Clear_measurements_input();
        Fill_combo_info_for_measurements_data();
    }

    private void OnReloadRequested(object sender, EventArgs e)
    {
        Select_measurements_row();
    }

    private void OnCloseClicked(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Unlike a filter change, a date change only reloads the data and does not call
    /// enable_or_disable_my_measurement.
    /// </summary>
    private void OnMeasurementsDateChanged(object sender, EventArgs e)
    {
        Load_measurements_data();
    }

    /// <summary>
    /// Recomputes the body mass index from height, weight and their two units, writes it to
    /// bmiTextBox and returns it. Any missing choice or empty field clears bmiTextBox and returns an
    /// empty string.
    /// </summary>
    private String UpdateBodyMassIndex()
    {
        // Stays empty, and is returned empty, whenever a unit is unselected, a field is empty or a
        // field fails to parse.
        String bmi = String.Empty;
        // Example: height "1.70" with weight "" fails this test, so the else branch blanks
        // bmiTextBox and returns an empty string.
        if (weightUnitComboBox.SelectedItem != null &&
            lengthUnitComboBox.SelectedItem != null &&
            heightTextBox.Text != String.Empty &&
            weightTextBox.Text != String.Empty)
        {
            // The flags record whether each text field parses as a decimal.
            Boolean isHeightDecimal = false, isWeightDecimal = false;
            if (IsDecimal(heightTextBox.Text))
            {
                isHeightDecimal = true;
            }
            if (IsDecimal(weightTextBox.Text))
            {
                isWeightDecimal = true;
            }

            String computed = String.Empty;

            // Both fields must parse before ComputeBodyMassIndex is called; if either fails, the
            // result stays empty and bmiTextBox is blanked rather than keeping an old value.
            if (isHeightDecimal)
            {
                if (isWeightDecimal)
                {
                    // The helper takes weight and its unit first, then height and its unit.
                    computed = ApplicationHelper.ComputeBodyMassIndex(weightTextBox.Text, weightUnitComboBox.SelectedItem.ToString(), heightTextBox.Text, lengthUnitComboBox.SelectedItem.ToString());
                }
            }

            // Turns a null result from the helper into an empty string, so the return value is
            // never null.
            bmi = !String.IsNullOrEmpty(computed) ? computed : String.Empty;

            bmiTextBox.Text = bmi;
        } else {
            bmiTextBox.Text = string.Empty;
        }
        return bmi;
    }

    /// <summary>
    /// All four input handlers recompute on every change, so bmiTextBox follows each keystroke and
    /// each selection.
    /// </summary>
    private void OnHeightLeave(object sender, EventArgs e)
    {
        // The returned string is discarded here; these handlers use only the effect on bmiTextBox.
        UpdateBodyMassIndex();
    }

    private void OnWeightLeave(object sender, EventArgs e)
    {
        UpdateBodyMassIndex();
    }

    private void OnWeightUnitChanged(object sender, EventArgs e)
    {
        UpdateBodyMassIndex();
    }

    private void OnLengthUnitChanged(object sender, EventArgs e)
    {
        UpdateBodyMassIndex();
    }

    // Metodo que válida si cliente está seleccionado
    private Boolean ValidateClientSelected()
    {
        // Returns true only when CurrentClient.Id is nonzero; otherwise shows an information
        // message and returns false. CurrentClient must not be null, since Id is read without a
        // check.
        Boolean response = false;

        if (CurrentClient.Id != 0)
        {
            response = true;
        }
        else
        {
            MessageBox.Show(Utility.Message.UserNotSelected, Utility.Message.RequiredFieldTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        return response;
    }

    private void OnShowDetailsClicked(object sender, EventArgs e)
    {
        // The dialog is set up before ShowDialog: client, hidden parts via SetVisibility(false),
        // user and read-only mode, then LoadAndKeepData with SelectedDocument. ShowDialog blocks
        // until the dialog closes.
        ClientEditForm commentsDialog = new ClientEditForm();

        commentsDialog.SetUserClient(CurrentClient);
        commentsDialog.SetVisibility(false);
        commentsDialog.SetUser(CurrentUser);
        commentsDialog.SetReadOnly(true);
        commentsDialog.LoadAndKeepData(SelectedDocument);
        commentsDialog.ShowDialog();
    }

    private void LoadParameterCombos()
    {
        // Each of the four lookups follows one pattern: with no stored parameter the combo's first
        // item is selected, which requires the combo to hold at least one item; otherwise the item
        // equal to the stored Value is selected.
        Parameters type = ParametersManager.SelectBy(Utility.Constants.KEY_CAC);

        if (type == null)
        {
            ParameterComboOne.SelectedIndex = 0;
        }
        else
        {
            ParameterComboOne.SelectedItem = type.Value;
        }

        Parameters hour = ParametersManager.SelectBy(Utility.Constants.KEY_TREATMENT_TIME);

        if (hour == null)
        {
            ParameterComboTwo.SelectedIndex = 0;
        }
        else
        {
            ParameterComboTwo.SelectedItem = hour.Value;
        }

        Parameters target = ParametersManager.SelectBy(Utility.Constants.KEY_BODY_GROUP);

        if (target == null)
        {
            ParameterComboThree.SelectedIndex = 0;
        }
        else
        {
            ParameterComboThree.SelectedItem = target.Value;
        }

        // The fourth lookup, under KEY_SCHEDULE, sets lengthUnitComboBox rather than a
        // ParameterCombo.
        Parameters scheduleLesson = ParametersManager.SelectBy(Utility.Constants.KEY_SCHEDULE);

        if (scheduleLesson == null)
        {
            // lengthUnitComboBox is also an input to the computed result, so setting it here can fire
            // OnWeightLeave and recompute.
            lengthUnitComboBox.SelectedIndex = 0;
        }
        else
        {
            lengthUnitComboBox.SelectedItem = scheduleLesson.Value;
        }
    }

    private void OnClientSelected(object sender, EventArgs e)
    {
        // Copies SourceComboBox's selected value into TargetComboBox, then fills the birth date,
        // with the time dropped by .Date, plus the id and identity number from CurrentClient.
        TargetComboBox.SelectedValue = SourceComboBox.SelectedValue;
        DobPicker.Value = CurrentClient.DOB.Date;
        ClientIdBox.Text = CurrentClient.Id.ToString();
        IdentityNumberBox.Text = CurrentClient.Identity_number;
    }

    private void OnPlaceholderClick(object sender, EventArgs e)
    {
    }

    private void OnOpenNotesClicked(object sender, EventArgs e)
    {
        try
        {
            // Because && binds tighter than ||, this reads as GeneralData present with a reason to
            // come, or GeneralData present with supervisor notes; when both texts are empty the
            // click does nothing and shows no message.
            if (GeneralData != null &&
                !String.IsNullOrEmpty(GeneralData.Client_reason_to_come) ||
                GeneralData != null &&
                !String.IsNullOrEmpty(GeneralData.Supervisor_notes))
            {
                ClientReportForm printParameters = new ClientReportForm();

                printParameters.SetClient(CurrentClient);
                printParameters.SetSupervisor(CurrentSupervisor);
                // The appointment report gets the two treatment lists and GeneralData, with null
                // for the two following arguments.
                printParameters.ShowAppointmentReport(PrimaryTreatments, SecondaryTreatments, GeneralData, null, null, true);

                printParameters.ShowDialog();
            }
        }
        catch (Exception ex)
        {
            // Any exception raised while building or showing the report ends here, and its message
            // is appended to the standard printing error text.
            MessageBox.Show(Utility.Message.ErrorPrintingInformation + ex.Message, Utility.Message.ErrorMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void OnMeasurementsClicked(object sender, EventArgs e)
    {
        try
        {
            // Returns quietly when no vitals row is selected; Get_initial_measurements_data must run first so
            // InitialMeasurements holds that row before the report is built.
            if (!Rows_found_in_diagnostics_unit_grid())
            {
                return;
            }

            Get_initial_measurements_data();

            ClientReportForm printParameters = new ClientReportForm();

            printParameters.SetClient(CurrentClient);
            printParameters.SetSupervisor(CurrentSupervisor);
            printParameters.ShowMeasurementReport(PrimaryTreatments, SecondaryTreatments, InitialMeasurements, true, false);

            // After the modal dialog returns, InitialMeasurements is replaced with an empty
            // instance, so the next report reads the row again through
            // Get_initial_measurements_data.
            printParameters.ShowDialog();

            // Limpiamos variables
            InitialMeasurements = new Measurements();
        }
        catch (Exception ex)
        {
            MessageBox.Show(Utility.Message.ErrorPrintingInformation + ex.Message, Utility.Message.ErrorMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Uses the same guard and loading step as OnMeasurementsClicked, but builds the detailed
    /// appointment report, which combines GeneralData with InitialMeasurements.
    /// </summary>
    private void OnGeneralDataClicked(object sender, EventArgs e)
    {
        try
        {
            if (!Rows_found_in_diagnostics_unit_grid())
            {
                return;
            }

            Get_initial_measurements_data();

            ClientReportForm printParameters = new ClientReportForm();

            printParameters.SetClient(CurrentClient);
            printParameters.SetSupervisor(CurrentSupervisor);
            printParameters.ShowDetailedAppointmentReport(PrimaryTreatments, SecondaryTreatments, GeneralData, InitialMeasurements, null, true);

            printParameters.ShowDialog();

            // Limpiamos variables
            InitialMeasurements = new Measurements();
        }
        catch (Exception ex)
        {
            MessageBox.Show(Utility.Message.ErrorPrintingInformation + ex.Message, Utility.Message.ErrorMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void OnFinalMeasurementsClicked(object sender, EventArgs e)
    {
        try
        {
            // The final-measurement reports check the clients measurements grid instead of the
            // diagnostics grid, and load FinalMeasurements through Get_final_measurements_data.
            if (!Rows_found_in_clients_measurements_unit_grid())
            {
                return;
            }

            Get_final_measurements_data();

            ClientReportForm printParameters = new ClientReportForm();

            printParameters.SetClient(CurrentClient);
            printParameters.SetSupervisor(CurrentSupervisor);
            printParameters.ShowDetailedMeasurementReport(PrimaryTreatments, SecondaryTreatments, FinalMeasurements, true, false);

            printParameters.ShowDialog();

            // Limpiamos variables
            FinalMeasurements = new Measurements();
        }
        catch (Exception ex)
        {
            MessageBox.Show(Utility.Message.ErrorPrintingInformation + ex.Message, Utility.Message.ErrorMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Pairs GeneralData with FinalMeasurements in the general data report, then resets
    /// FinalMeasurements after the dialog closes.
    /// </summary>
    private void OnFinalDataClicked(object sender, EventArgs e)
    {
        try
        {
            if (!Rows_found_in_clients_measurements_unit_grid())
            {
                return;
            }

            Get_final_measurements_data();

            ClientReportForm printParameters = new ClientReportForm();

            printParameters.SetClient(CurrentClient);
            printParameters.SetSupervisor(CurrentSupervisor);
            printParameters.ShowGeneralDataReport(PrimaryTreatments, SecondaryTreatments, GeneralData, FinalMeasurements, true);

            printParameters.ShowDialog();

            // Limpiamos variables
            FinalMeasurements = new Measurements();
        }
        catch (Exception ex)
        {
            MessageBox.Show(Utility.Message.ErrorPrintingInformation + ex.Message, Utility.Message.ErrorMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void OnClientHistoryClicked(object sender, EventArgs e)
    {
        try
        {
            // Returns quietly for a null client or an Id of 0, unlike ValidateClientSelected,
            // which shows a message.
            if (CurrentClient == null || CurrentClient.Id == 0)
            {
                return;
            }

            ClientReportForm printParameters = new ClientReportForm();

            printParameters.SetClient(CurrentClient);
            // The history report is given only the client, with no supervisor, treatments or
            // measurements.
            printParameters.LoadClientReport();

            printParameters.ShowDialog();
        }
        catch (Exception ex)
        {
            MessageBox.Show(Utility.Message.ErrorPrintingInformation + ex.Message, Utility.Message.ErrorMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void OnEmptyActionClicked(object sender, EventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
        // Releases the components container only on an explicit dispose; the base class Dispose
        // runs in every case.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
