/*
 * Edits one treatment of an appointment and its subtreatment detail, along with the client,
 * attached files, history and measurements for that appointment. The constructor first builds the
 * controls and then calls InitializeData, which creates an empty entity and a BDL service object
 * for each field. A caller then injects the user, client, supervisors, appointment treatment,
 * history and subtreatment through the Set methods. The Load methods fill combo boxes and file
 * lists from BDL queries. CollectSubtreatmentData and ShowSubtreatmentData copy values in opposite
 * directions between currentSubtreatment and the detail controls. SetControlsEnabled switches the
 * whole form on or off, then re-enables a fixed subset when the form is initializing or inactive.
 * Most methods show errors in a message box instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessEntities;
using BLL.BDL;

public sealed partial class AppointmentTreatmentForm : Form {
    #region Members
    /// <summary>
    /// SetEditMode writes both edit flags together, so they only differ if one of them is assigned
    /// somewhere else.
    /// </summary>
    private bool isEditMode;
    private bool isEditModeSaved;
    /// <summary>
    /// Starts as true in InitializeData. When it is false, SetControlsEnabled re-applies
    /// EnableControls and ResetDetailButtons after its sweep.
    /// </summary>
    private bool isActive;
    private Users CurrentUser;

    private List<User_groups> userGroups;

    /// <summary>
    /// Trenutno izabrana grupa tretmana
    /// </summary>
    private int selectedTreatmentGroupId;
    /// <summary>
    /// Its Id becomes the subtreatment's Id_of_treatment_of_appointment in CollectSubtreatmentData.
    /// Set it before collecting.
    /// </summary>
    private Treatments_of_appointment currentAppointmentTreatment;
    private Treatments_of_appointmentBDL appointmentTreatmentBdl;
    /// <summary>
    /// Its Id becomes the subtreatment's Id_of_treatment_of_appointment_history in
    /// CollectSubtreatmentData.
    /// </summary>
    private Treatment_of_appointment_history currentAppointmentHistory;
    private Treatment_of_appointment_historyBDL appointmentHistoryBdl;
    /// <summary>
    /// Created empty in InitializeData and never reassigned in the methods here.
    /// </summary>
    private Treatments PrimaryTreatments;

    /// <summary>
    /// Izabrani tretman koji se nalazi u terapiji
    /// </summary>
    private Treatments SecondaryTreatments;

    /// <summary>
    /// Trenutno izabrani tretman
    /// </summary>
    private Treatments currentTreatment;
    /// <summary>
    /// This is the record that CollectSubtreatmentData fills from the controls and
    /// ShowSubtreatmentData displays. Its Id also keys LoadAppointmentFiles.
    /// </summary>
    private Subtreatment_details currentSubtreatment;
    /// <summary>
    /// Created empty in InitializeData.
    /// </summary>
    private Treatments treatmentDraft;
    /// <summary>
    /// Its Id keys LoadSubtreatmentFiles, in the same way that currentSubtreatment.Id keys
    /// LoadAppointmentFiles.
    /// </summary>
    private Subtreatment_details subtreatmentDraft;
    private Subtreatment_detailsBDL subtreatmentBdl;
    private TreatmentsBDL treatmentsBdl;
    private Clients CurrentClient;

    private List<Subtreatment_details> subtreatments;
    private Treatment_groupsBDL treatmentGroupsBdl;
    private Units_of_measureBDL unitsOfMeasureBdl;
    private ClientsBDL clientsBdl;
    private ParametersBDL ParametersManager;
    private Attached_filesBDL attachedFilesBdl;
    /// <summary>
    /// RefreshFilesGrid binds this list. LoadAppointmentFiles replaces it as a whole and never
    /// leaves it null.
    /// </summary>
    private List<Attached_files> appointmentFiles;
    private List<Attached_files> subtreatmentFiles;
    private Treatment_of_appointment_general_data GeneralData;
    private Treatment_of_appointment_general_dataBDL generalDataBdl;
    private Measurements currentMeasurements;
    private MeasurementsBDL measurementsBdl;
    private string pendingText;
    private Measurements measurementsFirst;
    private Measurements InitialMeasurements;
    private Measurements NewMeasurements;
    private Measurements FinalMeasurements;
    private AppointmentFormState SelectedDocument;
    /// <summary>
    /// When true, SetControlsEnabled re-enables the history, measurement and subtreatment controls
    /// after switching everything else.
    /// </summary>
    private bool isInitializing;
    private SupervisorsBDL supervisorsBdl;
    /// <summary>
    /// Read and written only by GetSupervisor and SetSupervisor. It starts as an empty Supervisors
    /// object.
    /// </summary>
    private Supervisors currentSupervisor;
    /// <summary>
    /// This is a separate field from currentSupervisor; the two names differ only by case. Only
    /// GetSelectedSupervisor and SetSelectedSupervisor use it, and InitializeData does not create
    /// it, so it stays null until SetSelectedSupervisor runs.
    /// </summary>
    private Supervisors CurrentSupervisor;

    /// <summary>
    /// Designer container for components that need disposal along with the form.
    /// </summary>
    private IContainer components;
    private TabControl mainTabs;
    private TabPage tabPageTreatments;
    private TabPage tabPageSubtreatments;
    private GroupBox treatmentGroupBox;
    private Button buttonNewTreatment;
    private Button buttonSaveTreatment;
    private Button buttonEditTreatment;
    private Button buttonDeleteTreatment;
    private DataGridView treatmentsGrid;
    private GroupBox subtreatmentGroupBox;
    private GroupBox detailsGroupBox;
    private Label labelTreatmentGroup;
    private ComboBox comboForm;
    private TextBox textQuantity;
    private Label labelQuantity;
    private Label labelUnit;
    private Label labelForm;
    private ComboBox comboUnit;
    private Button buttonAddSubtreatment;
    private Button buttonRemoveSubtreatment;
    private Label labelDescription;
    private GroupBox stageGroupBox;
    private RadioButton radioCompletion;
    private RadioButton radioContinuation;
    private RadioButton radioAborting;
    private RadioButton radioBeginning;
    private Label labelStage1;
    private Label labelStage2;
    private Label labelStage3;
    private TextBox textStage1;
    private TextBox textStage2;
    private Label labelStage4;
    private TextBox textStage3;
    private ComboBox comboTreatmentGroup;
    private TextBox textStage4;
    private Label labelStage5;
    private GroupBox groupBoxDetails2;
    private TextBox textDetail1;
    private TextBox textDetail2;
    private TextBox textDetail3;
    private TextBox textDetail4;
    private TextBox textDetail5;
    private GroupBox groupBoxDetails3;
    private Label labelDetail1;
    private Label labelDetail2;
    private Label labelDetail3;
    private Label labelDetail4;
    private TextBox textDetail6;
    private Label labelDetail5;
    private TextBox textDetail7;
    private TextBox textDetail8;
    private TextBox textDetail9;
    private TextBox textDetail10;
    private Button buttonDetailAdd;
    private Button buttonDetailRemove;
    private GroupBox groupBoxClient;
    private GroupBox groupBoxClientInfo;
    private TextBox IdentityNumberBox;
    private Label labelClientName;
    private Label labelClientPhone;
    private Label labelClientAddress;
    private TextBox ClientIdBox;
    private DateTimePicker DobPicker;
    private Label labelClientDob;
    private ComboBox SourceComboBox;
    private Label labelClientSearch;
    private ComboBox TargetComboBox;
    private DataGridView appointmentFilesGrid;
    private Button buttonFileAdd;
    private Button buttonFileOpen;
    private Button buttonFileRemove;
    private GroupBox groupBoxFiles;
    private GroupBox groupBoxNotes;
    private GroupBox groupBoxDates;
    private Label labelDate;
    private DateTimePicker dateTreatment;
    private RichTextBox richNotes1;
    private RichTextBox richNotes2;
    private RichTextBox richDescription;
    private RichTextBox richRemarks;
    private DataGridViewTextBoxColumn appointmentFilesColumn01;
    private DataGridViewTextBoxColumn appointmentFilesColumn02;
    private DataGridViewTextBoxColumn appointmentFilesColumn03;
    private DataGridViewTextBoxColumn appointmentFilesColumn04;
    private DataGridViewTextBoxColumn appointmentFilesColumn05;
    private DataGridViewTextBoxColumn appointmentFilesColumn06;
    private DataGridViewTextBoxColumn appointmentFilesColumn07;
    private DataGridViewTextBoxColumn appointmentFilesColumn08;
    private DataGridViewTextBoxColumn appointmentFilesColumn09;
    private DataGridViewTextBoxColumn appointmentFilesColumn10;
    private DataGridViewTextBoxColumn appointmentFilesColumn11;
    private DataGridViewTextBoxColumn appointmentFilesColumn12;
    private DataGridViewTextBoxColumn appointmentFilesColumn13;
    private DataGridViewTextBoxColumn appointmentFilesColumn14;
    private DataGridViewTextBoxColumn appointmentFilesColumn15;
    private DataGridViewTextBoxColumn appointmentFilesColumn16;
    private DataGridViewTextBoxColumn appointmentFilesColumn17;
    private DataGridViewTextBoxColumn appointmentFilesColumn18;
    private DataGridViewTextBoxColumn appointmentFilesColumn19;
    private DataGridViewTextBoxColumn appointmentFilesColumn20;
    private Button buttonFilesRefresh;
    private TabPage tabPageHistory;
    private TabPage tabPageMeasurements;
    private Label labelHistory;
    private Button buttonHistoryFirst;
    private Button buttonHistoryPrevious;
    private Button buttonHistoryNext;
    private Button buttonHistoryLast;
    private CheckBox checkEnabledA;
    private CheckBox checkEnabledB;
    private DataGridView measurementsGrid;
    private Button buttonMeasurementsAdd;
    private Label labelMeasurements;
    private GroupBox groupBoxMeasurements;
    private ComboBox weightUnitComboBox;
    private TextBox heightTextBox;
    private Label labelMeasurement1;
    private TextBox textMeasurement2;
    private Label labelMeasurement2;
    private Label labelMeasurement3;
    private TextBox textMeasurement3;
    private Label labelMeasurement4;
    private TextBox weightTextBox;
    private Label labelMeasurement5;
    private TextBox textMeasurement5;
    private Label labelMeasurement6;
    private TextBox textMeasurement6;
    private Label labelMeasurement7;
    private TextBox textMeasurement7;
    private Label labelMeasurement8;
    private TextBox textMeasurement8;
    private DateTimePicker dateMeasurement;
    private GroupBox groupBoxMeasurementNotes;
    private TextBox textMeasurementNote1;
    private Label labelMeasurementNote1;
    private TextBox textMeasurementNote2;
    private Label labelMeasurementNote2;
    private TextBox textMeasurementNote3;
    private Label labelMeasurementNote3;
    private TextBox textMeasurementNote4;
    private Label labelMeasurementNote4;
    private GroupBox groupBoxMeasurementValues;
    private TextBox textMeasurementValue1;
    private Label labelMeasurementValue1;
    private TextBox textMeasurementValue2;
    private Label labelMeasurementValue2;
    private TextBox textMeasurementValue3;
    private Label labelMeasurementValue3;
    private TextBox textMeasurementValue4;
    private Label labelMeasurementValue4;
    private GroupBox groupBoxHistoryNotes;
    private RichTextBox richHistoryNotes1;
    private GroupBox groupBoxHistoryRemarks;
    private RichTextBox richHistoryRemarks;
    private ComboBox lengthUnitComboBox;
    private Label labelHistoryType;
    private Label labelHistoryDate;
    private GroupBox groupBoxHistoryDates;
    private DateTimePicker dateHistory;
    private Label labelHistoryField1;
    private TextBox textHistoryField1;
    private TextBox textHistoryField2;
    private TextBox textHistoryField3;
    private ComboBox ParameterComboOne;
    private Label labelHistoryField2;
    private Label labelHistoryField3;
    private TextBox textHistoryField4;
    private Label labelHistoryField4;
    private Label labelHistoryField5;
    private Label labelHistoryField6;
    private TextBox textHistoryField5;
    private Label labelHistoryField7;
    private TextBox textHistoryField6;
    private ComboBox comboHistoryField3;
    private Label labelHistoryField8;
    private Label labelHistoryField9;
    private TextBox textHistoryField7;
    private ComboBox comboHistoryField4;
    private TextBox textHistoryField8;
    private Label labelHistoryField10;
    private ComboBox comboHistoryField5;
    private Label labelHistoryField11;
    private ComboBox comboHistoryField6;
    private TextBox textHistoryField9;
    private Label labelHistoryField12;
    private Label labelHistoryField13;
    private Label labelHistoryField14;
    private ComboBox ParameterComboThree;
    private ComboBox comboHistoryField8;
    private Label labelHistoryField15;
    private ComboBox comboHistoryField9;
    private Label labelHistoryField16;
    private ComboBox ParameterComboTwo;
    private Button buttonHistoryAdd;
    private Button buttonHistoryEdit;
    private Button buttonHistoryDelete;
    private Button buttonHistorySave;
    private CheckBox checkHistoryA;
    private CheckBox checkHistoryB;
    private DataGridView historyGrid;
    private Button buttonHistoryRefresh;
    private GroupBox groupBoxHistoryDetails;
    private RichTextBox richHistoryDetails;
    private GroupBox groupBoxHistoryExtra;
    private RichTextBox richHistoryExtra;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn01;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn02;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn03;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn04;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn05;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn06;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn07;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn08;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn09;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn10;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn11;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn12;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn13;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn14;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn15;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn16;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn17;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn18;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn19;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn20;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn21;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn22;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn23;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn24;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn25;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn26;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn27;
    private DataGridViewTextBoxColumn subtreatmentDetailsColumn28;
    private CheckBox checkSubtreatmentA;
    private CheckBox checkSubtreatmentB;
    private Label labelSubtreatmentCount;
    private Label labelFilesCount;
    private Label labelSubtreatmentDate;
    private DateTimePicker dateSubtreatmentStart;
    private Label labelSubtreatmentEnd;
    private DateTimePicker dateSubtreatmentEnd;
    private Button buttonSubtreatmentNew;
    private Button buttonSubtreatmentEdit;
    private Button buttonSubtreatmentSave;
    private Button buttonSubtreatmentDelete;
    private Button buttonSubtreatmentRefresh;
    private TextBox bmiTextBox;
    private Label labelSubtreatmentSearch;
    private DataGridViewTextBoxColumn measurementsColumn01;
    private DataGridViewTextBoxColumn measurementsColumn02;
    private DataGridViewTextBoxColumn measurementsColumn03;
    private DataGridViewTextBoxColumn measurementsColumn04;
    private DataGridViewTextBoxColumn measurementsColumn05;
    private DataGridViewTextBoxColumn measurementsColumn06;
    private DataGridViewTextBoxColumn measurementsColumn07;
    private DataGridViewTextBoxColumn measurementsColumn08;
    private DataGridViewTextBoxColumn measurementsColumn09;
    private DataGridViewTextBoxColumn measurementsColumn10;
    private DataGridViewTextBoxColumn measurementsColumn11;
    private DataGridViewTextBoxColumn measurementsColumn12;
    private DataGridViewTextBoxColumn measurementsColumn13;
    private DataGridViewTextBoxColumn measurementsColumn14;
    private DataGridViewTextBoxColumn measurementsColumn15;
    private DataGridViewTextBoxColumn measurementsColumn16;
    private DataGridViewTextBoxColumn measurementsColumn17;
    private DataGridViewTextBoxColumn measurementsColumn18;
    private DataGridViewTextBoxColumn measurementsColumn19;
    private DataGridViewTextBoxColumn measurementsColumn20;
    private DataGridViewTextBoxColumn measurementsColumn21;
    private DataGridViewTextBoxColumn measurementsColumn22;
    private DataGridViewTextBoxColumn measurementsColumn23;
    private DataGridViewTextBoxColumn measurementsColumn24;
    private Button buttonClose;

    /// <summary>
    /// IsKnownKey checks against this list with List.Contains, which uses ordinal, case-sensitive
    /// string equality. For example, "alias" does not match "Alias".
    /// </summary>
    private List<string> knownKeys = new List<string>() { "Alias", "Ime i prezime" };
    private string defaultKey = ResourceStrings.Default_Key;
    #endregion

    #region Konstruktori

    /// <summary>
    /// Konstruktor 
    /// </summary>
    public AppointmentTreatmentForm() {
        // InitializeComponent must run first, because InitializeData sets properties on the grids
        // and themes the controls it creates. Reversing the two calls would throw on null
        // controls.
        InitializeComponent();
        InitializeData();
    }
    #endregion



    #region Properties

    /// <summary>
    /// Returns the lowercase currentSupervisor field, not the one behind GetSelectedSupervisor.
    /// </summary>
    public Supervisors GetSupervisor() {
        return currentSupervisor;
    }

    public void SetSupervisor(Supervisors supervisor) {
        currentSupervisor = supervisor;
    }


    public Clients GetClient() {
        return CurrentClient;
    }

    public void SetClient(Clients client) {
        CurrentClient = client;
    }


    /// <summary>
    /// Selektovani nadlezni
    /// </summary>
    public Supervisors GetSelectedSupervisor() {
        // Returns null until SetSelectedSupervisor has been called, because InitializeData never
        // creates this field.
        return CurrentSupervisor;
    }

    public void SetSelectedSupervisor(Supervisors supervisor) {
        CurrentSupervisor = supervisor;
    }


    public bool IsEditMode() {
        return isEditMode;
    }

    /// <summary>
    /// Also copies the value into isEditModeSaved, so both flags match after each call.
    /// </summary>
    public void SetEditMode(bool editMode) {
        isEditMode = editMode;
        isEditModeSaved = editMode;
    }


    public Treatment_of_appointment_history GetAppointmentHistory() {
        return currentAppointmentHistory;
    }

    public void SetAppointmentHistory(Treatment_of_appointment_history history) {
        currentAppointmentHistory = history;
    }


    /// <summary>
    /// Tretman terapije za manipulisanje
    /// </summary>
    public Treatments_of_appointment GetAppointmentTreatment() {
        return currentAppointmentTreatment;
    }

    public void SetAppointmentTreatment(Treatments_of_appointment appointmentTreatment) {
        currentAppointmentTreatment = appointmentTreatment;
        // Looks up the full Treatments record by the appointment treatment's Id_of_treatment and
        // replaces SecondaryTreatments. A null argument throws here, and nothing in this method
        // catches it. It depends on treatmentsBdl, which the constructor creates through
        // InitializeData.
        SecondaryTreatments = treatmentsBdl.Select(currentAppointmentTreatment.Id_of_treatment);
    }


    public Subtreatment_details GetSubtreatment() {
        return currentSubtreatment;
    }

    /// <summary>
    /// Replaces the record that CollectSubtreatmentData and ShowSubtreatmentData work on. Call it
    /// before either of them.
    /// </summary>
    public void SetSubtreatment(Subtreatment_details subtreatment) {
        currentSubtreatment = subtreatment;
    }


    /// <summary>
    /// Korisnik
    /// </summary>
    public Users GetUser() {
        return CurrentUser;
    }

    public void SetUser(Users user) {
        CurrentUser = user;
    }


    public bool IsActive() {
        return isActive;
    }

    /// <summary>
    /// A false value changes how SetControlsEnabled finishes: it restores the history and
    /// subtreatment controls after its sweep.
    /// </summary>
    public void SetActive(bool active) {
        isActive = active;
    }
    #endregion

    #region Metode
    
    /// <summary>
    /// Inicijalizacija forme
    /// </summary>
    private void InitializeData() {
        // Each field gets a fresh empty object, so later methods can read properties such as Id
        // without null checks. If one constructor throws, the catch shows the message and every
        // field after it stays null.
        try {
            CurrentClient = new Clients();
            subtreatmentBdl = new Subtreatment_detailsBDL();
            currentSubtreatment = new Subtreatment_details();
            isActive = true;
            currentAppointmentTreatment = new Treatments_of_appointment();
            currentTreatment = new Treatments();
            treatmentsBdl = new TreatmentsBDL();
            currentAppointmentHistory = new Treatment_of_appointment_history();
            appointmentHistoryBdl = new Treatment_of_appointment_historyBDL();
            PrimaryTreatments = new Treatments();
            appointmentTreatmentBdl = new Treatments_of_appointmentBDL();
            SecondaryTreatments = new Treatments();
            subtreatments = new List<Subtreatment_details>();
            treatmentGroupsBdl = new Treatment_groupsBDL();
            unitsOfMeasureBdl = new Units_of_measureBDL();
            clientsBdl = new ClientsBDL();
            ParametersManager = new ParametersBDL();
            attachedFilesBdl = new Attached_filesBDL();
            appointmentFiles = new List<Attached_files>();
            GeneralData = new Treatment_of_appointment_general_data();
            generalDataBdl = new Treatment_of_appointment_general_dataBDL();
            currentMeasurements = new Measurements();
            // With automatic columns off, the four grids show only the columns the designer
            // defined, not one column per property of the bound entities.
            treatmentsGrid.AutoGenerateColumns = false;
            appointmentFilesGrid.AutoGenerateColumns = false;
            measurementsGrid.AutoGenerateColumns = false;
            historyGrid.AutoGenerateColumns = false;
            measurementsFirst = new Measurements();
            InitialMeasurements = new Measurements();
            NewMeasurements = new Measurements();
            FinalMeasurements = new Measurements();
            measurementsBdl = new MeasurementsBDL();
            currentSupervisor = new Supervisors();
            supervisorsBdl = new SupervisorsBDL();
            userGroups = new List<User_groups>();
            treatmentDraft = new Treatments();
            subtreatmentDraft = new Subtreatment_details();
            subtreatmentFiles = new List<Attached_files>();
            ApplicationHelper.ApplyFormTheme(this);
        }
        catch (Exception ex) {
               // The message is the resource prefix followed by the exception text. The form still
               // opens with whatever fields were set before the failure.
               MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }


    /// <summary>
    /// Metoda koja omogucava kontrole istorije, merenja i podtretmana
    /// </summary>
    private void EnableControls() {

        // Enables the history, measurement and subtreatment controls regardless of the flag last
        // passed to SetControlsEnabled.
        checkHistoryA.Enabled = true;
        checkHistoryB.Enabled = true;
        checkEnabledB.Enabled = true;
        checkEnabledA.Enabled = true;
        historyGrid.Enabled = true;
        measurementsGrid.Enabled = true;
        buttonHistorySave.Enabled = true;
        buttonHistoryLast.Enabled = true;
        // Both the history save button and the last-record button are relabelled with the Cancel
        // resource text.
        buttonHistorySave.Text = ResourceStrings.Cancel;
        buttonHistoryLast.Text = ResourceStrings.Cancel;
        buttonHistoryDelete.Enabled = true;
        buttonHistoryNext.Enabled = true;
        buttonDetailRemove.Enabled = true;
        buttonSubtreatmentNew.Enabled = true;
        buttonSubtreatmentSave.Enabled = true;
        buttonSubtreatmentRefresh.Enabled = true;
        buttonSubtreatmentDelete.Enabled = true;
        buttonSubtreatmentEdit.Enabled = true;
        buttonClose.Enabled = true;
    }


    /// <summary>
    /// Metoda koja postavlja pocetno stanje kontrola detalja tretmana
    /// </summary>
    private void ResetDetailButtons() {

        // Relabels the edit button as Cancel. The surrounding group boxes stay enabled, while the
        // inputs and most action buttons are disabled. Disabling detailsGroupBox and stageGroupBox
        // also disables every control inside them.
        buttonEditTreatment.Text = ResourceStrings.Cancel;
        subtreatmentGroupBox.Enabled = true;
        groupBoxFiles.Enabled = true;
        treatmentGroupBox.Enabled = true;
        comboTreatmentGroup.Enabled = false;
        textStage2.Enabled = false;
        dateTreatment.Enabled = false;
        richDescription.Enabled = false;
        detailsGroupBox.Enabled = false;
        stageGroupBox.Enabled = false;
        appointmentFilesGrid.Enabled = true;
        buttonFileOpen.Enabled = false;
        buttonFileAdd.Enabled = false;
        buttonRemoveSubtreatment.Enabled = false;
        buttonDeleteTreatment.Enabled = false;
        buttonAddSubtreatment.Enabled = false;
    }


    /// <summary>
    /// Metoda za postavljanje svih kontrola (ne)operativnim
    /// </summary>
    /// <param name="enabledStatus">Oznaka da li je status operativan</param>
    private void SetControlsEnabled(bool enabledStatus) {

        try {

            // Visits only the form's direct children, the pages of any TabControl, and the
            // controls placed directly on those pages. Controls nested deeper, such as inside a
            // GroupBox, follow their container's Enabled state.
            for (int i = 0; i < Controls.Count; i++) {

                // A RichTextBox placed directly on the form enters this branch but matches neither
                // inner case, so it is left unchanged.
                if (Controls[i] is TabControl || Controls[i] is RichTextBox) {

                    if (Controls[i] is TabControl) {

                        Control tabControl = Controls[i];

                        for (int j = 0; j < tabControl.Controls.Count; j++) {

                            Control tabPages = tabControl.Controls[j];

                            // A TabControl's children are normally TabPages. Any other child is
                            // simply enabled or disabled as a whole.
                            if (tabPages is TabPage || tabPages is RichTextBox) {

                                for (int k = 0; k < tabPages.Controls.Count; k++) {

                                    Control singleControls = tabPages.Controls[k];

                                    // A RichTextBox directly on a tab page is made read-only
                                    // instead of disabled, so its text can still be selected and
                                    // scrolled. Its BackColor is reset to white so the background
                                    // stays white in both states.
                                    if (singleControls is RichTextBox) {

                                        ((RichTextBox)singleControls).ReadOnly = !enabledStatus ? true : false;
                                        ((RichTextBox)singleControls).BackColor = Color.White;
                                    }
                                    else {
                                        // Other controls on a page, including group boxes, are
                                        // switched as a whole, which also switches everything
                                        // inside them.
                                        singleControls.Enabled = enabledStatus;
                                    }
                                }
                            }
                            else {
                                tabPages.Enabled = enabledStatus;
                            }

                        }
                    }
                }
                else {
                    Controls[i].Enabled = enabledStatus;
                }
            }


            // This must come after the sweep, or the sweep would undo it. For example,
            // SetControlsEnabled(false) on an inactive form first disables everything and then
            // turns the history and subtreatment buttons back on.
            if (isInitializing || !isActive) {
                EnableControls();
                ResetDetailButtons();
            }
        }
        catch (Exception ex) {
            MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }


    /// <summary>
    /// Metoda koja ispituje da li se argument nalazi u kolekciji (niz stringova)
    /// </summary>
    /// <param name="groupName">Argument koji se ispituje</param>
    /// <returns>True ukoliko postoji, False ukoliko ne postoji</returns>
    private bool IsKnownKey(string groupName) {
        // A null argument yields false, because the list holds no null entries.
        bool result = false;

        if (knownKeys.Contains(groupName)) {
            result = true;
        }

        return result;
    }


    /// <summary>
    /// Metoda za popunjavanje izvodne kutije sa klijentima
    /// </summary>
    private void LoadClientsCombo() {
        try {

            // DisplayMember and ValueMember are set before DataSource, so the binding uses the
            // alias for display and the Id as the value as soon as the list arrives. Only
            // SqlException is caught here; any other exception reaches the caller.
            SourceComboBox.DisplayMember = ResourceStrings.Alias;
            SourceComboBox.ValueMember = ResourceStrings.Id;
            SourceComboBox.DataSource = clientsBdl.SelectAll();
        }
        catch (System.Data.SqlClient.SqlException ex) {
            MessageBox.Show(ex.Message);
        }
    }


    /// <summary>
    /// Metoda za popunjavanje izvodne kutije sa klijentima
    /// </summary>
    private void LoadClientsFilterCombo() {
        try {

            // This combo is built the same way as SourceComboBox, but shows the full-name
            // property. It runs its own SelectAll query.
            TargetComboBox.DisplayMember = ResourceStrings.Full_Name;
            TargetComboBox.ValueMember = ResourceStrings.Id;
            TargetComboBox.DataSource = clientsBdl.SelectAll();
        }
        catch (System.Data.SqlClient.SqlException ex) {
            MessageBox.Show(ex.Message);
        }
    }


    /// <summary>
    /// Metoda za popunjavanje izvodne kutije sa jedinicama merenja
    /// </summary>
    private void LoadUnitsOfMeasure() {

        try {

            // Display and value members are the unit's Name and Id properties, taken from resource
            // strings.
            comboUnit.DisplayMember = ResourceStrings.Name;
            comboUnit.ValueMember = ResourceStrings.Id;

            // This is a placeholder entry with Id 0 and an empty name. It lets the combo show "no
            // unit". CollectSubtreatmentData ignores Id 0, so choosing the placeholder keeps the
            // subtreatment's previous unit id.
            Units_of_measure unit_Of_Measure = new Units_of_measure();
            unit_Of_Measure.Name = string.Empty;
            unit_Of_Measure.Id = 0;

            // Uses a new Units_of_measureBDL instance rather than the unitsOfMeasureBdl field.
            List<Units_of_measure> unit_Of_Measure_List = new Units_of_measureBDL().SelectAll();

            // A null result becomes an empty list, so the combo still gets the placeholder entry
            // at index 0.
            if (unit_Of_Measure_List == null) {
                unit_Of_Measure_List = new List<Units_of_measure>();
            }

            unit_Of_Measure_List.Insert(0, unit_Of_Measure);


            comboUnit.DataSource = unit_Of_Measure_List;
        }
        catch (Exception ex) {
           MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }


    /// <summary>
    /// Metoda za ucitavanje prilozenih fajlova podtretmana
    /// </summary>
    private void LoadAppointmentFiles() {
        // Files are found by the subtreatment's Id together with the history table-name resource
        // string. Nothing here catches exceptions from the query.
        appointmentFiles = attachedFilesBdl.SelectAllBy(currentSubtreatment.Id, ResourceStrings.Treatment_of_appointment_history);

        if (appointmentFiles == null) {
            appointmentFiles = new List<Attached_files>();
        }
    }


    /// <summary>
    /// Metoda za ucitavanje prilozenih fajlova nacrta podtretmana
    /// </summary>
    private void LoadSubtreatmentFiles() {
        // Uses the same table-name key as LoadAppointmentFiles; only the Id comes from
        // subtreatmentDraft. A null result is normalized the same way.
        subtreatmentFiles = attachedFilesBdl.SelectAllBy(subtreatmentDraft.Id, ResourceStrings.Treatment_of_appointment_history);

        if (subtreatmentFiles == null) {
            subtreatmentFiles = new List<Attached_files>();
        }
    }


    /// <summary>
    /// Metoda za prikaz prilozenih fajlova
    /// </summary>
    private void RefreshFilesGrid() {
        if (appointmentFiles != null && appointmentFiles.Count > 0) {
            // Clearing the DataSource before assigning the list again forces the grid to rebind.
            // Reassigning the same List instance would not show added or removed items, because
            // List does not raise change notifications.
            appointmentFilesGrid.DataSource = null;
            appointmentFilesGrid.DataSource = appointmentFiles;
        }
        else {
            appointmentFilesGrid.DataSource = null;
        }

        // The label becomes the resource prefix followed by the count. For example, three files
        // give the prefix with "3" appended, and a null list appends "0".
        labelFilesCount.Text = ResourceStrings.Subtreatment_Attachments_Quantity;

        labelFilesCount.Text += appointmentFiles != null ? appointmentFiles.Count : 0;
    }


    /// <summary>
    /// Metoda za izbor klijenta u izvodnoj kutiji
    /// </summary>
    private void SelectClient() {
        try {
            // An Id of 0 is skipped, so the combo keeps its current selection. SelectedValue is
            // matched through the ValueMember, so LoadClientsCombo must have run first.
            if (CurrentClient.Id != 0) {
                SourceComboBox.SelectedValue = CurrentClient.Id;
            }
        }
        catch (System.Data.SqlClient.SqlException ex) {
            MessageBox.Show(ex.Message);
        }
    }


    /// <summary>
    /// Metoda za prikaz podataka klijenta
    /// </summary>
    private void ShowClientDetails() {
        if (CurrentClient != null) {
            // A DOB outside the picker's MinDate to MaxDate range throws, and nothing in this
            // method catches it.
            DobPicker.Value = CurrentClient.DOB;

            ClientIdBox.Text = CurrentClient.Id.ToString();

            // Shows the client's Id and identity number as plain text.
            IdentityNumberBox.Text = CurrentClient.Identity.ToString();
        }
    }


    /// <summary>
    /// Metoda za popunjavanje izvodne kutije sa grupama tretmana
    /// </summary>
    private void LoadTreatmentGroups() {

        try {
            comboTreatmentGroup.DisplayMember = ResourceStrings.Name;
            comboTreatmentGroup.ValueMember = ResourceStrings.Id;

            // Unlike the units combo, no placeholder is inserted, so the first group in the
            // returned list is selected by default.
            List<Treatment_groups> treatment_groups = new Treatment_groupsBDL().SelectAllForManagingTreatment();

            comboTreatmentGroup.DataSource = treatment_groups;

        }
        catch (Exception ex) {
            MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }


    /// <summary>
    /// Metoda za preuzimanje podataka podtretmana iz kontrola
    /// </summary>
    private void CollectSubtreatmentData() {
        currentSubtreatment.Description = richDescription.Text;
        // Empty text becomes 0. Any other text goes to Convert.ToDecimal with the current culture,
        // so "2.5" parses to 2.5 only where the decimal separator is a dot. Text that does not
        // parse throws FormatException, which is not caught here. IsDecimal can check the text
        // beforehand.
        currentSubtreatment.Quantity = textQuantity.Text != string.Empty ? Convert.ToDecimal(textQuantity.Text) : 0m;
        // The treatment, history and appointment foreign keys come from the current objects, so
        // those objects must be set before this method is called.
        currentSubtreatment.Id_of_treatment = currentTreatment.Id;

        Units_of_measure selectedUnit = comboUnit.SelectedItem as Units_of_measure;
        // The unit id is overwritten only when a real unit is selected. Neither the placeholder
        // (Id 0) nor an empty selection replaces the stored value.
        if (selectedUnit != null && selectedUnit.Id != 0) {
            currentSubtreatment.Id_of_unit_of_measure = selectedUnit.Id;
        }

        // Stores the selected item's string form, or null when nothing is selected.
        // ShowSubtreatmentData matches this value back against the combo's items.
        currentSubtreatment.Form = comboForm.SelectedItem != null ? comboForm.SelectedItem.ToString() : null;
        // Each stage radio button is stored as an integer flag, 1 when checked and 0 otherwise.
        currentSubtreatment.Is_aborting = radioAborting.Checked ? 1 : 0;
        currentSubtreatment.Is_beginning = radioBeginning.Checked ? 1 : 0;
        currentSubtreatment.Is_completion = radioCompletion.Checked ? 1 : 0;
        currentSubtreatment.Is_continuation = radioContinuation.Checked ? 1 : 0;
        currentSubtreatment.Remarks = richRemarks.Text;
        currentSubtreatment.Id_of_treatment_of_appointment_history = currentAppointmentHistory.Id;
        currentSubtreatment.Id_of_treatment_of_appointment = currentAppointmentTreatment.Id;
        // An unchecked picker is stored as DateTime.MinValue, which ShowSubtreatmentData reads
        // back as "no date". Taking .Date drops the time of day.
        currentSubtreatment.Date = dateTreatment.Checked ? dateTreatment.Value.Date : DateTime.MinValue;
    }


    /// <summary>
    /// Metoda za prikaz podataka podtretmana u kontrolama
    /// </summary>
    private void ShowSubtreatmentData() {
        try {
            // The treatment group comes from currentTreatment, not from the subtreatment record.
            comboTreatmentGroup.SelectedValue = currentTreatment.Id_of_treatment_group;
            richDescription.Text = currentSubtreatment.Description;
            richRemarks.Text = currentSubtreatment.Remarks;

            // A quantity of 0 is shown as an empty box. This mirrors CollectSubtreatmentData,
            // which turns an empty box into 0, so the round trip keeps both values the same.
            if (currentSubtreatment.Quantity != 0) {
                textQuantity.Text = currentSubtreatment.Quantity.ToString();
            }
            else {
                textQuantity.Text = string.Empty;
            }

            comboUnit.SelectedValue = currentSubtreatment.Id_of_unit_of_measure;
            // SelectedItem is matched against the combo's items by equality, so a stored Form that
            // is not in the list leaves no item selected.
            comboForm.SelectedItem = currentSubtreatment.Form;
            radioAborting.Checked = currentSubtreatment.Is_aborting == 1;
            radioBeginning.Checked = currentSubtreatment.Is_beginning == 1;
            radioCompletion.Checked = currentSubtreatment.Is_completion == 1;
            radioContinuation.Checked = currentSubtreatment.Is_continuation == 1;

            // DateTime.MinValue marks "no date": the checkbox is cleared and today's date is
            // shown. A real date checks the box and displays the stored value.
            if (currentSubtreatment.Date != DateTime.MinValue) {
                dateTreatment.Checked = true;
                dateTreatment.Value = currentSubtreatment.Date;
            }
            else {
                dateTreatment.Checked = false;
                dateTreatment.Value = DateTime.Now.Date;
            }
        }
        catch (Exception ex) {
            MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }


    /// <summary>
    /// Metoda koja proverava da li je tekst decimalni broj
    /// </summary>
    private bool IsDecimal(string value) {
        bool result = false;

        try {
            decimal parsed;
            // TryParse returns false, without throwing, for null, empty or non-numeric text, and
            // it uses the current culture. For example, "12,5" is accepted only where a comma is
            // the decimal separator.
            result = decimal.TryParse(value, out parsed);
        }
        catch (Exception ex) {
            MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return result;
    }


    /// <summary>
    /// Metoda za preuzimanje izabrane grupe tretmana
    /// </summary>
    private void ReadSelectedTreatmentGroup() {
        try {
            // The cast unboxes SelectedValue as an int. When nothing is selected, SelectedValue is
            // null and the cast throws. The catch then shows the message, and
            // selectedTreatmentGroupId keeps its previous value.
            selectedTreatmentGroupId = (int)comboTreatmentGroup.SelectedValue;
        }
        catch (Exception ex) {
            MessageBox.Show(ResourceStrings.ExceptionMessage + ex.Message, ResourceStrings.ExceptionMessageCapture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    #endregion
}
