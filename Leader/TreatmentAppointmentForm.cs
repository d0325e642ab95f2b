/*
 * Edits one appointment and its list of treatment rows. The caller sets the user, client,
 * appointment, row and supervisors through the setters before showing the form. OnFormLoad then
 * checks group rights, fills the combo boxes, and either prepares an empty row (adding mode) or
 * shows the given row and the grid. Most actions share the current row state held in
 * treatmentOfAppointment, selectedTreatment, appointmentHistory, therapist and resource, which
 * LoadSelectedGridRow refreshes from the selected grid line. Saving writes the appointment first
 * and then the row, which copies the appointment Id. Deleting first gathers dependent records
 * through HasDependentData so DeleteDependentData can remove them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessEntities;
using BLL.BDL;

/// <summary>
/// Представляет класс формы назначения процедур посещения.
/// </summary>
public sealed class TreatmentAppointmentForm : Form
{
    #region Члены класса
    /// <summary>
    /// Представляет поле, хранящее выбранную процедуру.
    /// </summary>
    private Treatments selectedTreatment;

    /// <summary>
    /// Представляет поле, хранящее экземпляр класса бизнес-логики процедур.
    /// </summary>
    private TreatmentsBDL treatmentsLogic;

    /// <summary>
    /// Представляет поле, хранящее выбранного сотрудника (выполняющего процедуру).
    /// </summary>
    private Supervisors therapist;

    /// <summary>
    /// Представляет поле, хранящее выбранный ресурс (помещение, где выполняется процедура).
    /// </summary>
    private Supervisors resource;

    /// <summary>
    /// Представляет поле, хранящее сотрудника выбранной в таблице процедуры посещения.
    /// </summary>
    private Supervisors originalTherapist;

    /// <summary>
    /// Представляет поле, хранящее ресурс выбранной в таблице процедуры посещения.
    /// </summary>
    private Supervisors originalResource;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику сотрудников (выполняющих процедуры).
    /// </summary>
    private SupervisorsBDL supervisorsLogic;

    /// <summary>
    /// Представляет поле, хранящее выбранного клиента (пользователя, получающего процедуру).
    /// </summary>
    private Clients client;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику клиентов (пользователей, получающих процедуру).
    /// </summary>
    private ClientsBDL clientsLogic;

    /// <summary>
    /// Представляет поле, хранящее выбранный тип платежа.
    /// </summary>
    private Types_of_payment paymentType;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику типов платежей.
    /// </summary>
    private Types_of_paymentBDL paymentTypesLogic;

    /// <summary>
    /// Представляет поле, хранящее выбранную единицу измерения.
    /// </summary>
    private Units_of_measure unitOfMeasure;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику единиц измерения.
    /// </summary>
    private Units_of_measureBDL unitsOfMeasureLogic;

    /// <summary>
    /// Представляет поле, хранящее состояние завершения загрузки данных формы.
    /// </summary>
    private bool formLoaded;

    /// <summary>
    /// Представляет поле, хранящее режим добавления новой процедуры посещения.
    /// </summary>
    private bool addingMode;

    /// <summary>
    /// Представляет поле, хранящее ID выбранного посещения.
    /// </summary>
    private int appointmentId;

    /// <summary>
    /// Представляет поле, хранящее ID выбранной процедуры.
    /// </summary>
    private int treatmentId;

    /// <summary>
    /// Представляет поле, хранящее выбранную процедуру посещения.
    /// </summary>
    private Treatments_of_appointment treatmentOfAppointment;

    /// <summary>
    /// Представляет поле, хранящее историю выполнения процедур посещения.
    /// </summary>
    private Treatment_of_appointment_history appointmentHistory;

    /// <summary>
    /// Представляет поле, хранящее выбранное посещение.
    /// </summary>
    private Appointments appointment;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику процедур посещений.
    /// </summary>
    private Treatments_of_appointmentBDL treatmentsOfAppointmentLogic;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику истории выполнения процедур посещений.
    /// </summary>
    private Treatment_of_appointment_historyBDL historyLogic;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику посещений.
    /// </summary>
    private AppointmentsBDL appointmentsLogic;

    /// <summary>
    /// Представляет поле, хранящее процедуры посещения.
    /// </summary>
    private List<Treatments_of_appointment> treatmentsOfAppointment;

    /// <summary>
    /// Представляет поле, хранящее группы текущего пользователя.
    /// </summary>
    private List<User_groups> userGroups;

    /// <summary>
    /// Представляет поле, хранящее текущего пользователя.
    /// </summary>
    private Users currentUser;

    /// <summary>
    /// Представляет поле, хранящее коллекцию групп пользователей, которые могут работать с формой.
    /// </summary>
    private List<User_groups> allowedGroups;

    /// <summary>
    /// Представляет поле, хранящее выбранный цвет.
    /// </summary>
    private Color selectedColor;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику параметров.
    /// </summary>
    private ParametersBDL parametersLogic;

    /// <summary>
    /// Представляет флаг, показывающий, выбрана ли другая процедура посещения.
    /// </summary>
    private Boolean otherTreatmentSelected;

    /// <summary>
    /// Представляет поле, хранящее сумму всех цен процедур.
    /// </summary>
    private decimal priceSum;

    /// <summary>
    /// Представляет поле, хранящее сумму всех долгов процедур.
    /// </summary>
    private decimal debtSum;

    /// <summary>
    /// Представляет поле, хранящее состояние отметки "Начато" у посещения.
    /// </summary>
    private bool anyStarted;

    /// <summary>
    /// Представляет поле, хранящее состояние отметки "Закончено" у посещения.
    /// </summary>
    private bool allFinished = true;

    /// <summary>
    /// Представляет поле, хранящее состояние отметки "Выполнено" у посещения.
    /// </summary>
    private bool allAccomplished = true;

    /// <summary>
    /// Представляет поле, хранящее ID истории выполнения выбранной в таблице процедуры.
    /// </summary>
    private int historyId;

    /// <summary>
    /// Представляет поле, хранящее количество процедур посещения, имеющих историю выполнения.
    /// </summary>
    private int visitedCount;

    /// <summary>
    /// Представляет поле, хранящее количество процедур посещения без истории выполнения.
    /// </summary>
    private int reservedCount;

    /// <summary>
    /// Представляет поле, хранящее признак того, что данные уже сохранены (сохранение недоступно).
    /// </summary>
    private bool dataSaved;

    /// <summary>
    /// Представляет поле, хранящее идентификаторы процедур посещения, учтённые при подсчёте сумм.
    /// </summary>
    private List<int> countedTreatmentIds = new List<int>();

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику подпроцедур.
    /// </summary>
    private Subtreatment_detailsBDL subtreatmentDetailsLogic;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику общих данных процедур посещения.
    /// </summary>
    private Treatment_of_appointment_general_dataBDL generalDataLogic;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику данных замеров.
    /// </summary>
    private MeasurementsBDL measurementsLogic;

    /// <summary>
    /// Представляет поле, хранящее посещенные процедуры посещения.
    /// </summary>
    private List<Treatment_of_appointment_history> visitedHistory;

    /// <summary>
    /// Представляет поле, хранящее зарезервированные процедуры посещения.
    /// </summary>
    private List<Treatment_of_appointment_history> reservedHistory;

    /// <summary>
    /// Представляет поле, хранящее подпроцедуры процедур посещения.
    /// </summary>
    private List<Subtreatment_details> subtreatmentDetails;

    /// <summary>
    /// Представляет поле, хранящее общие данные процедур посещения.
    /// </summary>
    private Treatment_of_appointment_general_data generalData;

    /// <summary>
    /// Представляет поле, хранящее данные замеров.
    /// </summary>
    private Measurements measurement;

    /// <summary>
    /// Представляет поле, хранящее бизнес-логику прикрепленных файлов.
    /// </summary>
    private Attached_filesBDL attachedFilesLogic;

    /// <summary>
    /// Представляет поле, хранящее прикрепленные файлы.
    /// </summary>
    private List<Attached_files> attachedFiles;

    /// <summary>
    /// Представляет поле, хранящее сотрудника, переданного форме.
    /// </summary>
    private Supervisors supervisor;

    /// <summary>
    /// Представляет поле, хранящее контейнер компонентов формы.
    /// </summary>
    private IContainer components;

    private Label clientLabel;
    private ComboBox clientComboBox;
    private ComboBox therapistComboBox;
    private Label therapistLabel;
    private ComboBox secondClientComboBox;
    private Label secondClientLabel;
    private DateTimePicker dateFromPicker;
    private CheckBox appointmentStartedCheckBox;
    private CheckBox appointmentFinishedCheckBox;
    private CheckBox appointmentAccomplishedCheckBox;
    private Button closeButton;
    private Button deleteButton;
    private Label treatmentNameLabel;
    private TextBox treatmentNameTextBox;
    private DateTimePicker dateToPicker;
    private TextBox timeToTextBox;
    private TextBox timeFromTextBox;
    private Label timeFromLabel;
    private Label timeToLabel;
    /// <summary>
    /// Starts ticked from InitializeComponent. ClearTreatmentFields unticks it, and
    /// LoadTreatmentsOfAppointment ticks it again when the appointment has no rows. This matches
    /// the ValidateInput rule that the first row of an appointment must be main.
    /// </summary>
    private CheckBox mainTreatmentCheckBox;
    private DateTimePicker paymentDeadlinePicker;
    private Label paymentDeadlineLabel;
    /// <summary>
    /// Rows come from treatmentsOfAppointment with AutoGenerateColumns off, so only the columns
    /// declared below appear. The grid is read-only with full-row selection, and several methods
    /// read the hidden id, supervisor, resource and history cells of the selected line by column
    /// name.
    /// </summary>
    private DataGridView treatmentsGrid;
    private Label dateFromLabel;
    private Label dateToLabel;
    private Button paymentButton;
    private GroupBox appointmentStatusGroupBox;
    private TextBox debtSumTextBox;
    private Label debtSumLabel;
    private TextBox priceSumTextBox;
    private Label priceSumLabel;
    private GroupBox treatmentGroupBox;
    private GroupBox clientGroupBox;
    private GroupBox treatmentsGroupBox;
    private TextBox debtTextBox;
    private TextBox priceTextBox;
    private CheckBox startedCheckBox;
    private CheckBox finishedCheckBox;
    /// <summary>
    /// Holds the remaining count as it was when the current row was first shown. OnIncrementClick
    /// uses it as the upper limit, and ShowTreatmentData refreshes it only on first load or after
    /// another grid row is picked.
    /// </summary>
    private TextBox remainTextBox;
    private Label remainLabel;
    private TextBox quantityTextBox;
    private Label quantityLabel;
    private TextBox notesTextBox;
    private Label notesLabel;
    private Button checkInButton;
    private Button checkOutButton;
    private Button saveButton;
    private Label unitLabel;
    private TextBox unitTextBox;
    private CheckBox hasCheckinCheckoutCheckBox;
    private Label statusInfoLabel;
    private TextBox commentTextBox;
    private Label commentLabel;
    private Button colorButton;
    private ColorDialog colorDialog;
    private Button editTreatmentButton;
    private Button treatmentDetailsButton;
    private CheckBox countDownOnCheckoutCheckBox;
    private Button addTreatmentButton;
    private Label dobLabel;
    private Label clientIdLabel;
    private TextBox clientIdTextBox;
    private DateTimePicker dobPicker;
    private PictureBox colorPictureBox;
    private Label counterLabel;
    private Button decrementButton;
    private Button incrementButton;
    /// <summary>
    /// Working remaining count, changed by the increment and decrement buttons or set from the
    /// check-in dialog. ReadTreatmentFields converts it with Convert.ToInt32 into
    /// Remain_of_treatments, so its text must hold a whole number when saving.
    /// </summary>
    private TextBox counterTextBox;
    private Label debtLabel;
    private Label priceLabel;
    private CheckBox hasCountdownCheckBox;
    private CheckBox moreCheckinsCheckBox;
    private Button selectTreatmentButton;
    private TextBox identityNumberTextBox;
    private Label identityNumberLabel;
    private Button paymentsReportButton;
    private Button allPaymentsReportButton;
    private Button invoiceReportButton;
    private GroupBox historyGroupBox;
    private TextBox historyTimeToTextBox;
    private Label historyTimeToLabel;
    private Label historyTimeFromLabel;
    private Label historyDateLabel;
    private DateTimePicker historyDatePicker;
    private TextBox historyTimeFromTextBox;
    private GroupBox periodGroupBox;
    private Label resourceLabel;
    private ComboBox resourceComboBox;
    private Button transferButton;
    private Label countLabel;
    private DataGridViewTextBoxColumn treatmentColumn;
    private DataGridViewCheckBoxColumn mainTreatmentColumn;
    private DataGridViewTextBoxColumn supervisorColumn;
    private DataGridViewTextBoxColumn resourceColumn;
    private DataGridViewCheckBoxColumn column5;
    private DataGridViewTextBoxColumn column6;
    private DataGridViewTextBoxColumn column7;
    private DataGridViewTextBoxColumn column8;
    private DataGridViewTextBoxColumn column9;
    private DataGridViewTextBoxColumn column10;
    private DataGridViewTextBoxColumn column11;
    private DataGridViewTextBoxColumn column12;
    private DataGridViewTextBoxColumn column13;
    private DataGridViewTextBoxColumn column14;
    private DataGridViewTextBoxColumn column15;
    private DataGridViewTextBoxColumn column16;
    private DataGridViewTextBoxColumn priceColumn;
    private DataGridViewTextBoxColumn debtColumn;
    private DataGridViewTextBoxColumn paymentDeadlineColumn;
    private DataGridViewTextBoxColumn column20;
    private DataGridViewTextBoxColumn column21;
    private DataGridViewCheckBoxColumn startedColumn;
    private DataGridViewCheckBoxColumn finishedColumn;
    private DataGridViewTextBoxColumn column24;
    /// <summary>
    /// Hidden column. LoadSelectedGridRow finds its cell by the same resource string used for its
    /// Name to get the supervisor Id of the line, where 0 stands for no supervisor.
    /// </summary>
    private DataGridViewTextBoxColumn supervisorIdColumn;
    /// <summary>
    /// Hidden column holding the resource Id of the line. LoadSelectedGridRow reads it the same way
    /// as the supervisor Id, and 0 gives an empty resource.
    /// </summary>
    private DataGridViewTextBoxColumn resourceIdColumn;
    private DataGridViewTextBoxColumn column27;
    private DataGridViewTextBoxColumn column28;
    private DataGridViewTextBoxColumn column29;
    /// <summary>
    /// Hidden column named "id" that carries the row Id. LoadSelectedGridRow and
    /// SelectCurrentGridRow read it with Convert.ToInt32.
    /// </summary>
    private DataGridViewTextBoxColumn idColumn;
    /// <summary>
    /// Hidden column carrying the history Id of the line, which is 0 when the line has no history.
    /// SelectCurrentGridRow matches it together with the id column, and LoadSelectedHistory uses it
    /// to load or reset appointmentHistory.
    /// </summary>
    private DataGridViewTextBoxColumn historyIdColumn;
    #endregion

    #region Конструкторы
    /// <summary>
    /// Представляет конструктор класса, который инициализирует компоненты формы.
    /// </summary>
    public TreatmentAppointmentForm()
    {
        // InitializeComponent must run first, because InitializeDefaults sets
        // treatmentsGrid.AutoGenerateColumns and themes the controls it creates. The
        // business-logic objects built by InitializeDefaults are needed by SetAppointmentId and
        // SetTreatmentId, so those setters only work once the constructor has finished.
        InitializeComponent();
        InitializeDefaults();
    }

    #endregion

    #region Открытые методы
    /// <summary>
    /// Возвращает сотрудника, переданного форме.
    /// </summary>
    /// <returns>Сотрудник.</returns>
    public Supervisors GetSupervisor()
    {
        return supervisor;
    }

    /// <summary>
    /// Устанавливает сотрудника, переданного форме.
    /// </summary>
    /// <param name="e">Устанавливаемый сотрудник.</param>
    public void SetSupervisor(Supervisors e)
    {
        // This supervisor is passed on unchanged to AppointmentTreatmentForm through SetSupervisor
        // and to AppointmentCheckInForm through SetResourceSupervisor.
        supervisor = e;
    }

    /// <summary>
    /// Возвращает признак того, что данные уже сохранены.
    /// </summary>
    /// <returns>Признак сохранённых данных.</returns>
    public bool IsDataSaved()
    {
        return dataSaved;
    }

    /// <summary>
    /// Устанавливает признак того, что данные уже сохранены.
    /// </summary>
    /// <param name="e">Устанавливаемый признак.</param>
    public void SetDataSaved(bool e)
    {
        // The flag is read only as the last step of LoadForm, where a true value disables
        // saveButton regardless of what ApplyPermissions set.
        dataSaved = e;
    }

    /// <summary>
    /// Возвращает текущего пользователя.
    /// </summary>
    /// <returns>Текущий пользователь.</returns>
    public Users GetUser()
    {
        return currentUser;
    }

    /// <summary>
    /// Устанавливает текущего пользователя.
    /// </summary>
    /// <param name="e">Устанавливаемый пользователь.</param>
    public void SetUser(Users e)
    {
        // Every access check in the form uses this user: the group test in LoadForm,
        // ApplyPermissions and the supervisor category checks. It therefore has to be set before
        // the form is shown; until then it is the empty Users object from InitializeDefaults.
        currentUser = e;
    }

    /// <summary>
    /// Возвращает выбранного клиента.
    /// </summary>
    /// <returns>Выбранный клиент.</returns>
    public Clients GetClient()
    {
        return client;
    }

    /// <summary>
    /// Устанавливает выбранного клиента.
    /// </summary>
    /// <param name="e">Устанавливаемый клиент.</param>
    public void SetClient(Clients e)
    {
        // When its Id is not 0, the client set here is selected in both client combo boxes during
        // LoadForm. ReadAppointmentFields writes its Id into the appointment.
        client = e;
    }

    /// <summary>
    /// Возвращает выбранного сотрудника (выполняющего процедуру).
    /// </summary>
    /// <returns>Выбранный сотрудник (выполняющий процедуру).</returns>
    public Supervisors GetTherapist()
    {
        return therapist;
    }

    /// <summary>
    /// Устанавливает выбранного сотрудника (выполняющего процедуру).
    /// </summary>
    /// <param name="e">Устанавливаемый сотрудник (выполняющий процедуру).</param>
    public void SetTherapist(Supervisors e)
    {
        // In edit mode this therapist is selected in therapistComboBox during loading. After
        // loading, picking a grid row or a combo item replaces this reference.
        therapist = e;
    }

    /// <summary>
    /// Возвращает выбранный ресурс (помещение, где выполняется процедура).
    /// </summary>
    /// <returns>Выбранный ресурс.</returns>
    public Supervisors GetResource()
    {
        return resource;
    }

    /// <summary>
    /// Устанавливает выбранный ресурс (помещение, где выполняется процедура).
    /// </summary>
    /// <param name="e">Устанавливаемый ресурс.</param>
    public void SetResource(Supervisors e)
    {
        resource = e;
    }

    /// <summary>
    /// Возвращает режим добавления новой процедуры посещения.
    /// </summary>
    /// <returns>Режим добавления.</returns>
    public bool IsAddingMode()
    {
        return addingMode;
    }

    /// <summary>
    /// Устанавливает режим добавления новой процедуры посещения.
    /// </summary>
    /// <param name="e">Устанавливаемый режим добавления.</param>
    public void SetAddingMode(bool e)
    {
        // Decides the load path. When true, LoadForm prepares an empty row and a default payment
        // deadline; when false, it shows the row given through SetTreatmentOfAppointment. Save,
        // delete and add switch the mode themselves later.
        addingMode = e;
    }

    /// <summary>
    /// Возвращает ID выбранного посещения.
    /// </summary>
    /// <returns>ID выбранного посещения.</returns>
    public int GetAppointmentId()
    {
        return appointmentId;
    }

    /// <summary>
    /// Устанавливает ID выбранного посещения и загружает посещение.
    /// </summary>
    /// <param name="e">Устанавливаемый ID выбранного посещения.</param>
    public void SetAppointmentId(int e)
    {
        appointmentId = e;
        // Loads the appointment at once through appointmentsLogic, so LoadForm already has the
        // full object for the grid query on appointment.Id and for ShowAppointmentStatus.
        appointment = appointmentsLogic.Select(appointmentId);
    }

    /// <summary>
    /// Возвращает ID выбранной процедуры.
    /// </summary>
    /// <returns>ID выбранной процедуры.</returns>
    public int GetTreatmentId()
    {
        return treatmentId;
    }

    /// <summary>
    /// Устанавливает ID выбранной процедуры и загружает процедуру.
    /// </summary>
    /// <param name="e">Устанавливаемый ID выбранной процедуры.</param>
    public void SetTreatmentId(int e)
    {
        treatmentId = e;
        // Loads the catalogue treatment at once. unitOfMeasure is left as it is, since only
        // SelectTreatment reloads it.
        selectedTreatment = treatmentsLogic.Select(treatmentId);
    }

    /// <summary>
    /// Возвращает выбранную процедуру посещения.
    /// </summary>
    /// <returns>Выбранная процедура посещения.</returns>
    public Treatments_of_appointment GetTreatmentOfAppointment()
    {
        return treatmentOfAppointment;
    }

    /// <summary>
    /// Устанавливает выбранную процедуру посещения.
    /// </summary>
    /// <param name="e">Устанавливаемая процедура посещения.</param>
    public void SetTreatmentOfAppointment(Treatments_of_appointment e)
    {
        // In edit mode this row supplies the dates, times, price, debt and counts that
        // ShowTreatmentData shows. Its Id, together with the history Id, picks the grid line in
        // SelectCurrentGridRow.
        treatmentOfAppointment = e;
    }

    /// <summary>
    /// Возвращает историю выполнения процедур посещения.
    /// </summary>
    /// <returns>История выполнения процедур посещения.</returns>
    public Treatment_of_appointment_history GetAppointmentHistory()
    {
        return appointmentHistory;
    }

    /// <summary>
    /// Устанавливает историю выполнения процедур посещения.
    /// </summary>
    /// <param name="e">Устанавливаемая история выполнения процедур.</param>
    public void SetAppointmentHistory(Treatment_of_appointment_history e)
    {
        // The history Id given here takes part in the grid line match and in every dependent-data
        // query of LoadDependentData. An object whose Id is 0 means no history.
        appointmentHistory = e;
    }
    #endregion

    #region Закрытые методы
    /// <summary>
    /// Инициализирует поля формы значениями по умолчанию.
    /// </summary>
    private void InitializeDefaults()
    {
        // Every entity field starts as an empty object rather than null. Methods such as
        // HasTimetable and UpdateCheckInOutButtons can therefore read Id and flag properties
        // before anything has been loaded.
        selectedTreatment = new Treatments();
        treatmentsLogic = new TreatmentsBDL();
        therapist = new Supervisors();
        resource = new Supervisors();
        originalTherapist = new Supervisors();
        originalResource = new Supervisors();
        supervisorsLogic = new SupervisorsBDL();
        client = new Clients();
        clientsLogic = new ClientsBDL();
        treatmentOfAppointment = new Treatments_of_appointment();
        treatmentsOfAppointmentLogic = new Treatments_of_appointmentBDL();
        appointmentHistory = new Treatment_of_appointment_history();
        historyLogic = new Treatment_of_appointment_historyBDL();
        appointment = new Appointments();
        appointmentsLogic = new AppointmentsBDL();
        paymentType = new Types_of_payment();
        paymentTypesLogic = new Types_of_paymentBDL();
        unitOfMeasure = new Units_of_measure();
        unitsOfMeasureLogic = new Units_of_measureBDL();
        // Stays false until LoadForm has finished. The combo box change handlers check it and
        // ignore the SelectedIndexChanged events raised while the lists are filled and selected.
        formLoaded = false;
        // default(Color) is Color.Empty, which ReadAppointmentFields stores as an empty color name
        // until a color is picked.
        selectedColor = default(Color);
        treatmentsOfAppointment = new List<Treatments_of_appointment>();
        userGroups = new List<User_groups>();
        parametersLogic = new ParametersBDL();
        visitedHistory = new List<Treatment_of_appointment_history>();
        reservedHistory = new List<Treatment_of_appointment_history>();
        subtreatmentDetailsLogic = new Subtreatment_detailsBDL();
        subtreatmentDetails = new List<Subtreatment_details>();
        generalDataLogic = new Treatment_of_appointment_general_dataBDL();
        measurementsLogic = new MeasurementsBDL();
        generalData = new Treatment_of_appointment_general_data();
        measurement = new Measurements();
        attachedFilesLogic = new Attached_filesBDL();
        attachedFiles = new List<Attached_files>();
        // With generation off, only the declared columns appear, and their DataPropertyName values
        // bind them to properties of Treatments_of_appointment.
        treatmentsGrid.AutoGenerateColumns = false;
        ApplicationHelper.ApplyFormTheme(this);
        currentUser = new Users();
    }

    /// <summary>
    /// Выбирает процедуру в форме процедур и загружает её единицу измерения.
    /// </summary>
    private void SelectTreatment()
    {
        try
        {
            // Opens the catalogue in reception mode as a modal dialog. On any result other than
            // OK, the current selectedTreatment and unitOfMeasure are kept.
            TreatmentsForm fr = new TreatmentsForm();
            fr.SetCurrentUser(currentUser);
            fr.SetReceptionMode(true);
            fr.ShowDialog();
            if (fr.DialogResult == DialogResult.OK)
            {
                selectedTreatment = fr.GetCurrentTreatment();
                // The unit is looked up by the Id stored on the catalogue treatment.
                // ShowTreatmentData shows the text "Процедура" when this lookup returns null.
                unitOfMeasure = unitsOfMeasureLogic.Select(selectedTreatment.Id_of_unit_of_measure);
            }
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Отображает заметку, цвет, цену, долг и состояния отметок у посещения.
    /// </summary>
    private void ShowAppointmentStatus()
    {
        if (appointment != null)
        {
            commentTextBox.Text = appointment.Comment;
            // Color.FromName turns the stored name back into a Color for the preview box.
            colorPictureBox.BackColor = Color.FromName(appointment.Grid_row_color);
            // The sums come from the stored appointment here. In edit mode LoadForm later
            // overwrites these boxes and check boxes through LoadTreatmentsOfAppointment with
            // totals computed from the rows, so only the comment and color remain from this call.
            priceSumTextBox.Text = appointment.Price_sum.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
            debtSumTextBox.Text = appointment.Debt_sum.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
            // Flags are stored as integers, and only the value 1 counts as ticked.
            appointmentStartedCheckBox.Checked = appointment.Started == 1 ? true : false;
            appointmentFinishedCheckBox.Checked = appointment.Finished == 1 ? true : false;
            appointmentAccomplishedCheckBox.Checked = appointment.Accomplished == 1 ? true : false;
        }
    }

    /// <summary>
    /// Задает состояния кнопок "Заход" и "Выход" в зависимости от свойств процедуры.
    /// </summary>
    private void UpdateCheckInOutButtons()
    {
        // Only the catalogue flag is checked, not permissions or whether the row is saved. In
        // ChangeTreatment, UpdateButtonsForNewTreatment runs after this and turns the buttons off
        // again for an unsaved row.
        if (selectedTreatment.Has_checkin_checkout == 1)
        {
            checkInButton.Enabled = true;
            checkOutButton.Enabled = true;
        }
        else
        {
            checkInButton.Enabled = false;
            checkOutButton.Enabled = false;
        }
    }

    /// <summary>
    /// Отображает поля истории выполнения процедур посещения.
    /// </summary>
    private void ShowHistoryFields()
    {
        if (appointmentHistory != null)
        {
            // DateTime.MinValue marks a history without a date, and null marks an unset time;
            // these are shown as today and as empty text.
            historyDatePicker.Value = appointmentHistory.Date != DateTime.MinValue ? appointmentHistory.Date : DateTime.Now;
            historyTimeFromTextBox.Text = appointmentHistory.Time_from != null ? appointmentHistory.Time_from : string.Empty;
            historyTimeToTextBox.Text = appointmentHistory.Time_to != null ? appointmentHistory.Time_to : string.Empty;
        }
        else
        {
            historyDatePicker.Value = DateTime.Now;
            historyTimeFromTextBox.Text = string.Empty;
            historyTimeToTextBox.Text = string.Empty;
        }
    }

    /// <summary>
    /// Отображает данные выбранной процедуры.
    /// </summary>
    private void ShowTreatmentData()
    {
        if (addingMode)
        {
            // A new row is filled from the catalogue treatment: quantity, remaining count and
            // counter all start at the catalogue Quantity, and debt starts equal to the price.
            // Example: Quantity 10 and Price 500 show 10 in the three count boxes and 500 as both
            // price and debt. With no treatment picked (Id 0), the fields stay as
            // ClearTreatmentFields left them.
            if (selectedTreatment.Id != 0)
            {
                treatmentNameTextBox.Text = selectedTreatment.Name;
                hasCheckinCheckoutCheckBox.Checked = selectedTreatment.Has_checkin_checkout == 1;
                hasCountdownCheckBox.Checked = selectedTreatment.Has_countdown == 1;
                countDownOnCheckoutCheckBox.Checked = selectedTreatment.Count_down_on_checkout == 1;
                moreCheckinsCheckBox.Checked = selectedTreatment.Has_more_checkins_on_same_date == 1;
                quantityTextBox.Text = selectedTreatment.Quantity.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
                unitTextBox.Text = unitOfMeasure != null ? unitOfMeasure.Name : "Процедура";
                remainTextBox.Text = selectedTreatment.Quantity.ToString();
                counterTextBox.Text = selectedTreatment.Quantity.ToString();
                priceTextBox.Text = selectedTreatment.Price.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
                debtTextBox.Text = selectedTreatment.Price.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
                ShowHistoryFields();
            }
        }
        else if (selectedTreatment != null)
        {
            treatmentNameTextBox.Text = selectedTreatment.Name;
            hasCheckinCheckoutCheckBox.Checked = selectedTreatment.Has_checkin_checkout == 1;
            hasCountdownCheckBox.Checked = selectedTreatment.Has_countdown == 1;
            countDownOnCheckoutCheckBox.Checked = selectedTreatment.Count_down_on_checkout == 1;
            moreCheckinsCheckBox.Checked = selectedTreatment.Has_more_checkins_on_same_date == 1;
            // In edit mode the quantity, remaining count, price and debt come from the stored row.
            // The name and the check-in and countdown flags still come from the catalogue
            // treatment loaded for that row.
            quantityTextBox.Text = treatmentOfAppointment.Quantity_of_treatments.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
            unitTextBox.Text = unitOfMeasure != null ? unitOfMeasure.Name : "Процедура";
            // remainTextBox is the increment limit, so it is reset only on first load or when
            // another grid row was picked. After a check-in reload it keeps its earlier value,
            // while counterTextBox follows the stored remaining count. The flag is cleared here so
            // the next call leaves the limit alone.
            if (!formLoaded || otherTreatmentSelected)
            {
                remainTextBox.Text = treatmentOfAppointment.Remain_of_treatments.ToString();
                otherTreatmentSelected = false;
            }
            counterTextBox.Text = treatmentOfAppointment.Remain_of_treatments.ToString();
            priceTextBox.Text = treatmentOfAppointment.Price.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
            debtTextBox.Text = treatmentOfAppointment.Debt.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
            mainTreatmentCheckBox.Checked = treatmentOfAppointment.Main_treatment == 1;
            // Each stored date must fall inside the picker's MinDate to MaxDate range, or setting
            // Value throws ArgumentOutOfRangeException.
            paymentDeadlinePicker.Value = treatmentOfAppointment.Payment_deadline;
            dateFromPicker.Value = treatmentOfAppointment.Date_from;
            dateToPicker.Value = treatmentOfAppointment.Date_to;
            timeFromTextBox.Text = treatmentOfAppointment.Time_from;
            timeToTextBox.Text = treatmentOfAppointment.Time_to;
            startedCheckBox.Checked = treatmentOfAppointment.Started == 1;
            finishedCheckBox.Checked = treatmentOfAppointment.Finished == 1;
            notesTextBox.Text = treatmentOfAppointment.Notes1;
            startedCheckBox.Checked = treatmentOfAppointment.Started == 1;
            finishedCheckBox.Checked = treatmentOfAppointment.Finished == 1;
            ShowHistoryFields();
        }
    }

    /// <summary>
    /// Проверяет введённые данные процедуры посещения перед сохранением.
    /// </summary>
    /// <returns>Код успешной/неуспешной проверки.</returns>
    private bool ValidateInput()
    {
        bool result = false;
        // Either a catalogue treatment picked in this session or the stored row's treatment Id is
        // enough to pass this test.
        if (selectedTreatment.Id == 0 && treatmentOfAppointment.Id_of_treatment == 0)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104231444), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return result;
        }
        // The grid line count stands for the rows the appointment already has. An empty grid means
        // this is the first row, and the first row has to be main.
        if (treatmentsGrid.Rows.Count == 0 && !mainTreatmentCheckBox.Checked)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104231475), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return result;
        }
        // When editing the main row of a non-empty appointment, its main mark may not be removed.
        if (treatmentsGrid.Rows.Count > 0 && !addingMode && treatmentOfAppointment.Main_treatment == 1 && !mainTreatmentCheckBox.Checked)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104231580), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return result;
        }
        // While adding to an appointment that already has at least one row, a second main row is
        // refused.
        if (treatmentsGrid.Rows.Count >= 1 && mainTreatmentCheckBox.Checked && addingMode)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104231272), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return result;
        }
        // When editing, ticking main on a row that was not main is refused once there are other
        // rows. The threshold is more than one line because with exactly one line the edited row
        // is the only one. Example: three lines, editing a row with Main_treatment 0 and the box
        // ticked, returns false here.
        if (treatmentsGrid.Rows.Count > 1 && !addingMode && mainTreatmentCheckBox.Checked && treatmentOfAppointment.Main_treatment == 0)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104231272), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return result;
        }
        result = true;
        return result;
    }

    /// <summary>
    /// Заполняет посещение данными из полей формы.
    /// </summary>
    private void ReadAppointmentFields()
    {
        // The appointment takes the client currently held in client, which OnClientChanged updates
        // from the first combo box after loading.
        appointment.Id_of_client = client.Id;
        appointment.Comment = commentTextBox.Text;
        // Unless a color was picked through colorButton during this session, an empty string is
        // written to Grid_row_color.
        appointment.Grid_row_color = !selectedColor.IsEmpty ? selectedColor.Name : string.Empty;
    }

    /// <summary>
    /// Заполняет процедуру посещения данными из полей формы.
    /// </summary>
    private void ReadTreatmentFields()
    {
        // Copies the appointment Id, so SaveAppointment must already have run when the appointment
        // was just inserted. OnSaveClick keeps that order.
        treatmentOfAppointment.Id_of_appointment = appointment.Id;
        treatmentOfAppointment.Date_from = dateFromPicker.Value.Date;
        treatmentOfAppointment.Date_to = dateToPicker.Value.Date;
        // Convert.ToDecimal parses with the current culture, matching the current-culture
        // formatting ShowTreatmentData uses for these boxes. An empty box gives 0.
        treatmentOfAppointment.Price = priceTextBox.Text != string.Empty ? Convert.ToDecimal(priceTextBox.Text) : 0m;
        treatmentOfAppointment.Debt = debtTextBox.Text != string.Empty ? Convert.ToDecimal(debtTextBox.Text) : 0m;
        treatmentOfAppointment.Id_of_supervisor = therapist.Id;
        treatmentOfAppointment.Id_of_resource = resource.Id;
        treatmentOfAppointment.Id_of_treatment = selectedTreatment.Id;
        treatmentOfAppointment.Id_of_unit_of_measure = unitOfMeasure != null ? unitOfMeasure.Id : 0;
        treatmentOfAppointment.Main_treatment = mainTreatmentCheckBox.Checked ? 1 : 0;
        treatmentOfAppointment.Notes1 = notesTextBox.Text;
        treatmentOfAppointment.Payment_deadline = paymentDeadlinePicker.Value.Date;
        // For a new treatment, this second assignment replaces the value read from priceTextBox a
        // few lines above with the catalogue price of selectedTreatment. A stored treatment keeps
        // the price read from priceTextBox.
        if (addingMode)
            treatmentOfAppointment.Price = selectedTreatment.Price;
        // The quantity comes from the catalogue treatment, not from quantityTextBox, so in edit
        // mode the catalogue Quantity is written over the stored one. The remaining count comes
        // from counterTextBox. Convert.ToInt32 throws FormatException on empty or non-numeric
        // counter text, which OnSaveClick catches and shows.
        treatmentOfAppointment.Quantity_of_treatments = Convert.ToInt32(selectedTreatment.Quantity);
        treatmentOfAppointment.Remain_of_treatments = Convert.ToInt32(counterTextBox.Text);
        treatmentOfAppointment.Time_from = timeFromTextBox.Text;
        treatmentOfAppointment.Time_to = timeToTextBox.Text;
        treatmentOfAppointment.Started = startedCheckBox.Checked ? 1 : 0;
        treatmentOfAppointment.Finished = finishedCheckBox.Checked ? 1 : 0;
    }

    /// <summary>
    /// Загружает сотрудников в комбо-бокс.
    /// </summary>
    private void LoadSupervisors()
    {
        try
        {
            // The combo binds by the "name" and "id" properties. SelectedValue is therefore an Id,
            // and SelectedItem is the Supervisors object that ReadSelectedSupervisor casts back.
            therapistComboBox.DisplayMember = "name";
            therapistComboBox.ValueMember = "id";
            Supervisors empty = new Supervisors();
            empty.Name = string.Empty;
            // A null result is replaced by an empty list, so the blank first entry is still
            // inserted. This call differs from LoadResources only in its second argument.
            List<Supervisors> supervisors = supervisorsLogic.SelectAllBy(string.Empty, false, true);
            if (supervisors == null)
            {
                supervisors = new List<Supervisors>();
            }
            // The blank Supervisors at index 0 gives the list an empty choice. Its Id is whatever
            // a new Supervisors holds, and that Id is what ReadTreatmentFields saves when this
            // entry is chosen.
            supervisors.Insert(0, empty);
            therapistComboBox.DataSource = supervisors;
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Загружает ресурсы в комбо-бокс.
    /// </summary>
    private void LoadResources()
    {
        try
        {
            resourceComboBox.DisplayMember = "name";
            resourceComboBox.ValueMember = "id";
            Supervisors empty = new Supervisors();
            empty.Name = string.Empty;
            // Same list shape as LoadSupervisors, fetched with the second argument set to true.
            // Resources are Supervisors objects too, so the same timetable and Id checks apply to
            // them.
            List<Supervisors> resources = supervisorsLogic.SelectAllBy(string.Empty, true, true);
            if (resources == null)
            {
                resources = new List<Supervisors>();
            }
            resources.Insert(0, empty);
            resourceComboBox.DataSource = resources;
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Загружает клиентов в первый комбо-бокс клиентов.
    /// </summary>
    private void LoadClients()
    {
        try
        {
            // The display member comes from a resource string and differs from the one used for
            // the second client box. Both boxes use the client Id as their value, which is how
            // OnClientChanged keeps them in step.
            clientComboBox.DisplayMember = ResourceStrings.cwp(-2104230636);
            clientComboBox.ValueMember = "id";
            clientComboBox.DataSource = clientsLogic.SelectAll();
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Загружает клиентов во второй комбо-бокс клиентов.
    /// </summary>
    private void LoadSecondClients()
    {
        try
        {
            secondClientComboBox.DisplayMember = ResourceStrings.cwp(-2104230651);
            secondClientComboBox.ValueMember = "id";
            // This box gets its own list from a second SelectAll call, so the two combo boxes do
            // not share one data source.
            secondClientComboBox.DataSource = clientsLogic.SelectAll();
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Задает группы пользователей, которые могут работать с формой.
    /// </summary>
    private void InitializeAllowedGroups()
    {
        // Rebuilt on every load. UserHasAnyGroup in LoadForm matches the user's groups against
        // these three names, which come from resource strings.
        allowedGroups = new List<User_groups>();
        User_groups first = new User_groups();
        User_groups second = new User_groups();
        User_groups third = new User_groups();
        first.Name = ResourceStrings.cwp(-2104246216);
        allowedGroups.Add(first);
        second.Name = ResourceStrings.cwp(-2104246252);
        allowedGroups.Add(second);
        third.Name = ResourceStrings.cwp(-2104246267);
        allowedGroups.Add(third);
    }

    /// <summary>
    /// Выбирает клиента в комбо-боксах клиентов.
    /// </summary>
    private void SelectClient()
    {
        try
        {
            // A client with Id 0 selects nothing. Setting SelectedValue raises
            // SelectedIndexChanged, but OnClientChanged ignores it because formLoaded is still
            // false during LoadForm.
            if (client.Id != 0)
            {
                clientComboBox.SelectedValue = client.Id;
                secondClientComboBox.SelectedValue = client.Id;
            }
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Выбирает сотрудника в комбо-боксе сотрудников.
    /// </summary>
    private void SelectSupervisor()
    {
        try
        {
            // Runs during LoadForm and from EditSelectedTreatment. In the second case formLoaded
            // is true, so a changed selection runs OnSupervisorChanged, which replaces therapist
            // with the matching combo item.
            therapistComboBox.SelectedValue = therapist.Id;
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Выбирает ресурс в комбо-боксе ресурсов.
    /// </summary>
    private void SelectResource()
    {
        try
        {
            // As in SelectSupervisor. After loading, a changed selection runs OnResourceChanged,
            // which replaces resource with the combo item and refreshes the transfer button.
            resourceComboBox.SelectedValue = resource.Id;
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Отображает данные выбранного клиента.
    /// </summary>
    private void ShowClientDetails()
    {
        if (client != null)
        {
            // Shows the client passed in through SetClient. After loading, OnClientChanged
            // refreshes the same three boxes from the combo selection.
            dobPicker.Value = client.DOB;
            clientIdTextBox.Text = client.Id.ToString();
            identityNumberTextBox.Text = client.Identity.ToString();
        }
    }

    /// <summary>
    /// Проверяет, имеет ли сотрудник или ресурс сохранённой процедуры расписание.
    /// </summary>
    /// <returns>Признак наличия расписания.</returns>
    private bool HasTimetable()
    {
        bool result = false;
        // && binds tighter than ||, so this is true when the row is saved (Id not 0) and either
        // the therapist or the resource has a timetable. Example: Id 12, a therapist without
        // timetable and a resource with Has_timetable 1 give true; Id 0 gives false whatever the
        // flags.
        if (therapist.Has_timetable == 1 && treatmentOfAppointment.Id != 0 || resource.Has_timetable == 1 && treatmentOfAppointment.Id != 0)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Задает состояние кнопки переноса в зависимости от расписания сотрудника и ресурса.
    /// </summary>
    private void UpdateTransferButton()
    {
        // Same test as HasTimetable: the transfer button is on only for a saved row whose
        // therapist or resource has a timetable.
        if (therapist.Has_timetable == 1 && treatmentOfAppointment.Id != 0 || resource.Has_timetable == 1 && treatmentOfAppointment.Id != 0)
        {
            transferButton.Enabled = true;
        }
        else
        {
            transferButton.Enabled = false;
        }
    }

    /// <summary>
    /// Проверяет права доступа и загружает данные формы.
    /// </summary>
    private void LoadForm()
    {
        InitializeAllowedGroups();
        // The group check runs before anything is loaded. Without one of the allowed groups, the
        // user is sent to UserManagementForm and the form closes without loading data.
        bool allowed = ApplicationHelper.UserHasAnyGroup(currentUser, allowedGroups);
        if (!allowed)
        {
            MessageBox.Show("У Вас нет прав для работы с этой формой!", "Информация",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            UserManagementForm fr = new UserManagementForm();
            fr.CurrentUser = currentUser;
            fr.ShowDialog();
            Close();
        }
        else
        {
            // ApplyPermissions runs first and sets button states by group only. Later calls such
            // as UpdateCheckInOutButtons, UpdateTransferButton and UpdateButtonsForNewTreatment
            // then override several of those buttons from the row's state.
            ApplyPermissions();
            LoadClients();
            LoadSecondClients();
            LoadSupervisors();
            LoadResources();
            // The lists must be bound before these Select calls, because SelectedValue can only
            // match items already in a combo's data source.
            SelectClient();
            ShowClientDetails();
            SelectSupervisor();
            SelectResource();
            UpdateTransferButton();

            if (addingMode)
            {
                UpdateButtonsForNewTreatment();
                // The default payment deadline is today plus the number of days stored in this
                // parameter. A missing parameter gives 0 days, so the deadline is today.
                BusinessEntities.Parameters b = parametersLogic.SelectBy("Срок оплаты");
                int days = b == null ? 0 : Convert.ToInt16(b.Value);
                paymentDeadlinePicker.Value = DateTime.Now.Date.AddDays(days);
            }
            else
            {
                // The edit path shows the caller's row before the grid is loaded.
                // SelectCurrentGridRow then highlights the line whose id and history id match that
                // row.
                ShowAppointmentStatus();
                ShowTreatmentData();
                UpdateCheckInOutButtons();
                UpdateCountdownControls();
                LoadTreatmentsOfAppointment();
                SelectCurrentGridRow();
            }
            // Set only after all lists and selections are in place, so the change handlers start
            // reacting from here on.
            formLoaded = true;
        }
        // Runs on both paths and after ApplyPermissions, so a true dataSaved leaves the save
        // button disabled at load.
        saveButton.Enabled = !dataSaved;
    }

    /// <summary>
    /// Загружает данные при открытии формы.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnFormLoad(object e, EventArgs a)
    {
        LoadForm();
    }

    /// <summary>
    /// Загружает истории выполнения, общие данные, данные замеров, подпроцедуры и прикрепленные файлы.
    /// </summary>
    private void LoadDependentData()
    {
        if (!addingMode)
        {
            // All queries key on the current row Id and the current history Id. The results
            // therefore belong to the row and history last loaded by LoadSelectedGridRow or given
            // by the caller. The lists and objects fetched here are the ones DeleteDependentData
            // later removes.
            visitedHistory = historyLogic.GetVisitedHistoryPeriods(treatmentOfAppointment.Id, appointmentHistory.Id);
            reservedHistory = historyLogic.GetReservedButNotVisitedHistoryPeriods(treatmentOfAppointment.Id, appointmentHistory.Id);

            generalData = generalDataLogic.SelectBy(treatmentOfAppointment.Id, appointmentHistory.Id);

            // Measurements are fetched only when general data points to one. Otherwise the field
            // is reset to an empty object.
            if (generalData != null && generalData.Measurements_id != 0)
            {
                measurement = measurementsLogic.SelectBy(client.Id, generalData.Id, "BeautySalon.Measurements");
            }
            else
            {
                measurement = new Measurements();
            }

            subtreatmentDetails = subtreatmentDetailsLogic.SelectAllBy(treatmentOfAppointment.Id, appointmentHistory.Id);

            string TableName = "BeautySalon.Subtreatment_details";
            // Files are looked up for the subtreatment rows just fetched, by the table name of
            // those rows, so this must follow the SelectAllBy call above.
            attachedFiles = attachedFilesLogic.SelectAllForSubtreatments(subtreatmentDetails, TableName);
        }
    }

    /// <summary>
    /// Проверяет, есть ли у выбранной процедуры посещения оплаты, истории выполнения или связанные данные.
    /// </summary>
    /// <returns>Признак наличия связанных данных.</returns>
    private bool HasDependentData()
    {
        bool result = false;
        // In adding mode nothing is loaded and false is returned.
        if (!addingMode)
        {
            LoadDependentData();
            // Any sign of use counts: a payment (price differs from debt), a used count (quantity
            // differs from remaining), any history, subtreatment, attached file, general data or
            // measurement. Example: Price 500 with Debt 200 returns true even with no history at
            // all.
            if (treatmentOfAppointment.Price != treatmentOfAppointment.Debt ||
                treatmentOfAppointment.Quantity_of_treatments != treatmentOfAppointment.Remain_of_treatments ||
                (visitedHistory != null && visitedHistory.Count > 0) ||
                (reservedHistory != null && reservedHistory.Count > 0) ||
                (subtreatmentDetails != null && subtreatmentDetails.Count != 0) ||
                (attachedFiles != null && attachedFiles.Count != 0) ||
                (generalData != null && generalData.Id != 0) ||
                (measurement != null && measurement.Id != 0))
            {
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Заменяет процедуру новой процедурой, если это допустимо.
    /// </summary>
    private void ChangeTreatment()
    {
        // || evaluates HasDependentData first, which loads dependent data in edit mode. Because
        // HasDependentData returns false in adding mode, the whole condition is true exactly when
        // the form is not adding, so a treatment can only be picked for a new row.
        if (HasDependentData() || !addingMode)
        {
            MessageBox.Show("Процедуры, имеющие историй выполнения, нельзя заменить на процедуры, стоимость которых превышает сумму оплаты. Для её изменения обнулите сумму без удаления всех итсорий!",
                "Информация",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // After a pick, the fields, check-in buttons and countdown controls are refreshed from the
        // new catalogue treatment. UpdateButtonsForNewTreatment must come last because the row is
        // still unsaved and the earlier calls may have enabled buttons that need a saved row.
        SelectTreatment();
        ShowTreatmentData();
        UpdateCheckInOutButtons();
        UpdateCountdownControls();
        UpdateButtonsForNewTreatment();
    }

    /// <summary>
    /// Заменяет процедуру при двойном щелчке по её названию.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnTreatmentNameDoubleClick(object e, EventArgs a)
    {
        // Double-clicking the name box does the same as selectTreatmentButton.
        ChangeTreatment();
    }

    /// <summary>
    /// Отображает диалоговое окно выбора цвета.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnColorButtonClick(object e, EventArgs a)
    {
        // Only an OK result changes selectedColor, which ReadAppointmentFields writes on the next
        // save.
        DialogResult result = colorDialog.ShowDialog();

        if (result == DialogResult.OK)
        {
            selectedColor = colorDialog.Color;
            colorPictureBox.BackColor = selectedColor;
        }
    }

    /// <summary>
    /// Проверяет, исчерпано ли количество процедуры с обратным отсчётом.
    /// </summary>
    /// <returns>Признак исчерпанного количества.</returns>
    private bool IsCountdownExhausted()
    {
        bool result = false;
        // Exhausted means a countdown treatment whose stored remaining count is 0. It reads the
        // stored row, not counterTextBox. Example: Has_countdown 1 with Remain_of_treatments 0
        // gives true; a remaining count of 2 gives false.
        if (selectedTreatment.Has_countdown == 1 && treatmentOfAppointment.Remain_of_treatments == 0)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Проверяет, можно ли открыть подробности выполнения процедуры.
    /// </summary>
    /// <returns>Код успешной/неуспешной проверки.</returns>
    private bool CanOpenTreatmentDetails()
    {
        bool result = false;
        // Three cases decide access. Check-in treatments open when the countdown is used up or the
        // current history has a check-in date. Treatments whose therapist or resource has a
        // timetable open once a history is selected. All others open at once. Each refusal shows
        // an information message.
        if (selectedTreatment.Has_checkin_checkout == 1)
        {
            bool exhausted = IsCountdownExhausted();
            if (exhausted)
            {
                result = true;
            }
            else if (appointmentHistory.Id != 0 && appointmentHistory.Checked_in_date != DateTime.MinValue)
            {
                result = true;
            }
            else
            {
                MessageBox.Show(ResourceStrings.cwp(-2104231146), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        else if (therapist.Has_timetable == 1 || resource.Has_timetable == 1)
        {
            if (appointmentHistory.Id != 0)
            {
                result = true;
            }
            else
            {
                MessageBox.Show(ResourceStrings.cwp(-2104231083), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        else
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Отображает форму подробностей выполнения процедуры посещения.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnTreatmentDetailsClick(object e, EventArgs a)
    {
        // The role check comes first, then the execution category check for the current therapist
        // and resource. Either failure stops before CanOpenTreatmentDetails can show its own
        // message.
        if (!ApplicationHelper.RequireAdministratorOrSupervisorRole(true, currentUser))
        {
            return;
        }
        bool by = ApplicationHelper.CheckSupervisorAccessByCategory(AccessCategory.Execution, true, currentUser, therapist, resource);
        if (!by)
        {
            return;
        }

        if (CanOpenTreatmentDetails())
        {
            AppointmentTreatmentForm fr = new AppointmentTreatmentForm();
            fr.SetAppointmentTreatment(treatmentOfAppointment);
            fr.SetAppointmentHistory(appointmentHistory);
            // An exhausted countdown row is opened with edit mode off.
            fr.SetEditMode(!IsCountdownExhausted());
            fr.SetUser(currentUser);
            fr.SetClient(client);
            fr.SetSelectedSupervisor(therapist);
            fr.SetSupervisor(supervisor);
            fr.SetUser(currentUser);
            fr.ShowDialog();
            // The grid and totals are reloaded after the dialog closes, and the same row and
            // history are highlighted again.
            LoadTreatmentsOfAppointment();
            SelectCurrentGridRow();
        }
    }

    /// <summary>
    /// Отображает форму захода или выхода для выбранной процедуры посещения.
    /// </summary>
    /// <param name="isCheckIn">Признак захода (true) или выхода (false).</param>
    private void CheckInOrOut(bool isCheckIn)
    {
        bool by = ApplicationHelper.CheckSupervisorAccessByCategory(AccessCategory.Execution, true, currentUser, therapist, resource);
        if (!by)
        {
            return;
        }

        // Both check-in and check-out need at least one remaining unit on the stored row; 0 or
        // less stops with a message.
        if (treatmentOfAppointment.Remain_of_treatments < 1)
        {
            MessageBox.Show("Ваше количество для выполнения окончилось. Вы можете увеличить его, изменив количество, через вкладку \"Заказ\".",
                "Информация",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // A new check-in is refused while the current history is checked in and not yet checked
        // out. Check-out does not go through this test.
        if (isCheckIn && appointmentHistory.Checked_in_date != DateTime.MinValue && appointmentHistory.Checked_out_date == DateTime.MinValue)
        {
            MessageBox.Show(ResourceStrings.cwp(-2104261429), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        AppointmentCheckInForm fr = new AppointmentCheckInForm();
        fr.SetSupervisor(therapist);
        fr.SetSecondSupervisor(resource);
        fr.SetTreatmentOfAppointmentId(treatmentOfAppointment.Id);
        fr.SetIsCheckIn(isCheckIn);
        fr.SetRemainingTreatments(treatmentOfAppointment.Remain_of_treatments);
        fr.SetAppointmentHistory(appointmentHistory);
        fr.SetResourceSupervisor(supervisor);
        fr.SetCurrentUser(currentUser);
        fr.ShowDialog();
        // The history and remaining count returned by the dialog replace the form's copies. A
        // following check-out therefore works on the history the dialog returned.
        appointmentHistory = fr.GetAppointmentHistory();
        counterTextBox.Text = fr.GetRemainingTreatments().ToString();
        // When check-out counts down, the stored row is reloaded so its new remaining count is
        // shown. ShowTreatmentData then leaves remainTextBox unchanged, because formLoaded is true
        // and otherTreatmentSelected is false.
        if (selectedTreatment.Count_down_on_checkout == 1)
        {
            treatmentOfAppointment = treatmentsOfAppointmentLogic.Select(treatmentOfAppointment.Id);
            ShowTreatmentData();
        }
        // Reloading recalculates the totals and re-highlights the line by the row Id and the
        // current history Id.
        LoadTreatmentsOfAppointment();
        SelectCurrentGridRow();
    }

    /// <summary>
    /// Выполняет заход по процедуре.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnCheckInClick(object e, EventArgs a)
    {
        CheckInOrOut(true);
    }

    /// <summary>
    /// Выполняет выход по процедуре.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnCheckOutClick(object e, EventArgs a)
    {
        CheckInOrOut(false);
    }

    /// <summary>
    /// Переводит форму в режим добавления новой процедуры посещения.
    /// </summary>
    private void StartNewTreatment()
    {
        // Проверяем права доступа для запуска процесса
        bool by = ApplicationHelper.CheckSupervisorAccessByCategory(AccessCategory.Editing, true, currentUser, therapist, resource);
        // The Editing check is made against the therapist and resource of the row currently shown,
        // before anything is reset.
        if (!by)
        {
            return; // Прекращаем выполнение кода
        }

        // Only the row state is reset; appointment keeps its Id. The new row is therefore saved
        // into the same appointment, and SaveAppointment updates rather than inserts while the
        // grid has lines.
        addingMode = true;

        // Очищаем переменные и поля
        ResetSelection();
        ClearTreatmentFields();
        UpdateButtonsForNewTreatment();
    }

    /// <summary>
    /// Начинает добавление новой процедуры посещения.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnAddTreatmentClick(object e, EventArgs a)
    {
        StartNewTreatment();
    }

    /// <summary>
    /// Загружает процедуру посещения, выбранную в таблице, её процедуру, сотрудника и ресурс.
    /// </summary>
    private void LoadSelectedGridRow()
    {
        try
        {
            // With no selected line nothing changes. More than one selected line only shows a
            // message, so the previous row state stays.
            if (treatmentsGrid.SelectedRows.Count != 0)
            {
                if (treatmentsGrid.SelectedRows.Count == 1)
                {
                    int id = Convert.ToInt32(treatmentsGrid.SelectedRows[0].Cells["id"].Value);
                    int supervisorId = Convert.ToInt32(treatmentsGrid.SelectedRows[0].Cells[ResourceStrings.cwp(-2104261506)].Value);
                    int resourceId = Convert.ToInt32(treatmentsGrid.SelectedRows[0].Cells[ResourceStrings.cwp(-2104261547)].Value);
                    // The history is read from the same selected line before the row itself, so
                    // appointmentHistory and treatmentOfAppointment match the same grid line.
                    LoadSelectedHistory();
                    treatmentOfAppointment = treatmentsOfAppointmentLogic.Select(id);
                    selectedTreatment = treatmentsLogic.Select(treatmentOfAppointment.Id_of_treatment);
                    // An Id of 0 in the hidden column stands for none and gives an empty
                    // Supervisors instead of a query.
                    therapist = supervisorId != 0 ? supervisorsLogic.Select(supervisorId) : new Supervisors();
                    resource = resourceId != 0 ? supervisorsLogic.Select(resourceId) : new Supervisors();
                    // Separate copies of the line's supervisor and resource are kept because
                    // therapist and resource can later be replaced by the combo handlers.
                    // OnDeleteClick checks Editing access against these copies.
                    originalTherapist = supervisorId != 0 ? supervisorsLogic.Select(supervisorId) : new Supervisors();
                    originalResource = resourceId != 0 ? supervisorsLogic.Select(resourceId) : new Supervisors();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.cwp(-2104261566), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ошибка: " + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Отображает для редактирования процедуру посещения, выбранную в таблице.
    /// </summary>
    private void EditSelectedTreatment()
    {
        try
        {
            if (treatmentsGrid.Rows.Count > 0)
            {
                // Loads the line, then leaves adding mode and sets otherTreatmentSelected so
                // ShowTreatmentData resets remainTextBox for this row. The fields are cleared
                // first so values from the previous row do not linger where the new row has none.
                LoadSelectedGridRow();
                addingMode = false;
                otherTreatmentSelected = true;
                ClearTreatmentFields();
                ShowTreatmentData();
                UpdateCheckInOutButtons();
                UpdateCountdownControls();
                // The combos are moved to the row's supervisor and resource while formLoaded is
                // true. Their change handlers therefore run and keep therapist, resource and the
                // transfer button in step.
                SelectSupervisor();
                SelectResource();
                UpdateTransferButton();
                // The details button is turned on only for administrator or supervisor roles.
                // UpdateCheckInOutButtons and UpdateCountdownControls above have already set the
                // other buttons from the catalogue flags.
                if (ApplicationHelper.RequireAdministratorOrSupervisorRole(false, currentUser))
                {
                    treatmentDetailsButton.Enabled = true;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ошибка: " + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Отображает для редактирования процедуру посещения, выбранную в таблице.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnEditTreatmentClick(object e, EventArgs a)
    {
        EditSelectedTreatment();
    }

    /// <summary>
    /// Сохраняет процедуру посещения.
    /// </summary>
    /// <returns>Код успешного/неуспешного сохранения данных.</returns>
    private int SaveTreatmentOfAppointment()
    {
        int result = -1;
        ReadTreatmentFields();
        if (addingMode)
        {
            // When the result is above 0 it is the new Id and is kept on the row. The next save,
            // made with addingMode false, then updates this row instead of inserting it again.
            result = treatmentsOfAppointmentLogic.InsertWithInvariantCulture(treatmentOfAppointment);
            if (result > 0)
            {
                treatmentOfAppointment.Id = result;
            }
        }
        else
        {
            // OnSaveClick treats any result above 0 as success for both insert and update.
            result = treatmentsOfAppointmentLogic.UpdateWithInvariantCulture(treatmentOfAppointment);
        }
        return result;
    }

    /// <summary>
    /// Подсчитывает процедуры посещения с историей выполнения и без неё.
    /// </summary>
    private void CountHistoryStates()
    {
        visitedCount = 0;
        reservedCount = 0;
        // Lines without a history Id (Toah_id 0) count as reserved, and the rest as visited.
        // Example: Toah_id values 0, 5 and 7 give reservedCount 1 and visitedCount 2.
        for (int i = 0; i < treatmentsOfAppointment.Count; i++)
        {
            if (treatmentsOfAppointment[i].Toah_id == 0)
            {
                reservedCount++;
            }
            else
            {
                visitedCount++;
            }
        }
    }

    /// <summary>
    /// Загружает процедуры посещения в таблицу и пересчитывает итоги посещения.
    /// </summary>
    private void LoadTreatmentsOfAppointment()
    {
        try
        {
            // The grid is bound straight to the fetched list, so DataSource becomes null when the
            // query returns null.
            treatmentsOfAppointment = treatmentsOfAppointmentLogic.SelectTreatmentsOfAppointmentBy(appointment.Id);
            treatmentsGrid.DataSource = treatmentsOfAppointment;
            countLabel.Text = ResourceStrings.cwp(-2104244073);
            // The label gets a resource-string prefix followed by the line count, or 0 when the
            // list is null.
            countLabel.Text += treatmentsOfAppointment != null ? treatmentsOfAppointment.Count : 0;
            if (treatmentsOfAppointment == null)
            {
                // No rows means the next row will be the first, which ValidateInput requires to be
                // main, so the box is ticked in advance.
                mainTreatmentCheckBox.Checked = true;
            }
            CalculateAppointmentTotals();
            ShowAppointmentTotals();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ошибка: " + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Отображает итоги посещения.
    /// </summary>
    private void ShowAppointmentTotals()
    {
        priceSumTextBox.Text = priceSum.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
        debtSumTextBox.Text = debtSum.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
        appointmentStartedCheckBox.Checked = anyStarted;
        appointmentFinishedCheckBox.Checked = allFinished;
        appointmentAccomplishedCheckBox.Checked = allAccomplished;
    }

    /// <summary>
    /// Подсчитывает суммы цен и долгов и состояния отметок посещения.
    /// </summary>
    private void CalculateAppointmentTotals()
    {
        // Sums are reset on every call and rebuilt from the list. The same row Id can appear on
        // several lines, so each Id's price and debt are added only once, while the status flags
        // look at every line.
        priceSum = 0m;
        debtSum = 0m;
        if (treatmentsOfAppointment != null)
        {
            anyStarted = false;
            allFinished = true;
            allAccomplished = true;
            countedTreatmentIds = new List<int>();
            for (int i = 0; i < treatmentsOfAppointment.Count; i++)
            {
                if (!countedTreatmentIds.Contains(treatmentsOfAppointment[i].Id))
                {
                    priceSum += treatmentsOfAppointment[i].Price;
                    debtSum += treatmentsOfAppointment[i].Debt;
                    countedTreatmentIds.Add(treatmentsOfAppointment[i].Id);
                }
                // Example: lines (Id 3, price 100, debt 40, started 1, finished 1), (Id 3, same
                // values) and (Id 4, price 30, debt 30, started 0, finished 0) give priceSum 130,
                // debtSum 70 and anyStarted true, with allFinished and allAccomplished false.
                if (treatmentsOfAppointment[i].Started == 1)
                {
                    anyStarted = true;
                }
                // An unfinished line clears both flags, so allAccomplished equals allFinished
                // here. An empty list leaves both true and anyStarted false.
                if (treatmentsOfAppointment[i].Finished == 0)
                {
                    allFinished = false;
                    allAccomplished = false;
                }
            }
        }
        else
        {
            // A null list, unlike an empty one, leaves all three status boxes unticked.
            anyStarted = false;
            allFinished = false;
            allAccomplished = false;
        }
    }

    /// <summary>
    /// Очищает поля статуса посещения.
    /// </summary>
    private void ClearAppointmentFields()
    {
        commentTextBox.Text = string.Empty;
        priceSumTextBox.Text = string.Empty;
        debtSumTextBox.Text = string.Empty;
        appointmentStartedCheckBox.Checked = false;
        appointmentFinishedCheckBox.Checked = false;
        appointmentAccomplishedCheckBox.Checked = false;
    }

    /// <summary>
    /// Очищает поля параметров процедуры посещения.
    /// </summary>
    private void ClearTreatmentFields()
    {
        treatmentNameTextBox.Text = string.Empty;
        hasCheckinCheckoutCheckBox.Checked = false;
        hasCountdownCheckBox.Checked = false;
        countDownOnCheckoutCheckBox.Checked = false;
        moreCheckinsCheckBox.Checked = false;
        quantityTextBox.Text = string.Empty;
        unitTextBox.Text = string.Empty;
        remainTextBox.Text = string.Empty;
        counterTextBox.Text = string.Empty;
        priceTextBox.Text = string.Empty;
        debtTextBox.Text = string.Empty;
        mainTreatmentCheckBox.Checked = false;
        // The payment-deadline parameter is read again on every clear, so each new row gets the
        // current value. A missing parameter gives today.
        BusinessEntities.Parameters b = parametersLogic.SelectBy("Срок оплаты");
        int days = b == null ? 0 : Convert.ToInt16(b.Value);
        paymentDeadlinePicker.Value = DateTime.Now.Date.AddDays(days);
        // Dates reset to today and times to empty, so a new row starts with the same from and to
        // date until the user changes them.
        dateFromPicker.Value = DateTime.Now.Date;
        dateToPicker.Value = DateTime.Now.Date;
        timeFromTextBox.Text = string.Empty;
        timeToTextBox.Text = string.Empty;
        startedCheckBox.Checked = false;
        finishedCheckBox.Checked = false;
        notesTextBox.Text = string.Empty;
        startedCheckBox.Checked = false;
        finishedCheckBox.Checked = false;
    }

    /// <summary>
    /// Сохраняет данные посещения.
    /// </summary>
    /// <returns>Код успешного/неуспешного сохранения данных.</returns>
    private int SaveAppointment()
    {
        int result = -1;

        // Client, comment and color are copied in before either branch, so an update writes them
        // too.
        ReadAppointmentFields();

        // Сохраняем посещение
        if (addingMode)
        {
            if (treatmentsGrid.Rows.Count == 0) // Только при добавлении самой первой процедуры для посещения выполняем добавление
            {
                result = appointmentsLogic.Insert(appointment);
                if (result > 0)
                {
                    // ReadTreatmentFields copies this new Id into the row's Id_of_appointment
                    // right after this method returns.
                    appointment.Id = result;
                }
            }
            else
            {
                result = appointmentsLogic.Update(appointment);
            }
        }
        else
        {
            result = appointmentsLogic.Update(appointment);
        }

        return result;
    }

    /// <summary>
    /// Инициализирует процедуру, процедуру посещения и историю выполнения по умолчанию.
    /// </summary>
    private void ResetSelection()
    {
        // The new objects have Id 0, which UpdateButtonsForNewTreatment, ValidateInput and the
        // report handlers treat as nothing selected.
        selectedTreatment = new Treatments();
        treatmentOfAppointment = new Treatments_of_appointment();
        appointmentHistory = new Treatment_of_appointment_history();
    }

    /// <summary>
    /// Инициализирует переменные процедуры по умолчанию.
    /// </summary>
    private void ResetTreatment()
    {
        selectedTreatment = new Treatments();
    }

    /// <summary>
    /// Инициализирует переменные процедур посещения по умолчанию.
    /// </summary>
    private void ResetTreatmentOfAppointment()
    {
        treatmentOfAppointment = new Treatments_of_appointment();
    }

    /// <summary>
    /// Отключает кнопки, зависящие от сохранённой процедуры посещения, пока она не сохранена.
    /// </summary>
    private void UpdateButtonsForNewTreatment()
    {
        // Only turns buttons off. OnSaveClick, EditSelectedTreatment and the Update methods turn
        // them on again once a saved row is shown.
        if (treatmentOfAppointment != null && treatmentOfAppointment.Id == 0)
        {
            decrementButton.Enabled = false;
            incrementButton.Enabled = false;
            counterTextBox.Enabled = false;
            checkInButton.Enabled = false;
            checkOutButton.Enabled = false;
            paymentButton.Enabled = false;
            treatmentDetailsButton.Enabled = false;
            transferButton.Enabled = false;

            invoiceReportButton.Enabled = false;
        }
    }

    /// <summary>
    /// Проверяет, изменены ли сотрудник или ресурс у сохранённой процедуры посещения.
    /// </summary>
    /// <returns>Признак изменения сотрудника или ресурса.</returns>
    private bool IsSupervisorOrResourceChanged()
    {
        bool result = false;
        // In adding mode this is false, because HasDependentData returns false and !addingMode is
        // false. In edit mode it compares the stored supervisor and resource Ids with the current
        // selection. Example: a stored Id_of_supervisor of 5 with therapist 8 chosen in the combo
        // returns true, and OnSaveClick stops.
        if (HasDependentData() || !addingMode)
        {
            if (treatmentOfAppointment.Id_of_supervisor != therapist.Id || treatmentOfAppointment.Id_of_resource != resource.Id)
            {
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Сохраняет посещение и процедуру посещения.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnSaveClick(object e, EventArgs a)
    {
        try
        {
            // Checked against the current therapist and resource, which after a combo change are
            // the newly chosen ones.
            bool by = ApplicationHelper.CheckSupervisorAccessByCategory(AccessCategory.Editing, true, currentUser, therapist, resource);
            if (!by)
            {
                return; // Прекращаем выполнение кода
            }

            if (ValidateInput())
            {
                // Changing the supervisor or resource of a saved row stops the save with a
                // message. TransferTreatment opens AppointmentForm for the row with the current
                // supervisors.
                if (IsSupervisorOrResourceChanged())
                {
                    string msgtim = "Внимание! Вы не сможете изменить посещение, которое выполняется. Закончите его!";
                    MessageBox.Show(msgtim, "Информация",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The appointment is saved before the row, so a newly inserted appointment Id is
                // on appointment when ReadTreatmentFields copies it. If the appointment save
                // fails, the row is not written.
                int result1 = SaveAppointment();
                if (result1 > 0)
                {
                    int result2 = SaveTreatmentOfAppointment();
                    if (result2 > 0)
                    {
                        // After both saves, the grid and totals are reloaded and the controls
                        // refreshed. addingMode is cleared only after this refresh, so after an
                        // insert ShowTreatmentData still takes its adding branch.
                        LoadTreatmentsOfAppointment();
                        UpdateCountdownControls();
                        UpdateCheckInOutButtons();
                        UpdateTransferButton();
                        ShowTreatmentData();
                        SelectCurrentGridRow();

                        paymentButton.Enabled = true;
                        invoiceReportButton.Enabled = true;
                        if (ApplicationHelper.RequireAdministratorOrSupervisorRole(false, currentUser))
                        {
                            treatmentDetailsButton.Enabled = true;
                        }
                        addingMode = false;

                        string msg = "Посещение изменено.";
                        // HasTimetable now sees the saved Id, so the extra line appears whenever
                        // the therapist or resource has a timetable.
                        if (HasTimetable())
                        {
                            msg += "\r\n\r\nПолучатель был изменен! Проверьте учётные данные посещения!";
                        }
                        MessageBox.Show(msg, "Информация",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.cwp(-2104261090), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Произошла ошибка!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch (Exception x)
        {
            MessageBox.Show("Ошибка: " + x.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Выбирает активного сотрудника.
    /// </summary>
    private void ReadSelectedSupervisor()
    {
        try
        {
            // as gives null when there is no selected item, and therapist then becomes null.
            therapist = therapistComboBox.SelectedItem as Supervisors;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ошибка: " + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Выбирает активный ресурс.
    /// </summary>
    private void ReadSelectedResource()
    {
        try
        {
            resource = resourceComboBox.SelectedItem as Supervisors;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ошибка: " + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Выбирает активного клиента.
    /// </summary>
    private void ReadSelectedClient()
    {
        try
        {
            // As with supervisors, client becomes null when the combo has no selected item.
            client = clientComboBox.SelectedItem as Clients;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ошибка: " + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Отображает данные активного клиента при выборе нового.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnClientChanged(object e, EventArgs a)
    {
        if (formLoaded)
        {
            ReadSelectedClient();
            // The second client box is moved to the same client Id; it has no change handler of
            // its own.
            secondClientComboBox.SelectedValue = clientComboBox.SelectedValue;

            // Runs only after loading. The date of birth is shown without its time part.
            dobPicker.Value = client.DOB.Date;
            clientIdTextBox.Text = client.Id.ToString();
            identityNumberTextBox.Text = client.Identity_number;
        }
    }

    /// <summary>
    /// Загружает историю выполнения процедуры посещения, выбранной в таблице.
    /// </summary>
    private void LoadSelectedHistory()
    {
        try
        {
            if (treatmentsGrid.Rows != null && treatmentsGrid.Rows.Count != 0 && treatmentsGrid.SelectedRows.Count == 1)
            {
                // The history Id cell is found by the same resource string used as the hidden
                // history column's Name. A value of 0 resets appointmentHistory to an empty object
                // instead of querying.
                historyId = Convert.ToInt32(treatmentsGrid.SelectedRows[0].Cells[ResourceStrings.cwp(-2104260677)].Value);
                if (historyId != 0)
                {
                    appointmentHistory = historyLogic.Select(historyId);
                }
                else
                {
                    appointmentHistory = new Treatment_of_appointment_history();
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Удаляет истории выполнения, прикрепленные файлы, подпроцедуры, общие данные и замеры процедуры посещения.
    /// </summary>
    /// <returns>Код успешного/неуспешного удаления.</returns>
    private bool DeleteDependentData()
    {
        bool result = false;

        List<int> id = new List<int>();
        List<int> id1 = new List<int>();
        List<int> id2 = new List<int>();
        List<int> id3 = new List<int>();
        List<int> id4 = new List<int>();

        // Every list gathered by LoadDependentData is walked, and each delete's return code is
        // kept. A failing delete does not stop the others; the overall result is false if any code
        // is negative.
        if (visitedHistory != null)
        {
            foreach (var item in visitedHistory)
            {
                int r4 = historyLogic.Delete(item.Id);
                id1.Add(r4);
            }
        }
        if (reservedHistory != null)
        {
            foreach (var item in reservedHistory)
            {
                int r5 = historyLogic.Delete(item.Id);
                id2.Add(r5);
            }
        }
        if (attachedFiles != null)
        {
            // Files attached to subtreatment rows are removed before those rows. Unless the
            // keep-files setting is on, each file is deleted from disk as well as from the
            // database.
            if (!ApplicationHelper.IsKeepFilesOnDiskEnabled())
            {
                foreach (var item in attachedFiles)
                {
                    int r8 = attachedFilesLogic.DeleteFromDatabaseAndFromDisk(item);
                    id4.Add(r8);
                }
            }
            else
            {
                foreach (var item in attachedFiles)
                {
                    int r7 = attachedFilesLogic.Delete(item.Id);
                    id4.Add(r7);
                }
            }
        }
        if (subtreatmentDetails != null)
        {
            foreach (var item in subtreatmentDetails)
            {
                int r6 = subtreatmentDetailsLogic.Delete(item.Id);
                id3.Add(r6);
            }
        }

        id.AddRange(id1);
        id.AddRange(id2);
        id.AddRange(id3);
        id.AddRange(id4);

        // General data and measurement are single records and are deleted only when loaded with a
        // nonzero Id.
        if (generalData != null)
        {
            if (generalData.Id != 0)
            {
                int r6s = generalDataLogic.Delete(generalData.Id);
                id.Add(r6s);
            }
        }

        if (measurement != null)
        {
            if (measurement.Id != 0)
            {
                int r7s = measurementsLogic.Delete(measurement.Id);
                id.Add(r7s);
            }
        }

        // With nothing to delete, the list is empty and the method returns true. Example: codes 1,
        // 1 and -1 give false.
        if (!id.Any(e => e < 0))
        {
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Удаляет выбранное посещение, выбранную процедуру посещения и, при необходимости, связанные с ней данные.
    /// </summary>
    /// <param name="f">Признак удаления связанных данных.</param>
    /// <returns>Код успешного/неуспешного удаления.</returns>
    private bool DeleteAppointment(bool f)
    {
        bool result = false;
        bool deleted = false;
        if (f)
        {
            // When f is false, nothing dependent is touched and only the row and the appointment
            // are deleted.
            deleted = DeleteDependentData();
        }
        else
        {
            deleted = true;
        }

        if (deleted)
        {
            // The row is deleted before its appointment. Any code above -1, including 0, counts as
            // success for both.
            int r3 = treatmentsOfAppointmentLogic.Delete(treatmentOfAppointment.Id);
            int r = appointmentsLogic.Delete(appointment.Id);

            if (r3 > -1 && r > -1)
            {
                result = true;
            }
        }
        if (result)
        {
            // After success every field and object is reset, leaving appointment as a new object
            // with Id 0.
            ClearAppointmentFields();
            ResetAppointment();
            ClearTreatmentFields();
            ResetSelection();
            UpdateButtonsForNewTreatment();
        }

        return result;
    }

    /// <summary>
    /// Удаляет выбранную процедуру посещения и, при необходимости, связанные с ней данные.
    /// </summary>
    /// <param name="f">Признак удаления связанных данных.</param>
    /// <returns>Код успешного/неуспешного удаления.</returns>
    private bool DeleteTreatmentOfAppointment(bool f)
    {
        bool result = false;
        bool deleted = false;
        if (f)
        {
            deleted = DeleteDependentData();
        }
        else
        {
            deleted = true;
        }

        if (deleted)
        {
            int r3 = treatmentsOfAppointmentLogic.Delete(treatmentOfAppointment.Id);

            // Only the row is deleted here; the appointment and its other rows stay. Afterwards
            // the fields are cleared for a new row.
            if (r3 > -1)
            {
                result = true;
            }
        }
        if (result)
        {
            ClearTreatmentFields();
            ResetSelection();
            UpdateButtonsForNewTreatment();
        }

        return result;
    }

    /// <summary>
    /// Удаляет процедуру посещения с учётом основных процедур, имеющих историю выполнения,
    /// либо всё посещение, если процедура единственная.
    /// </summary>
    /// <param name="f">Признак удаления связанных данных.</param>
    private void DeleteTreatmentCheckingHistory(bool f)
    {
        bool b = false;
        if (treatmentsGrid.Rows.Count == 1) // Если только одна процедура
        {
            DialogResult dlgres = MessageBox.Show("Действительно удалить посещение со всеми его процедурами и историями выполнения? Вы так же сможете удалить только эту процедуру.",
            "Удаление",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgres == DialogResult.Yes)
            {
                b = DeleteAppointment(f);
            }
        }
        else  // Проверяем, являлась ли процедура основной
        {
            CountHistoryStates();

            if (treatmentOfAppointment.Main_treatment != 1 || (treatmentOfAppointment.Main_treatment == 1 && visitedCount > 1))
            {
                if (treatmentOfAppointment.Main_treatment == 1 && visitedCount > 1)
                {
                    b = DeleteTreatmentOfAppointment(f);
                }
                else if (treatmentOfAppointment.Main_treatment != 1 || visitedCount != 1)
                {
                    b = DeleteTreatmentOfAppointment(f);
                }
            }
            else
            {
                MessageBox.Show("Удаление невозможно!\r\n\r\nВ посещении может быть только одна основная операция!",
                "Информация",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        if (b)
        {
            LoadTreatmentsOfAppointment();
            addingMode = true;
        }
    }

    /// <summary>
    /// Удаляет неосновную процедуру посещения либо всё посещение, если процедура единственная.
    /// </summary>
    /// <param name="f">Признак удаления связанных данных.</param>
    private void DeleteTreatment(bool f)
    {
        bool b = false;
        // A single line means deleting it would empty the appointment, so the user is asked a
        // second time and, on Yes, the whole appointment goes. With more lines only a row that is
        // not main may be deleted; the main row of a multi-row appointment is refused.
        if (treatmentsGrid.Rows.Count == 1) // Если только одна процедура
        {
            DialogResult dlgres = MessageBox.Show("Действительно удалить посещение со всеми его процедурами и историями выполнения? Вы так же сможете удалить только эту процедуру.",
            "Удаление",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgres == DialogResult.Yes)
            {
                b = DeleteAppointment(f);
            }
        }
        else if (treatmentOfAppointment.Main_treatment != 1) // Проверяем, являлась ли процедура основной
        {
            b = DeleteTreatmentOfAppointment(f);
        }
        else
        {
            MessageBox.Show("Удаление невозможно!\r\n\r\nВ посещении может быть только одна основная операция!",
            "Информация",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        if (b)
        {
            // On success the grid is reloaded and the form switches to adding mode, matching the
            // cleared fields.
            LoadTreatmentsOfAppointment();
            addingMode = true;
        }
    }

    /// <summary>
    /// Выводит диалоговое окно "Действительно удалить процедуру?" и удаляет выбранную процедуру посещения.
    /// </summary>
    /// <param name="e">Объект, отправляющий событие.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnDeleteClick(object e, EventArgs a)
    {
        try
        {
            if (treatmentsGrid.Rows.Count > 0)
            {
                // The selected grid line is loaded first, so deletion acts on that row rather than
                // on what the fields last showed.
                LoadSelectedGridRow();

                // Установка прав доступа
                bool by = ApplicationHelper.CheckSupervisorAccessByCategory(AccessCategory.Editing, true, currentUser, originalTherapist, originalResource);
                if (!by)
                {
                    return; // Прекращаем выполнение кода
                }

                // HasDependentData also loads the dependent lists that DeleteDependentData
                // removes, so it must run before DeleteTreatment. Its result decides whether those
                // records are deleted and adds the file warning.
                bool ticked = HasDependentData();
                bool accepted = false;
                string msg = "Действительно удалить процедуру?";
                if (ticked)
                {
                    msg += "\r\n\r\nВнимание! Во время удаления все файлы прикрепленные к данной записи перестанут быть видимы.";
                }
                DialogResult dlgres =
                        MessageBox.Show(msg, "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgres == DialogResult.Yes)
                {
                    accepted = true;
                }
                if (accepted)
                {
                    DeleteTreatment(ticked);
                }
            }
        }
        catch (Exception x)
        {
            MessageBox.Show("Ошибка: " + x.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Инициализирует посещение по умолчанию.
    /// </summary>
    private void ResetAppointment()
    {
        appointment = new Appointments();
    }

    /// <summary>
    /// Уменьшает оставшееся количество процедуры на единицу.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnDecrementClick(object e, EventArgs a)
    {
        bool accepted = ApplicationHelper.CheckSupervisorAccessByCategory(AccessCategory.Execution, true, currentUser, therapist, resource);
        if (!accepted)
        {
            return;
        }

        string j = counterTextBox.Text;
        int number = -1;
        // Only a parsed value above 0 is lowered, so the counter stops at 0; unparsable text is
        // left unchanged. Example: 3 becomes 2, and 0 stays 0. The new value reaches the database
        // only on save, through ReadTreatmentFields.
        bool result = Int32.TryParse(j, out number);

        if (result && number > 0)
        {
            number--;
            counterTextBox.Text = number.ToString();
        }
    }

    /// <summary>
    /// Увеличивает оставшееся количество процедуры на единицу, не превышая исходного остатка.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnIncrementClick(object e, EventArgs a)
    {
        bool accepted = ApplicationHelper.CheckSupervisorAccessByCategory(AccessCategory.Execution, true, currentUser, therapist, resource);
        if (!accepted)
        {
            return;
        }

        bool result = false;
        string limitText = remainTextBox.Text;
        int limit = -1;
        // The limit is remainTextBox, the remaining count when the row was shown, so increments
        // can only undo decrements made since then. Example: limit 5 and counter 4 give 5, and a
        // further click leaves 5. If either text fails to parse, nothing changes.
        result = Int32.TryParse(limitText, out limit);
        if (result)
        {
            string j = counterTextBox.Text;
            int number = -1;
            result = Int32.TryParse(j, out number);
            if (result && number < limit)
            {
                number++;
                counterTextBox.Text = number.ToString();
            }
        }
    }

    /// <summary>
    /// Задает состояния для элементов обратного отсчёта в зависимости от свойств выбранной процедуры.
    /// </summary>
    private void UpdateCountdownControls()
    {
        // Manual counting is allowed only for countdown treatments that are not counted down by
        // check-out. Example: Has_countdown 1, Has_checkin_checkout 1 and Count_down_on_checkout 1
        // disable the counter controls; Has_checkin_checkout 0 enables them.
        if (selectedTreatment.Has_countdown == 1)
        {
            // Changing this box raises OnCountdownCheckedChanged, which repeats the decision from
            // the check boxes. Callers fill those boxes in ShowTreatmentData first, so both paths
            // agree.
            hasCountdownCheckBox.Checked = true;
            if (selectedTreatment.Has_checkin_checkout == 0 || selectedTreatment.Count_down_on_checkout == 0)
            {
                decrementButton.Enabled = true;
                incrementButton.Enabled = true;
                counterTextBox.Enabled = true;
            }
            else
            {
                decrementButton.Enabled = false;
                incrementButton.Enabled = false;
                counterTextBox.Enabled = false;
            }
        }
        else
        {
            hasCountdownCheckBox.Checked = false;
            decrementButton.Enabled = false;
            incrementButton.Enabled = false;
            counterTextBox.Enabled = false;
        }
    }

    /// <summary>
    /// Задает состояния для элементов обратного отсчёта в зависимости от отметок формы.
    /// </summary>
    private void UpdateCountdownControlsFromCheckBoxes()
    {
        if (hasCountdownCheckBox.Checked)
        {
            // Same rule as UpdateCountdownControls but read from the check boxes. It runs whenever
            // hasCountdownCheckBox changes, including changes made by ShowTreatmentData and
            // ClearTreatmentFields.
            if (!hasCheckinCheckoutCheckBox.Checked || !countDownOnCheckoutCheckBox.Checked)
            {
                decrementButton.Enabled = true;
                incrementButton.Enabled = true;
                counterTextBox.Enabled = true;
            }
            else
            {
                decrementButton.Enabled = false;
                incrementButton.Enabled = false;
                counterTextBox.Enabled = false;
            }
        }
        else
        {
            decrementButton.Enabled = false;
            incrementButton.Enabled = false;
            counterTextBox.Enabled = false;
        }
    }

    /// <summary>
    /// Задает состояния для элементов обратного отсчёта при изменении отметки обратного отсчёта.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnCountdownCheckedChanged(object e, EventArgs a)
    {
        UpdateCountdownControlsFromCheckBoxes();
    }

    /// <summary>
    /// Обрабатывает изменение отметки отсчёта при выходе.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnCountDownOnCheckoutCheckedChanged(object e, EventArgs a)
    {
    }

    /// <summary>
    /// Отображает форму оплаты выбранной процедуры посещения.
    /// </summary>
    private void ShowPaymentForm()
    {
        PaymentForm fr = new PaymentForm();
        // The dialog gets the current row object. Afterwards the debt box is refreshed from that
        // same object, and the grid is reloaded so the totals are recalculated.
        fr.SetAppointment(treatmentOfAppointment);
        fr.ShowDialog();

        debtTextBox.Text = treatmentOfAppointment.Debt.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat);
        LoadTreatmentsOfAppointment();
        SelectCurrentGridRow();
    }

    /// <summary>
    /// Отображает форму оплаты выбранной процедуры посещения.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnPaymentClick(object e, EventArgs a)
    {
        ShowPaymentForm();
    }

    /// <summary>
    /// Отображает форму переноса выбранной процедуры посещения.
    /// </summary>
    private void TransferTreatment()
    {
        bool by = ApplicationHelper.CheckSupervisorAccessByCategory(AccessCategory.Editing, true, currentUser, therapist, resource);
        if (!by)
        {
            return;
        }

        AppointmentForm fr = new AppointmentForm();
        // The dialog receives the row and the current therapist and resource. Afterwards the grid
        // is reloaded, the same row and history are highlighted, and EditSelectedTreatment loads
        // that highlighted line into the fields, so the highlight must be set first.
        fr.SelectedTreatment(treatmentOfAppointment);
        fr.PrimarySupervisor(therapist);
        fr.SecondarySupervisor(resource);
        fr.ShowDialog();
        LoadTreatmentsOfAppointment();
        SelectCurrentGridRow();
        EditSelectedTreatment();
    }

    /// <summary>
    /// Выделяет в таблице строку текущей процедуры посещения и её истории выполнения.
    /// </summary>
    private void SelectCurrentGridRow()
    {
        try
        {
            int newindex = 0;
            bool setindex = false;
            // Lines are scanned until one matches both the row Id and the history Id, and lines
            // before the match are unselected. Example: lines (3, 0), (3, 9) and (4, 0) with row 3
            // and history 9 select index 1. With no match the first line is selected, but the
            // current cell is not moved.
            for (int i = 0; i < treatmentsGrid.Rows.Count; i++)
            {
                int procid = Convert.ToInt32(treatmentsGrid.Rows[i].Cells["id"].Value);
                int histid = Convert.ToInt32(treatmentsGrid.Rows[i].Cells[ResourceStrings.cwp(-2104260677)].Value);
                if (procid == treatmentOfAppointment.Id && histid == appointmentHistory.Id)
                {
                    newindex = i;
                    setindex = true;
                    break;
                }
                else
                {
                    treatmentsGrid.Rows[i].Selected = false;
                }
            }

            if (setindex)
            {
                // Setting CurrentCell moves the grid's current position to the matching line,
                // which scrolls it into view.
                treatmentsGrid.CurrentCell = treatmentsGrid.Rows[newindex].Cells[0];
                treatmentsGrid.Rows[newindex].Selected = true;
            }
            else
            {
                if (treatmentsGrid.Rows.Count != 0)
                {
                    treatmentsGrid.Rows[0].Selected = true;
                }
            }
        }
        catch (Exception e)
        {
            MessageBox.Show("Ошибка: " + e.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Заменяет процедуру по кнопке выбора процедуры.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnSelectTreatmentClick(object e, EventArgs a)
    {
        ChangeTreatment();
    }

    /// <summary>
    /// Задает права доступа в зависимости от группы пользователей.
    /// </summary>
    private void ApplyPermissions()
    {
        // Получение группы, к которой относится пользователь
        userGroups = ApplicationHelper.GetUserGroups(currentUser);
        // With a null group list nothing changes, and the buttons keep their states from
        // InitializeComponent.
        if (userGroups != null)
        {
            // Everything is disabled first and then enabled per group. Groups only turn buttons
            // on, so a user in several groups gets the union of their rights.
            addTreatmentButton.Enabled = false;
            closeButton.Enabled = false;
            checkInButton.Enabled = false;
            checkOutButton.Enabled = false;
            selectTreatmentButton.Enabled = false;
            colorButton.Enabled = false;
            deleteButton.Enabled = false;
            treatmentDetailsButton.Enabled = false;
            decrementButton.Enabled = false;
            incrementButton.Enabled = false;
            saveButton.Enabled = false;
            transferButton.Enabled = false;
            editTreatmentButton.Enabled = false;

            foreach (User_groups gr in userGroups)
            {
                if (gr.Name == GroupNames.FullAccessGroupName)
                {
                    addTreatmentButton.Enabled = true;
                    closeButton.Enabled = true;
                    checkInButton.Enabled = true;
                    checkOutButton.Enabled = true;
                    selectTreatmentButton.Enabled = true;
                    colorButton.Enabled = true;
                    deleteButton.Enabled = true;
                    treatmentDetailsButton.Enabled = true;
                    decrementButton.Enabled = true;
                    incrementButton.Enabled = true;
                    saveButton.Enabled = true;
                    transferButton.Enabled = true;
                    editTreatmentButton.Enabled = true;
                    // A full-access group ends the loop, since it has already enabled every button
                    // in the list.
                    break;
                }

                if (gr.Name == GroupNames.FirstPartialGroupName)
                {
                    addTreatmentButton.Enabled = true;
                    closeButton.Enabled = true;
                    checkInButton.Enabled = true;
                    checkOutButton.Enabled = true;
                    selectTreatmentButton.Enabled = true;
                    colorButton.Enabled = true;
                    deleteButton.Enabled = true;
                    treatmentDetailsButton.Enabled = true;
                    decrementButton.Enabled = true;
                    incrementButton.Enabled = true;
                    saveButton.Enabled = true;
                    transferButton.Enabled = true;
                    editTreatmentButton.Enabled = true;
                }
                else if (gr.Name == GroupNames.SecondPartialGroupName)
                {
                    // This group enables the same buttons as the one above, except
                    // treatmentDetailsButton.
                    addTreatmentButton.Enabled = true;
                    closeButton.Enabled = true;
                    checkInButton.Enabled = true;
                    checkOutButton.Enabled = true;
                    selectTreatmentButton.Enabled = true;
                    colorButton.Enabled = true;
                    deleteButton.Enabled = true;
                    decrementButton.Enabled = true;
                    incrementButton.Enabled = true;
                    saveButton.Enabled = true;
                    transferButton.Enabled = true;
                    editTreatmentButton.Enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Отображает отчёт по оплатам посещения для основной процедуры.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnAllPaymentsReportClick(object e, EventArgs a)
    {
        try
        {
            // Runs only with exactly one selected line. The report uses the appointment's main
            // row, and an empty Treatments is passed when the appointment has none.
            if (treatmentsGrid.Rows != null && treatmentsGrid.Rows.Count != 0 && treatmentsGrid.SelectedRows.Count == 1)
            {
                ClientReportForm frq = new ClientReportForm();
                frq.SetClient(client);
                frq.SetCurrentUser(currentUser);

                Treatments_of_appointment main_treat = treatmentsOfAppointmentLogic.SelectMainTreatmentOfAppointmentBy(appointment.Id);
                Treatments mainT = main_treat != null ? treatmentsLogic.Select(main_treat.Id_of_treatment) : new Treatments();
                frq.ShowPaymentsReport(mainT, treatmentOfAppointment, true);
                frq.ShowDialog();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ошибка!\r\n\r\n" + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Отображает отчёт по оплатам выбранной процедуры посещения для основной процедуры.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnPaymentsReportClick(object e, EventArgs a)
    {
        try
        {
            if (treatmentsGrid.Rows != null && treatmentsGrid.Rows.Count != 0 && treatmentsGrid.SelectedRows.Count == 1)
            {
                ClientReportForm frq = new ClientReportForm();
                frq.SetClient(client);
                frq.SetCurrentUser(currentUser);

                // Unlike the report above, this one is shown only when the appointment is saved
                // and both its main row and that row's catalogue treatment exist. Otherwise the
                // click does nothing.
                if (appointment.Id != 0)
                {
                    Treatments_of_appointment main_treat = treatmentsOfAppointmentLogic.SelectMainTreatmentOfAppointmentBy(appointment.Id);
                    if (main_treat != null && main_treat.Id != 0)
                    {
                        Treatments mainT = treatmentsLogic.Select(main_treat.Id_of_treatment);
                        if (mainT != null && mainT.Id != 0)
                        {
                            frq.ShowPaymentsReport(mainT, treatmentOfAppointment, false);
                            frq.ShowDialog();
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ошибка!\r\n\r\n" + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Отображает счёт по выбранной процедуре посещения.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnInvoiceReportClick(object e, EventArgs a)
    {
        try
        {
            ClientReportForm frq = new ClientReportForm();
            frq.SetClient(client);
            frq.SetCurrentUser(currentUser);

            // The dialog opens in every case, but the invoice is filled in only when both a
            // catalogue treatment and a saved row are held.
            if (selectedTreatment != null && treatmentOfAppointment != null && selectedTreatment.Id != 0 && treatmentOfAppointment.Id != 0)
            {
                frq.ShowInvoiceReport(selectedTreatment, treatmentOfAppointment);
            }

            frq.ShowDialog();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ошибка!\r\n\r\n" + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Отображает для редактирования процедуру посещения при двойном щелчке по таблице.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnGridDoubleClick(object e, EventArgs a)
    {
        EditSelectedTreatment();
    }

    /// <summary>
    /// Выбирает активного сотрудника при изменении выбора.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnSupervisorChanged(object e, EventArgs a)
    {
        // Before loading ends, the event comes from LoadForm filling and selecting the list and is
        // ignored. Afterwards the chosen item becomes therapist and the transfer button is
        // re-evaluated.
        if (formLoaded)
        {
            ReadSelectedSupervisor();
            UpdateTransferButton();
        }
    }

    /// <summary>
    /// Выбирает активный ресурс при изменении выбора.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnResourceChanged(object e, EventArgs a)
    {
        // As for the therapist combo: after loading, the chosen item becomes resource, and the
        // transfer button follows its timetable flag.
        if (formLoaded)
        {
            ReadSelectedResource();
            UpdateTransferButton();
        }
    }

    /// <summary>
    /// Отображает форму переноса выбранной процедуры посещения.
    /// </summary>
    /// <param name="e">Объект, являющийся источником данного события.</param>
    /// <param name="a">Аргументы события.</param>
    private void OnTransferClick(object e, EventArgs a)
    {
        TransferTreatment();
    }

    /// <summary>
    /// Освобождает ресурсы, используемые формой.
    /// </summary>
    /// <param name="disposing">Признак освобождения управляемых ресурсов.</param>
    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only when managed resources are being released; the
        // base Form then releases the controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Создаёт и размещает элементы управления формы.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TreatmentAppointmentForm));
        this.clientLabel = new Label();
        this.clientComboBox = new ComboBox();
        this.therapistComboBox = new ComboBox();
        this.therapistLabel = new Label();
        this.secondClientComboBox = new ComboBox();
        this.secondClientLabel = new Label();
        this.dateFromPicker = new DateTimePicker();
        this.appointmentStartedCheckBox = new CheckBox();
        this.appointmentFinishedCheckBox = new CheckBox();
        this.appointmentAccomplishedCheckBox = new CheckBox();
        this.closeButton = new Button();
        this.deleteButton = new Button();
        this.treatmentNameLabel = new Label();
        this.treatmentNameTextBox = new TextBox();
        this.dateToPicker = new DateTimePicker();
        this.timeToTextBox = new TextBox();
        this.timeFromTextBox = new TextBox();
        this.timeFromLabel = new Label();
        this.timeToLabel = new Label();
        this.mainTreatmentCheckBox = new CheckBox();
        this.paymentDeadlinePicker = new DateTimePicker();
        this.paymentDeadlineLabel = new Label();
        this.treatmentsGrid = new DataGridView();
        this.treatmentColumn = new DataGridViewTextBoxColumn();
        this.mainTreatmentColumn = new DataGridViewCheckBoxColumn();
        this.supervisorColumn = new DataGridViewTextBoxColumn();
        this.resourceColumn = new DataGridViewTextBoxColumn();
        this.column5 = new DataGridViewCheckBoxColumn();
        this.column6 = new DataGridViewTextBoxColumn();
        this.column7 = new DataGridViewTextBoxColumn();
        this.column8 = new DataGridViewTextBoxColumn();
        this.column9 = new DataGridViewTextBoxColumn();
        this.column10 = new DataGridViewTextBoxColumn();
        this.column11 = new DataGridViewTextBoxColumn();
        this.column12 = new DataGridViewTextBoxColumn();
        this.column13 = new DataGridViewTextBoxColumn();
        this.column14 = new DataGridViewTextBoxColumn();
        this.column15 = new DataGridViewTextBoxColumn();
        this.column16 = new DataGridViewTextBoxColumn();
        this.priceColumn = new DataGridViewTextBoxColumn();
        this.debtColumn = new DataGridViewTextBoxColumn();
        this.paymentDeadlineColumn = new DataGridViewTextBoxColumn();
        this.column20 = new DataGridViewTextBoxColumn();
        this.column21 = new DataGridViewTextBoxColumn();
        this.startedColumn = new DataGridViewCheckBoxColumn();
        this.finishedColumn = new DataGridViewCheckBoxColumn();
        this.column24 = new DataGridViewTextBoxColumn();
        this.supervisorIdColumn = new DataGridViewTextBoxColumn();
        this.resourceIdColumn = new DataGridViewTextBoxColumn();
        this.column27 = new DataGridViewTextBoxColumn();
        this.column28 = new DataGridViewTextBoxColumn();
        this.column29 = new DataGridViewTextBoxColumn();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.historyIdColumn = new DataGridViewTextBoxColumn();
        this.dateFromLabel = new Label();
        this.dateToLabel = new Label();
        this.paymentButton = new Button();
        this.appointmentStatusGroupBox = new GroupBox();
        this.statusInfoLabel = new Label();
        this.debtSumTextBox = new TextBox();
        this.debtSumLabel = new Label();
        this.priceSumTextBox = new TextBox();
        this.priceSumLabel = new Label();
        this.treatmentGroupBox = new GroupBox();
        this.transferButton = new Button();
        this.resourceLabel = new Label();
        this.resourceComboBox = new ComboBox();
        this.historyGroupBox = new GroupBox();
        this.historyTimeToTextBox = new TextBox();
        this.historyTimeToLabel = new Label();
        this.historyTimeFromLabel = new Label();
        this.historyDateLabel = new Label();
        this.historyDatePicker = new DateTimePicker();
        this.historyTimeFromTextBox = new TextBox();
        this.periodGroupBox = new GroupBox();
        this.invoiceReportButton = new Button();
        this.selectTreatmentButton = new Button();
        this.moreCheckinsCheckBox = new CheckBox();
        this.hasCountdownCheckBox = new CheckBox();
        this.debtLabel = new Label();
        this.priceLabel = new Label();
        this.decrementButton = new Button();
        this.incrementButton = new Button();
        this.counterTextBox = new TextBox();
        this.counterLabel = new Label();
        this.addTreatmentButton = new Button();
        this.countDownOnCheckoutCheckBox = new CheckBox();
        this.treatmentDetailsButton = new Button();
        this.hasCheckinCheckoutCheckBox = new CheckBox();
        this.unitLabel = new Label();
        this.unitTextBox = new TextBox();
        this.saveButton = new Button();
        this.checkOutButton = new Button();
        this.checkInButton = new Button();
        this.notesTextBox = new TextBox();
        this.notesLabel = new Label();
        this.remainTextBox = new TextBox();
        this.remainLabel = new Label();
        this.quantityTextBox = new TextBox();
        this.quantityLabel = new Label();
        this.debtTextBox = new TextBox();
        this.priceTextBox = new TextBox();
        this.startedCheckBox = new CheckBox();
        this.finishedCheckBox = new CheckBox();
        this.clientGroupBox = new GroupBox();
        this.identityNumberTextBox = new TextBox();
        this.identityNumberLabel = new Label();
        this.colorPictureBox = new PictureBox();
        this.dobLabel = new Label();
        this.clientIdLabel = new Label();
        this.clientIdTextBox = new TextBox();
        this.dobPicker = new DateTimePicker();
        this.colorButton = new Button();
        this.commentTextBox = new TextBox();
        this.commentLabel = new Label();
        this.treatmentsGroupBox = new GroupBox();
        this.countLabel = new Label();
        this.allPaymentsReportButton = new Button();
        this.paymentsReportButton = new Button();
        this.editTreatmentButton = new Button();
        this.colorDialog = new ColorDialog();
        ((ISupportInitialize)(this.treatmentsGrid)).BeginInit();
        this.appointmentStatusGroupBox.SuspendLayout();
        this.treatmentGroupBox.SuspendLayout();
        this.historyGroupBox.SuspendLayout();
        this.periodGroupBox.SuspendLayout();
        this.clientGroupBox.SuspendLayout();
        ((ISupportInitialize)(this.colorPictureBox)).BeginInit();
        this.treatmentsGroupBox.SuspendLayout();
        this.SuspendLayout();
        //
        // clientLabel
        //
        this.clientLabel.Anchor = AnchorStyles.Left;
        this.clientLabel.AutoSize = true;
        this.clientLabel.Location = new Point(21, 29);
        this.clientLabel.Name = ResourceStrings.cwp(-2104262439);
        this.clientLabel.Size = new Size(55, 13);
        this.clientLabel.TabIndex = 0;
        this.clientLabel.Text = ResourceStrings.cwp(-2104240828);
        //
        // clientComboBox
        //
        this.clientComboBox.Anchor = AnchorStyles.Left;
        this.clientComboBox.Enabled = false;
        this.clientComboBox.FormattingEnabled = true;
        this.clientComboBox.Location = new Point(79, 26);
        this.clientComboBox.Name = ResourceStrings.cwp(-2104262455);
        this.clientComboBox.Size = new Size(124, 21);
        this.clientComboBox.TabIndex = 10;
        this.clientComboBox.SelectedIndexChanged += new EventHandler(this.OnClientChanged);
        //
        // therapistComboBox
        //
        this.therapistComboBox.Anchor = AnchorStyles.Left;
        this.therapistComboBox.FormattingEnabled = true;
        this.therapistComboBox.Location = new Point(6, 40);
        this.therapistComboBox.Name = ResourceStrings.cwp(-2104230683);
        this.therapistComboBox.Size = new Size(150, 21);
        this.therapistComboBox.TabIndex = 100;
        this.therapistComboBox.SelectedIndexChanged += new EventHandler(this.OnSupervisorChanged);
        //
        // therapistLabel
        //
        this.therapistLabel.Anchor = AnchorStyles.Left;
        this.therapistLabel.AutoSize = true;
        this.therapistLabel.Location = new Point(3, 23);
        this.therapistLabel.Name = ResourceStrings.cwp(-2104262599);
        this.therapistLabel.Size = new Size(57, 13);
        this.therapistLabel.TabIndex = 2;
        this.therapistLabel.Text = ResourceStrings.cwp(-2104246252);
        //
        // secondClientComboBox
        //
        this.secondClientComboBox.Anchor = AnchorStyles.Left;
        this.secondClientComboBox.Enabled = false;
        this.secondClientComboBox.FormattingEnabled = true;
        this.secondClientComboBox.Location = new Point(270, 26);
        this.secondClientComboBox.Name = ResourceStrings.cwp(-2104262635);
        this.secondClientComboBox.Size = new Size(124, 21);
        this.secondClientComboBox.TabIndex = 20;
        //
        // secondClientLabel
        //
        this.secondClientLabel.Anchor = AnchorStyles.Left;
        this.secondClientLabel.AutoSize = true;
        this.secondClientLabel.Location = new Point(210, 29);
        this.secondClientLabel.Name = ResourceStrings.cwp(-2104262643);
        this.secondClientLabel.Size = new Size(56, 13);
        this.secondClientLabel.TabIndex = 24;
        this.secondClientLabel.Text = ResourceStrings.cwp(-2104243671);
        //
        // dateFromPicker
        //
        this.dateFromPicker.Anchor = AnchorStyles.Left;
        this.dateFromPicker.Format = DateTimePickerFormat.Short;
        this.dateFromPicker.Location = new Point(7, 36);
        this.dateFromPicker.Name = ResourceStrings.cwp(-2104262555);
        this.dateFromPicker.Size = new Size(142, 20);
        this.dateFromPicker.TabIndex = 240;
        //
        // appointmentStartedCheckBox
        //
        this.appointmentStartedCheckBox.Anchor = AnchorStyles.Left;
        this.appointmentStartedCheckBox.AutoSize = true;
        this.appointmentStartedCheckBox.Enabled = false;
        this.appointmentStartedCheckBox.Location = new Point(227, 33);
        this.appointmentStartedCheckBox.Name = ResourceStrings.cwp(-2104262569);
        this.appointmentStartedCheckBox.Size = new Size(60, 17);
        this.appointmentStartedCheckBox.TabIndex = 760;
        this.appointmentStartedCheckBox.Text = ResourceStrings.cwp(-2104262578);
        this.appointmentStartedCheckBox.UseVisualStyleBackColor = true;
        //
        // appointmentFinishedCheckBox
        //
        this.appointmentFinishedCheckBox.Anchor = AnchorStyles.Left;
        this.appointmentFinishedCheckBox.AutoSize = true;
        this.appointmentFinishedCheckBox.Enabled = false;
        this.appointmentFinishedCheckBox.Location = new Point(293, 33);
        this.appointmentFinishedCheckBox.Name = ResourceStrings.cwp(-2104262212);
        this.appointmentFinishedCheckBox.Size = new Size(65, 17);
        this.appointmentFinishedCheckBox.TabIndex = 780;
        this.appointmentFinishedCheckBox.Text = ResourceStrings.cwp(-2104262252);
        this.appointmentFinishedCheckBox.UseVisualStyleBackColor = true;
        //
        // appointmentAccomplishedCheckBox
        //
        this.appointmentAccomplishedCheckBox.Anchor = AnchorStyles.Left;
        this.appointmentAccomplishedCheckBox.AutoSize = true;
        this.appointmentAccomplishedCheckBox.Enabled = false;
        this.appointmentAccomplishedCheckBox.Location = new Point(364, 33);
        this.appointmentAccomplishedCheckBox.Name = ResourceStrings.cwp(-2104262245);
        this.appointmentAccomplishedCheckBox.Size = new Size(92, 17);
        this.appointmentAccomplishedCheckBox.TabIndex = 800;
        this.appointmentAccomplishedCheckBox.Text = ResourceStrings.cwp(-2104262145);
        this.appointmentAccomplishedCheckBox.UseVisualStyleBackColor = true;
        //
        // closeButton
        //
        this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.closeButton.BackColor = SystemColors.ActiveCaption;
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.closeButton.ForeColor = Color.Blue;
        this.closeButton.Location = new Point(895, 645);
        this.closeButton.Name = ResourceStrings.cwp(-2104246007);
        this.closeButton.Size = new Size(99, 25);
        this.closeButton.TabIndex = 820;
        this.closeButton.Text = ResourceStrings.cwp(-2104245895);
        this.closeButton.UseVisualStyleBackColor = false;
        //
        // deleteButton
        //
        this.deleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.deleteButton.BackColor = SystemColors.ActiveCaption;
        this.deleteButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.deleteButton.ForeColor = Color.Blue;
        this.deleteButton.Location = new Point(842, 140);
        this.deleteButton.Name = ResourceStrings.cwp(-2104262166);
        this.deleteButton.Size = new Size(120, 29);
        this.deleteButton.TabIndex = 700;
        this.deleteButton.Text = ResourceStrings.cwp(-2104239896);
        this.deleteButton.UseVisualStyleBackColor = false;
        this.deleteButton.Click += new EventHandler(this.OnDeleteClick);
        //
        // treatmentNameLabel
        //
        this.treatmentNameLabel.Anchor = AnchorStyles.Left;
        this.treatmentNameLabel.AutoSize = true;
        this.treatmentNameLabel.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.treatmentNameLabel.Location = new Point(4, 65);
        this.treatmentNameLabel.Name = ResourceStrings.cwp(-2104262205);
        this.treatmentNameLabel.Size = new Size(198, 13);
        this.treatmentNameLabel.TabIndex = 178;
        this.treatmentNameLabel.Text = ResourceStrings.cwp(-2104262338);
        //
        // treatmentNameTextBox
        //
        this.treatmentNameTextBox.Anchor = AnchorStyles.Left;
        this.treatmentNameTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.treatmentNameTextBox.Location = new Point(7, 82);
        this.treatmentNameTextBox.Name = ResourceStrings.cwp(-2104262393);
        this.treatmentNameTextBox.Size = new Size(371, 22);
        this.treatmentNameTextBox.TabIndex = 140;
        this.treatmentNameTextBox.DoubleClick += new EventHandler(this.OnTreatmentNameDoubleClick);
        //
        // dateToPicker
        //
        this.dateToPicker.Anchor = AnchorStyles.Left;
        this.dateToPicker.Format = DateTimePickerFormat.Short;
        this.dateToPicker.Location = new Point(7, 76);
        this.dateToPicker.Name = ResourceStrings.cwp(-2104262287);
        this.dateToPicker.Size = new Size(142, 20);
        this.dateToPicker.TabIndex = 260;
        //
        // timeToTextBox
        //
        this.timeToTextBox.Anchor = AnchorStyles.Left;
        this.timeToTextBox.Location = new Point(155, 76);
        this.timeToTextBox.Name = ResourceStrings.cwp(-2104262303);
        this.timeToTextBox.Size = new Size(64, 20);
        this.timeToTextBox.TabIndex = 300;
        //
        // timeFromTextBox
        //
        this.timeFromTextBox.Anchor = AnchorStyles.Left;
        this.timeFromTextBox.Location = new Point(155, 36);
        this.timeFromTextBox.Name = ResourceStrings.cwp(-2104262320);
        this.timeFromTextBox.Size = new Size(64, 20);
        this.timeFromTextBox.TabIndex = 280;
        //
        // timeFromLabel
        //
        this.timeFromLabel.Anchor = AnchorStyles.Left;
        this.timeFromLabel.AutoSize = true;
        this.timeFromLabel.Location = new Point(152, 19);
        this.timeFromLabel.Name = ResourceStrings.cwp(-2104262335);
        this.timeFromLabel.Size = new Size(49, 13);
        this.timeFromLabel.TabIndex = 187;
        this.timeFromLabel.Text = ResourceStrings.cwp(-2104261965);
        //
        // timeToLabel
        //
        this.timeToLabel.Anchor = AnchorStyles.Left;
        this.timeToLabel.AutoSize = true;
        this.timeToLabel.Location = new Point(152, 59);
        this.timeToLabel.Name = ResourceStrings.cwp(-2104261981);
        this.timeToLabel.Size = new Size(38, 13);
        this.timeToLabel.TabIndex = 188;
        this.timeToLabel.Text = ResourceStrings.cwp(-2104261997);
        //
        // mainTreatmentCheckBox
        //
        this.mainTreatmentCheckBox.Anchor = AnchorStyles.Left;
        this.mainTreatmentCheckBox.AutoSize = true;
        this.mainTreatmentCheckBox.Checked = true;
        this.mainTreatmentCheckBox.CheckState = CheckState.Checked;
        this.mainTreatmentCheckBox.Location = new Point(7, 108);
        this.mainTreatmentCheckBox.Name = ResourceStrings.cwp(-2104262015);
        this.mainTreatmentCheckBox.Size = new Size(96, 17);
        this.mainTreatmentCheckBox.TabIndex = 180;
        this.mainTreatmentCheckBox.Text = ResourceStrings.cwp(-2104261889);
        this.mainTreatmentCheckBox.UseVisualStyleBackColor = true;
        //
        // paymentDeadlinePicker
        //
        this.paymentDeadlinePicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.paymentDeadlinePicker.Format = DateTimePickerFormat.Short;
        this.paymentDeadlinePicker.Location = new Point(775, 39);
        this.paymentDeadlinePicker.Name = ResourceStrings.cwp(-2104261932);
        this.paymentDeadlinePicker.Size = new Size(187, 20);
        this.paymentDeadlinePicker.TabIndex = 500;
        //
        // paymentDeadlineLabel
        //
        this.paymentDeadlineLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.paymentDeadlineLabel.AutoSize = true;
        this.paymentDeadlineLabel.Location = new Point(772, 22);
        this.paymentDeadlineLabel.Name = ResourceStrings.cwp(-2104261939);
        this.paymentDeadlineLabel.Size = new Size(91, 13);
        this.paymentDeadlineLabel.TabIndex = 193;
        this.paymentDeadlineLabel.Text = ResourceStrings.cwp(-2104262106);
        //
        // treatmentsGrid
        //
        this.treatmentsGrid.AllowUserToAddRows = false;
        this.treatmentsGrid.AllowUserToDeleteRows = false;
        this.treatmentsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.treatmentsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.treatmentsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.treatmentColumn,
            this.mainTreatmentColumn,
            this.supervisorColumn,
            this.resourceColumn,
            this.column5,
            this.column6,
            this.column7,
            this.column8,
            this.column9,
            this.column10,
            this.column11,
            this.column12,
            this.column13,
            this.column14,
            this.column15,
            this.column16,
            this.priceColumn,
            this.debtColumn,
            this.paymentDeadlineColumn,
            this.column20,
            this.column21,
            this.startedColumn,
            this.finishedColumn,
            this.column24,
            this.supervisorIdColumn,
            this.resourceIdColumn,
            this.column27,
            this.column28,
            this.column29,
            this.idColumn,
            this.historyIdColumn});
        this.treatmentsGrid.Location = new Point(16, 19);
        this.treatmentsGrid.Name = ResourceStrings.cwp(-2104262115);
        this.treatmentsGrid.ReadOnly = true;
        this.treatmentsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.treatmentsGrid.Size = new Size(946, 117);
        this.treatmentsGrid.TabIndex = 620;
        this.treatmentsGrid.DoubleClick += new EventHandler(this.OnGridDoubleClick);
        //
        // treatmentColumn
        //
        this.treatmentColumn.DataPropertyName = ResourceStrings.cwp(-2104262135);
        this.treatmentColumn.HeaderText = ResourceStrings.cwp(-2104262043);
        this.treatmentColumn.Name = ResourceStrings.cwp(-2104230314);
        this.treatmentColumn.ReadOnly = true;
        //
        // mainTreatmentColumn
        //
        this.mainTreatmentColumn.DataPropertyName = ResourceStrings.cwp(-2104262059);
        this.mainTreatmentColumn.FalseValue = ResourceStrings.cwp(-2104245525);
        this.mainTreatmentColumn.HeaderText = ResourceStrings.cwp(-2104261889);
        this.mainTreatmentColumn.Name = ResourceStrings.cwp(-2104262059);
        this.mainTreatmentColumn.ReadOnly = true;
        this.mainTreatmentColumn.Resizable = DataGridViewTriState.True;
        this.mainTreatmentColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.mainTreatmentColumn.TrueValue = ResourceStrings.cwp(-2104245549);
        //
        // supervisorColumn
        //
        this.supervisorColumn.DataPropertyName = ResourceStrings.cwp(-2104262078);
        this.supervisorColumn.HeaderText = ResourceStrings.cwp(-2104246252);
        this.supervisorColumn.Name = ResourceStrings.cwp(-2104262078);
        this.supervisorColumn.ReadOnly = true;
        //
        // resourceColumn
        //
        this.resourceColumn.DataPropertyName = ResourceStrings.cwp(-2104261709);
        this.resourceColumn.HeaderText = ResourceStrings.cwp(-2104234066);
        this.resourceColumn.Name = ResourceStrings.cwp(-2104261709);
        this.resourceColumn.ReadOnly = true;
        //
        // column5
        //
        this.column5.DataPropertyName = ResourceStrings.cwp(-2104261726);
        this.column5.FalseValue = ResourceStrings.cwp(-2104245525);
        this.column5.HeaderText = ResourceStrings.cwp(-2104261744);
        this.column5.Name = ResourceStrings.cwp(-2104261726);
        this.column5.ReadOnly = true;
        this.column5.Resizable = DataGridViewTriState.True;
        this.column5.SortMode = DataGridViewColumnSortMode.Automatic;
        this.column5.TrueValue = ResourceStrings.cwp(-2104245549);
        this.column5.Width = 50;
        //
        // column6
        //
        this.column6.DataPropertyName = ResourceStrings.cwp(-2104261754);
        this.column6.HeaderText = ResourceStrings.cwp(-2104261646);
        this.column6.Name = ResourceStrings.cwp(-2104261754);
        this.column6.ReadOnly = true;
        //
        // column7
        //
        this.column7.DataPropertyName = ResourceStrings.cwp(-2104261650);
        this.column7.HeaderText = ResourceStrings.cwp(-2104261689);
        this.column7.Name = ResourceStrings.cwp(-2104261650);
        this.column7.ReadOnly = true;
        //
        // column8
        //
        this.column8.DataPropertyName = ResourceStrings.cwp(-2104261832);
        this.column8.HeaderText = ResourceStrings.cwp(-2104261865);
        this.column8.Name = ResourceStrings.cwp(-2104261832);
        this.column8.ReadOnly = true;
        //
        // column9
        //
        this.column9.DataPropertyName = ResourceStrings.cwp(-2104261874);
        this.column9.HeaderText = ResourceStrings.cwp(-2104261788);
        this.column9.Name = ResourceStrings.cwp(-2104261874);
        this.column9.ReadOnly = true;
        //
        // column10
        //
        this.column10.DataPropertyName = ResourceStrings.cwp(-2104261806);
        this.column10.HeaderText = ResourceStrings.cwp(-2104261816);
        this.column10.Name = ResourceStrings.cwp(-2104261806);
        this.column10.ReadOnly = true;
        //
        // column11
        //
        this.column11.DataPropertyName = ResourceStrings.cwp(-2104259418);
        this.column11.HeaderText = ResourceStrings.cwp(-2104259427);
        this.column11.Name = ResourceStrings.cwp(-2104259418);
        this.column11.ReadOnly = true;
        //
        // column12
        //
        this.column12.DataPropertyName = ResourceStrings.cwp(-2104259340);
        this.column12.HeaderText = ResourceStrings.cwp(-2104259357);
        this.column12.Name = ResourceStrings.cwp(-2104259340);
        this.column12.ReadOnly = true;
        //
        // column13
        //
        this.column13.DataPropertyName = ResourceStrings.cwp(-2104259366);
        this.column13.HeaderText = ResourceStrings.cwp(-2104259382);
        this.column13.Name = ResourceStrings.cwp(-2104259366);
        this.column13.ReadOnly = true;
        //
        // column14
        //
        this.column14.DataPropertyName = ResourceStrings.cwp(-2104259550);
        this.column14.HeaderText = ResourceStrings.cwp(-2104259568);
        this.column14.Name = ResourceStrings.cwp(-2104259550);
        this.column14.ReadOnly = true;
        //
        // column15
        //
        this.column15.DataPropertyName = ResourceStrings.cwp(-2104259570);
        this.column15.HeaderText = ResourceStrings.cwp(-2104259458);
        this.column15.Name = ResourceStrings.cwp(-2104259570);
        this.column15.ReadOnly = true;
        //
        // column16
        //
        this.column16.DataPropertyName = ResourceStrings.cwp(-2104259498);
        this.column16.HeaderText = ResourceStrings.cwp(-2104259516);
        this.column16.Name = ResourceStrings.cwp(-2104259498);
        this.column16.ReadOnly = true;
        //
        // priceColumn
        //
        this.priceColumn.DataPropertyName = ResourceStrings.cwp(-2104230111);
        this.priceColumn.HeaderText = ResourceStrings.cwp(-2104230123);
        this.priceColumn.Name = ResourceStrings.cwp(-2104230111);
        this.priceColumn.ReadOnly = true;
        //
        // debtColumn
        //
        this.debtColumn.DataPropertyName = ResourceStrings.cwp(-2104259150);
        this.debtColumn.HeaderText = ResourceStrings.cwp(-2104259163);
        this.debtColumn.Name = ResourceStrings.cwp(-2104259150);
        this.debtColumn.ReadOnly = true;
        //
        // paymentDeadlineColumn
        //
        this.paymentDeadlineColumn.DataPropertyName = ResourceStrings.cwp(-2104259160);
        this.paymentDeadlineColumn.HeaderText = ResourceStrings.cwp(-2104262106);
        this.paymentDeadlineColumn.Name = ResourceStrings.cwp(-2104259160);
        this.paymentDeadlineColumn.ReadOnly = true;
        //
        // column20
        //
        this.column20.DataPropertyName = ResourceStrings.cwp(-2104259193);
        this.column20.HeaderText = ResourceStrings.cwp(-2104259100);
        this.column20.Name = ResourceStrings.cwp(-2104259193);
        this.column20.ReadOnly = true;
        //
        // column21
        //
        this.column21.DataPropertyName = ResourceStrings.cwp(-2104259090);
        this.column21.HeaderText = ResourceStrings.cwp(-2104259135);
        this.column21.Name = ResourceStrings.cwp(-2104259090);
        this.column21.ReadOnly = true;
        //
        // startedColumn
        //
        this.startedColumn.DataPropertyName = ResourceStrings.cwp(-2104259125);
        this.startedColumn.FalseValue = ResourceStrings.cwp(-2104245525);
        this.startedColumn.HeaderText = ResourceStrings.cwp(-2104262578);
        this.startedColumn.Name = ResourceStrings.cwp(-2104259125);
        this.startedColumn.ReadOnly = true;
        this.startedColumn.Resizable = DataGridViewTriState.True;
        this.startedColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.startedColumn.TrueValue = ResourceStrings.cwp(-2104245549);
        this.startedColumn.Width = 50;
        //
        // finishedColumn
        //
        this.finishedColumn.DataPropertyName = ResourceStrings.cwp(-2104259271);
        this.finishedColumn.FalseValue = ResourceStrings.cwp(-2104245525);
        this.finishedColumn.HeaderText = ResourceStrings.cwp(-2104262252);
        this.finishedColumn.Name = ResourceStrings.cwp(-2104259271);
        this.finishedColumn.ReadOnly = true;
        this.finishedColumn.Resizable = DataGridViewTriState.True;
        this.finishedColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.finishedColumn.TrueValue = ResourceStrings.cwp(-2104245549);
        this.finishedColumn.Width = 50;
        //
        // column24
        //
        this.column24.DataPropertyName = ResourceStrings.cwp(-2104259288);
        this.column24.HeaderText = ResourceStrings.cwp(-2104240630);
        this.column24.Name = ResourceStrings.cwp(-2104259288);
        this.column24.ReadOnly = true;
        //
        // supervisorIdColumn
        //
        this.supervisorIdColumn.DataPropertyName = ResourceStrings.cwp(-2104261506);
        this.supervisorIdColumn.HeaderText = ResourceStrings.cwp(-2104259299);
        this.supervisorIdColumn.Name = ResourceStrings.cwp(-2104261506);
        this.supervisorIdColumn.ReadOnly = true;
        this.supervisorIdColumn.Visible = false;
        //
        // resourceIdColumn
        //
        this.resourceIdColumn.DataPropertyName = ResourceStrings.cwp(-2104261547);
        this.resourceIdColumn.HeaderText = ResourceStrings.cwp(-2104261547);
        this.resourceIdColumn.Name = ResourceStrings.cwp(-2104261547);
        this.resourceIdColumn.ReadOnly = true;
        this.resourceIdColumn.Visible = false;
        //
        // column27
        //
        this.column27.DataPropertyName = ResourceStrings.cwp(-2104259320);
        this.column27.HeaderText = ResourceStrings.cwp(-2104259320);
        this.column27.Name = ResourceStrings.cwp(-2104259320);
        this.column27.ReadOnly = true;
        this.column27.Visible = false;
        //
        // column28
        //
        this.column28.DataPropertyName = ResourceStrings.cwp(-2104259226);
        this.column28.HeaderText = ResourceStrings.cwp(-2104259226);
        this.column28.Name = ResourceStrings.cwp(-2104259226);
        this.column28.ReadOnly = true;
        this.column28.Visible = false;
        //
        // column29
        //
        this.column29.DataPropertyName = ResourceStrings.cwp(-2104259238);
        this.column29.HeaderText = ResourceStrings.cwp(-2104259238);
        this.column29.Name = ResourceStrings.cwp(-2104259238);
        this.column29.ReadOnly = true;
        this.column29.Visible = false;
        //
        // idColumn
        //
        this.idColumn.DataPropertyName = "id";
        this.idColumn.HeaderText = ResourceStrings.cwp(-2104245541);
        this.idColumn.Name = "id";
        this.idColumn.ReadOnly = true;
        this.idColumn.Visible = false;
        //
        // historyIdColumn
        //
        this.historyIdColumn.DataPropertyName = ResourceStrings.cwp(-2104260677);
        this.historyIdColumn.HeaderText = ResourceStrings.cwp(-2104260677);
        this.historyIdColumn.Name = ResourceStrings.cwp(-2104260677);
        this.historyIdColumn.ReadOnly = true;
        this.historyIdColumn.Visible = false;
        //
        // dateFromLabel
        //
        this.dateFromLabel.Anchor = AnchorStyles.Left;
        this.dateFromLabel.AutoSize = true;
        this.dateFromLabel.Location = new Point(6, 19);
        this.dateFromLabel.Name = ResourceStrings.cwp(-2104258882);
        this.dateFromLabel.Size = new Size(51, 13);
        this.dateFromLabel.TabIndex = 195;
        this.dateFromLabel.Text = ResourceStrings.cwp(-2104258904);
        //
        // dateToLabel
        //
        this.dateToLabel.Anchor = AnchorStyles.Left;
        this.dateToLabel.AutoSize = true;
        this.dateToLabel.Location = new Point(6, 59);
        this.dateToLabel.Name = ResourceStrings.cwp(-2104258920);
        this.dateToLabel.Size = new Size(40, 13);
        this.dateToLabel.TabIndex = 196;
        this.dateToLabel.Text = ResourceStrings.cwp(-2104258936);
        //
        // paymentButton
        //
        this.paymentButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.paymentButton.BackColor = SystemColors.ActiveCaption;
        this.paymentButton.Font = new Font(ResourceStrings.cwp(-2104244949), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.paymentButton.ForeColor = Color.Blue;
        this.paymentButton.Location = new Point(778, 164);
        this.paymentButton.Name = ResourceStrings.cwp(-2104258818);
        this.paymentButton.Size = new Size(184, 30);
        this.paymentButton.TabIndex = 560;
        this.paymentButton.Text = ResourceStrings.cwp(-2104258838);
        this.paymentButton.UseVisualStyleBackColor = false;
        this.paymentButton.Click += new EventHandler(this.OnPaymentClick);
        //
        // appointmentStatusGroupBox
        //
        this.appointmentStatusGroupBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.appointmentStatusGroupBox.Controls.Add(this.statusInfoLabel);
        this.appointmentStatusGroupBox.Controls.Add(this.debtSumTextBox);
        this.appointmentStatusGroupBox.Controls.Add(this.debtSumLabel);
        this.appointmentStatusGroupBox.Controls.Add(this.priceSumTextBox);
        this.appointmentStatusGroupBox.Controls.Add(this.priceSumLabel);
        this.appointmentStatusGroupBox.Controls.Add(this.appointmentAccomplishedCheckBox);
        this.appointmentStatusGroupBox.Controls.Add(this.appointmentStartedCheckBox);
        this.appointmentStatusGroupBox.Controls.Add(this.appointmentFinishedCheckBox);
        this.appointmentStatusGroupBox.Location = new Point(12, 607);
        this.appointmentStatusGroupBox.Name = ResourceStrings.cwp(-2104258876);
        this.appointmentStatusGroupBox.Size = new Size(849, 63);
        this.appointmentStatusGroupBox.TabIndex = 710;
        this.appointmentStatusGroupBox.TabStop = false;
        this.appointmentStatusGroupBox.Text = ResourceStrings.cwp(-2104259009);
        //
        // statusInfoLabel
        //
        this.statusInfoLabel.Anchor = AnchorStyles.Left;
        this.statusInfoLabel.AutoSize = true;
        this.statusInfoLabel.BackColor = Color.White;
        this.statusInfoLabel.Location = new Point(466, 33);
        this.statusInfoLabel.Margin = new Padding(5);
        this.statusInfoLabel.MinimumSize = new Size(0, 15);
        this.statusInfoLabel.Name = ResourceStrings.cwp(-2104259055);
        this.statusInfoLabel.Size = new Size(341, 15);
        this.statusInfoLabel.TabIndex = 180;
        this.statusInfoLabel.Text = ResourceStrings.cwp(-2104259058);
        this.statusInfoLabel.TextAlign = ContentAlignment.MiddleCenter;
        //
        // debtSumTextBox
        //
        this.debtSumTextBox.Anchor = AnchorStyles.Left;
        this.debtSumTextBox.Enabled = false;
        this.debtSumTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.debtSumTextBox.Location = new Point(122, 33);
        this.debtSumTextBox.Name = ResourceStrings.cwp(-2104258639);
        this.debtSumTextBox.Size = new Size(99, 20);
        this.debtSumTextBox.TabIndex = 740;
        this.debtSumTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // debtSumLabel
        //
        this.debtSumLabel.Anchor = AnchorStyles.Left;
        this.debtSumLabel.Location = new Point(119, 12);
        this.debtSumLabel.Name = ResourceStrings.cwp(-2104258655);
        this.debtSumLabel.Size = new Size(59, 20);
        this.debtSumLabel.TabIndex = 178;
        this.debtSumLabel.Text = ResourceStrings.cwp(-2104258670);
        this.debtSumLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // priceSumTextBox
        //
        this.priceSumTextBox.Anchor = AnchorStyles.Left;
        this.priceSumTextBox.Enabled = false;
        this.priceSumTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.priceSumTextBox.Location = new Point(17, 33);
        this.priceSumTextBox.Name = ResourceStrings.cwp(-2104258687);
        this.priceSumTextBox.Size = new Size(99, 20);
        this.priceSumTextBox.TabIndex = 720;
        this.priceSumTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // priceSumLabel
        //
        this.priceSumLabel.Anchor = AnchorStyles.Left;
        this.priceSumLabel.Location = new Point(14, 12);
        this.priceSumLabel.Name = ResourceStrings.cwp(-2104258574);
        this.priceSumLabel.Size = new Size(59, 20);
        this.priceSumLabel.TabIndex = 176;
        this.priceSumLabel.Text = ResourceStrings.cwp(-2104258580);
        this.priceSumLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // treatmentGroupBox
        //
        this.treatmentGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.treatmentGroupBox.Controls.Add(this.transferButton);
        this.treatmentGroupBox.Controls.Add(this.resourceLabel);
        this.treatmentGroupBox.Controls.Add(this.resourceComboBox);
        this.treatmentGroupBox.Controls.Add(this.historyGroupBox);
        this.treatmentGroupBox.Controls.Add(this.periodGroupBox);
        this.treatmentGroupBox.Controls.Add(this.invoiceReportButton);
        this.treatmentGroupBox.Controls.Add(this.selectTreatmentButton);
        this.treatmentGroupBox.Controls.Add(this.moreCheckinsCheckBox);
        this.treatmentGroupBox.Controls.Add(this.hasCountdownCheckBox);
        this.treatmentGroupBox.Controls.Add(this.debtLabel);
        this.treatmentGroupBox.Controls.Add(this.priceLabel);
        this.treatmentGroupBox.Controls.Add(this.decrementButton);
        this.treatmentGroupBox.Controls.Add(this.incrementButton);
        this.treatmentGroupBox.Controls.Add(this.counterTextBox);
        this.treatmentGroupBox.Controls.Add(this.counterLabel);
        this.treatmentGroupBox.Controls.Add(this.addTreatmentButton);
        this.treatmentGroupBox.Controls.Add(this.countDownOnCheckoutCheckBox);
        this.treatmentGroupBox.Controls.Add(this.treatmentDetailsButton);
        this.treatmentGroupBox.Controls.Add(this.hasCheckinCheckoutCheckBox);
        this.treatmentGroupBox.Controls.Add(this.therapistLabel);
        this.treatmentGroupBox.Controls.Add(this.unitLabel);
        this.treatmentGroupBox.Controls.Add(this.unitTextBox);
        this.treatmentGroupBox.Controls.Add(this.therapistComboBox);
        this.treatmentGroupBox.Controls.Add(this.saveButton);
        this.treatmentGroupBox.Controls.Add(this.checkOutButton);
        this.treatmentGroupBox.Controls.Add(this.checkInButton);
        this.treatmentGroupBox.Controls.Add(this.notesTextBox);
        this.treatmentGroupBox.Controls.Add(this.notesLabel);
        this.treatmentGroupBox.Controls.Add(this.remainTextBox);
        this.treatmentGroupBox.Controls.Add(this.remainLabel);
        this.treatmentGroupBox.Controls.Add(this.quantityTextBox);
        this.treatmentGroupBox.Controls.Add(this.quantityLabel);
        this.treatmentGroupBox.Controls.Add(this.debtTextBox);
        this.treatmentGroupBox.Controls.Add(this.priceTextBox);
        this.treatmentGroupBox.Controls.Add(this.startedCheckBox);
        this.treatmentGroupBox.Controls.Add(this.finishedCheckBox);
        this.treatmentGroupBox.Controls.Add(this.paymentButton);
        this.treatmentGroupBox.Controls.Add(this.treatmentNameLabel);
        this.treatmentGroupBox.Controls.Add(this.treatmentNameTextBox);
        this.treatmentGroupBox.Controls.Add(this.paymentDeadlineLabel);
        this.treatmentGroupBox.Controls.Add(this.paymentDeadlinePicker);
        this.treatmentGroupBox.Controls.Add(this.mainTreatmentCheckBox);
        this.treatmentGroupBox.Location = new Point(12, 94);
        this.treatmentGroupBox.Name = ResourceStrings.cwp(-2104258596);
        this.treatmentGroupBox.Size = new Size(982, 330);
        this.treatmentGroupBox.TabIndex = 99;
        this.treatmentGroupBox.TabStop = false;
        this.treatmentGroupBox.Text = ResourceStrings.cwp(-2104258768);
        //
        // transferButton
        //
        this.transferButton.Anchor = AnchorStyles.Left;
        this.transferButton.BackColor = SystemColors.ActiveCaption;
        this.transferButton.Font = new Font(ResourceStrings.cwp(-2104244949), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.transferButton.ForeColor = Color.Blue;
        this.transferButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.transferButton.Location = new Point(318, 35);
        this.transferButton.Name = ResourceStrings.cwp(-2104258793);
        this.transferButton.Size = new Size(105, 29);
        this.transferButton.TabIndex = 605;
        this.transferButton.Text = ResourceStrings.cwp(-2104258814);
        this.transferButton.UseVisualStyleBackColor = false;
        this.transferButton.Click += new EventHandler(this.OnTransferClick);
        //
        // resourceLabel
        //
        this.resourceLabel.Anchor = AnchorStyles.Left;
        this.resourceLabel.AutoSize = true;
        this.resourceLabel.Location = new Point(159, 22);
        this.resourceLabel.Name = ResourceStrings.cwp(-2104237613);
        this.resourceLabel.Size = new Size(53, 13);
        this.resourceLabel.TabIndex = 603;
        this.resourceLabel.Text = ResourceStrings.cwp(-2104234066);
        //
        // resourceComboBox
        //
        this.resourceComboBox.Anchor = AnchorStyles.Left;
        this.resourceComboBox.FormattingEnabled = true;
        this.resourceComboBox.Location = new Point(162, 40);
        this.resourceComboBox.Name = ResourceStrings.cwp(-2104258702);
        this.resourceComboBox.Size = new Size(150, 21);
        this.resourceComboBox.TabIndex = 604;
        this.resourceComboBox.SelectedIndexChanged += new EventHandler(this.OnResourceChanged);
        //
        // historyGroupBox
        //
        this.historyGroupBox.Controls.Add(this.historyTimeToTextBox);
        this.historyGroupBox.Controls.Add(this.historyTimeToLabel);
        this.historyGroupBox.Controls.Add(this.historyTimeFromLabel);
        this.historyGroupBox.Controls.Add(this.historyDateLabel);
        this.historyGroupBox.Controls.Add(this.historyDatePicker);
        this.historyGroupBox.Controls.Add(this.historyTimeFromTextBox);
        this.historyGroupBox.Enabled = false;
        this.historyGroupBox.Location = new Point(247, 134);
        this.historyGroupBox.Name = ResourceStrings.cwp(-2104258708);
        this.historyGroupBox.Size = new Size(180, 109);
        this.historyGroupBox.TabIndex = 602;
        this.historyGroupBox.TabStop = false;
        this.historyGroupBox.Text = ResourceStrings.cwp(-2104258747);
        //
        // historyTimeToTextBox
        //
        this.historyTimeToTextBox.Anchor = AnchorStyles.Left;
        this.historyTimeToTextBox.Location = new Point(96, 76);
        this.historyTimeToTextBox.Name = ResourceStrings.cwp(-2104260418);
        this.historyTimeToTextBox.Size = new Size(64, 20);
        this.historyTimeToTextBox.TabIndex = 300;
        //
        // historyTimeToLabel
        //
        this.historyTimeToLabel.Anchor = AnchorStyles.Left;
        this.historyTimeToLabel.AutoSize = true;
        this.historyTimeToLabel.Location = new Point(93, 57);
        this.historyTimeToLabel.Name = ResourceStrings.cwp(-2104244978);
        this.historyTimeToLabel.Size = new Size(38, 13);
        this.historyTimeToLabel.TabIndex = 188;
        this.historyTimeToLabel.Text = ResourceStrings.cwp(-2104261997);
        //
        // historyTimeFromLabel
        //
        this.historyTimeFromLabel.Anchor = AnchorStyles.Left;
        this.historyTimeFromLabel.AutoSize = true;
        this.historyTimeFromLabel.Location = new Point(9, 59);
        this.historyTimeFromLabel.Name = ResourceStrings.cwp(-2104238366);
        this.historyTimeFromLabel.Size = new Size(49, 13);
        this.historyTimeFromLabel.TabIndex = 187;
        this.historyTimeFromLabel.Text = ResourceStrings.cwp(-2104261965);
        //
        // historyDateLabel
        //
        this.historyDateLabel.Anchor = AnchorStyles.Left;
        this.historyDateLabel.AutoSize = true;
        this.historyDateLabel.Location = new Point(9, 19);
        this.historyDateLabel.Name = ResourceStrings.cwp(-2104237784);
        this.historyDateLabel.Size = new Size(28, 13);
        this.historyDateLabel.TabIndex = 195;
        this.historyDateLabel.Text = ResourceStrings.cwp(-2104239642);
        //
        // historyDatePicker
        //
        this.historyDatePicker.Anchor = AnchorStyles.Left;
        this.historyDatePicker.Format = DateTimePickerFormat.Short;
        this.historyDatePicker.Location = new Point(12, 36);
        this.historyDatePicker.Name = ResourceStrings.cwp(-2104260459);
        this.historyDatePicker.Size = new Size(148, 20);
        this.historyDatePicker.TabIndex = 240;
        //
        // historyTimeFromTextBox
        //
        this.historyTimeFromTextBox.Anchor = AnchorStyles.Left;
        this.historyTimeFromTextBox.Location = new Point(12, 76);
        this.historyTimeFromTextBox.Name = ResourceStrings.cwp(-2104260477);
        this.historyTimeFromTextBox.Size = new Size(64, 20);
        this.historyTimeFromTextBox.TabIndex = 280;
        //
        // periodGroupBox
        //
        this.periodGroupBox.Controls.Add(this.timeToTextBox);
        this.periodGroupBox.Controls.Add(this.timeToLabel);
        this.periodGroupBox.Controls.Add(this.timeFromLabel);
        this.periodGroupBox.Controls.Add(this.dateToPicker);
        this.periodGroupBox.Controls.Add(this.dateFromLabel);
        this.periodGroupBox.Controls.Add(this.dateToLabel);
        this.periodGroupBox.Controls.Add(this.dateFromPicker);
        this.periodGroupBox.Controls.Add(this.timeFromTextBox);
        this.periodGroupBox.Location = new Point(7, 134);
        this.periodGroupBox.Name = ResourceStrings.cwp(-2104260380);
        this.periodGroupBox.Size = new Size(227, 109);
        this.periodGroupBox.TabIndex = 601;
        this.periodGroupBox.TabStop = false;
        this.periodGroupBox.Text = ResourceStrings.cwp(-2104260388);
        //
        // invoiceReportButton
        //
        this.invoiceReportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.invoiceReportButton.BackColor = SystemColors.ActiveCaption;
        this.invoiceReportButton.Font = new Font(ResourceStrings.cwp(-2104244949), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.invoiceReportButton.ForeColor = Color.Blue;
        this.invoiceReportButton.Location = new Point(778, 201);
        this.invoiceReportButton.Name = ResourceStrings.cwp(-2104260556);
        this.invoiceReportButton.Size = new Size(184, 30);
        this.invoiceReportButton.TabIndex = 580;
        this.invoiceReportButton.Text = ResourceStrings.cwp(-2104260571);
        this.invoiceReportButton.UseVisualStyleBackColor = false;
        this.invoiceReportButton.Click += new EventHandler(this.OnInvoiceReportClick);
        //
        // selectTreatmentButton
        //
        this.selectTreatmentButton.Anchor = AnchorStyles.Left;
        this.selectTreatmentButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.selectTreatmentButton.Location = new Point(382, 82);
        this.selectTreatmentButton.Name = ResourceStrings.cwp(-2104242043);
        this.selectTreatmentButton.Size = new Size(41, 23);
        this.selectTreatmentButton.TabIndex = 160;
        this.selectTreatmentButton.Text = ResourceStrings.cwp(-2104241931);
        this.selectTreatmentButton.UseVisualStyleBackColor = true;
        this.selectTreatmentButton.Click += new EventHandler(this.OnSelectTreatmentClick);
        //
        // moreCheckinsCheckBox
        //
        this.moreCheckinsCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.moreCheckinsCheckBox.AutoSize = true;
        this.moreCheckinsCheckBox.Enabled = false;
        this.moreCheckinsCheckBox.Location = new Point(517, 106);
        this.moreCheckinsCheckBox.MaximumSize = new Size(195, 0);
        this.moreCheckinsCheckBox.MinimumSize = new Size(195, 0);
        this.moreCheckinsCheckBox.Name = ResourceStrings.cwp(-2104260565);
        this.moreCheckinsCheckBox.Size = new Size(195, 17);
        this.moreCheckinsCheckBox.TabIndex = 231;
        this.moreCheckinsCheckBox.Text = ResourceStrings.cwp(-2104231684);
        this.moreCheckinsCheckBox.UseVisualStyleBackColor = true;
        //
        // hasCountdownCheckBox
        //
        this.hasCountdownCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.hasCountdownCheckBox.AutoSize = true;
        this.hasCountdownCheckBox.Enabled = false;
        this.hasCountdownCheckBox.Location = new Point(517, 64);
        this.hasCountdownCheckBox.MaximumSize = new Size(195, 0);
        this.hasCountdownCheckBox.MinimumSize = new Size(195, 0);
        this.hasCountdownCheckBox.Name = ResourceStrings.cwp(-2104260494);
        this.hasCountdownCheckBox.Size = new Size(195, 17);
        this.hasCountdownCheckBox.TabIndex = 230;
        this.hasCountdownCheckBox.Text = ResourceStrings.cwp(-2104231749);
        this.hasCountdownCheckBox.UseVisualStyleBackColor = true;
        this.hasCountdownCheckBox.CheckedChanged += new EventHandler(this.OnCountdownCheckedChanged);
        //
        // debtLabel
        //
        this.debtLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.debtLabel.AutoSize = true;
        this.debtLabel.Location = new Point(874, 66);
        this.debtLabel.Name = ResourceStrings.cwp(-2104260497);
        this.debtLabel.Size = new Size(30, 13);
        this.debtLabel.TabIndex = 229;
        this.debtLabel.Text = ResourceStrings.cwp(-2104259163);
        //
        // priceLabel
        //
        this.priceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.priceLabel.AutoSize = true;
        this.priceLabel.Location = new Point(775, 66);
        this.priceLabel.Name = ResourceStrings.cwp(-2104260515);
        this.priceLabel.Size = new Size(31, 13);
        this.priceLabel.TabIndex = 228;
        this.priceLabel.Text = ResourceStrings.cwp(-2104230123);
        //
        // decrementButton
        //
        this.decrementButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.decrementButton.BackColor = SystemColors.ActiveCaption;
        this.decrementButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.decrementButton.ForeColor = Color.Blue;
        this.decrementButton.Location = new Point(534, 178);
        this.decrementButton.Name = ResourceStrings.cwp(-2104260532);
        this.decrementButton.Size = new Size(35, 21);
        this.decrementButton.TabIndex = 380;
        this.decrementButton.Text = ResourceStrings.cwp(-2104260173);
        this.decrementButton.UseVisualStyleBackColor = false;
        this.decrementButton.Click += new EventHandler(this.OnDecrementClick);
        //
        // incrementButton
        //
        this.incrementButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.incrementButton.BackColor = SystemColors.ActiveCaption;
        this.incrementButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.incrementButton.ForeColor = Color.Blue;
        this.incrementButton.Location = new Point(626, 178);
        this.incrementButton.Name = ResourceStrings.cwp(-2104260165);
        this.incrementButton.Size = new Size(35, 21);
        this.incrementButton.TabIndex = 420;
        this.incrementButton.Text = ResourceStrings.cwp(-2104260183);
        this.incrementButton.UseVisualStyleBackColor = false;
        this.incrementButton.Click += new EventHandler(this.OnIncrementClick);
        //
        // counterTextBox
        //
        this.counterTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.counterTextBox.Enabled = false;
        this.counterTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.counterTextBox.Location = new Point(575, 178);
        this.counterTextBox.Name = ResourceStrings.cwp(-2104260207);
        this.counterTextBox.Size = new Size(45, 20);
        this.counterTextBox.TabIndex = 400;
        this.counterTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // counterLabel
        //
        this.counterLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.counterLabel.AutoSize = true;
        this.counterLabel.Location = new Point(542, 162);
        this.counterLabel.Name = ResourceStrings.cwp(-2104241288);
        this.counterLabel.Size = new Size(109, 13);
        this.counterLabel.TabIndex = 224;
        this.counterLabel.Text = ResourceStrings.cwp(-2104260110);
        //
        // addTreatmentButton
        //
        this.addTreatmentButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.addTreatmentButton.BackColor = SystemColors.ActiveCaption;
        this.addTreatmentButton.Font = new Font(ResourceStrings.cwp(-2104244949), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.addTreatmentButton.ForeColor = Color.Blue;
        this.addTreatmentButton.Location = new Point(200, 292);
        this.addTreatmentButton.Name = ResourceStrings.cwp(-2104260138);
        this.addTreatmentButton.Size = new Size(187, 30);
        this.addTreatmentButton.TabIndex = 360;
        this.addTreatmentButton.Text = ResourceStrings.cwp(-2104260148);
        this.addTreatmentButton.UseVisualStyleBackColor = false;
        this.addTreatmentButton.Click += new EventHandler(this.OnAddTreatmentClick);
        //
        // countDownOnCheckoutCheckBox
        //
        this.countDownOnCheckoutCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.countDownOnCheckoutCheckBox.AutoSize = true;
        this.countDownOnCheckoutCheckBox.Enabled = false;
        this.countDownOnCheckoutCheckBox.Location = new Point(517, 127);
        this.countDownOnCheckoutCheckBox.MaximumSize = new Size(195, 0);
        this.countDownOnCheckoutCheckBox.MinimumSize = new Size(195, 0);
        this.countDownOnCheckoutCheckBox.Name = ResourceStrings.cwp(-2104260316);
        this.countDownOnCheckoutCheckBox.Size = new Size(195, 17);
        this.countDownOnCheckoutCheckBox.TabIndex = 222;
        this.countDownOnCheckoutCheckBox.Text = ResourceStrings.cwp(-2104260328);
        this.countDownOnCheckoutCheckBox.UseVisualStyleBackColor = true;
        this.countDownOnCheckoutCheckBox.CheckedChanged += new EventHandler(this.OnCountDownOnCheckoutCheckedChanged);
        //
        // treatmentDetailsButton
        //
        this.treatmentDetailsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.treatmentDetailsButton.BackColor = SystemColors.GradientActiveCaption;
        this.treatmentDetailsButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.treatmentDetailsButton.ForeColor = Color.Blue;
        this.treatmentDetailsButton.Location = new Point(775, 293);
        this.treatmentDetailsButton.Name = ResourceStrings.cwp(-2104260226);
        this.treatmentDetailsButton.Size = new Size(187, 30);
        this.treatmentDetailsButton.TabIndex = 600;
        this.treatmentDetailsButton.Text = ResourceStrings.cwp(-2104260265);
        this.treatmentDetailsButton.UseVisualStyleBackColor = false;
        this.treatmentDetailsButton.Click += new EventHandler(this.OnTreatmentDetailsClick);
        //
        // hasCheckinCheckoutCheckBox
        //
        this.hasCheckinCheckoutCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.hasCheckinCheckoutCheckBox.AutoSize = true;
        this.hasCheckinCheckoutCheckBox.Enabled = false;
        this.hasCheckinCheckoutCheckBox.Location = new Point(517, 85);
        this.hasCheckinCheckoutCheckBox.MaximumSize = new Size(195, 0);
        this.hasCheckinCheckoutCheckBox.MinimumSize = new Size(195, 0);
        this.hasCheckinCheckoutCheckBox.Name = ResourceStrings.cwp(-2104260274);
        this.hasCheckinCheckoutCheckBox.Size = new Size(195, 17);
        this.hasCheckinCheckoutCheckBox.TabIndex = 215;
        this.hasCheckinCheckoutCheckBox.Text = ResourceStrings.cwp(-2104259935);
        this.hasCheckinCheckoutCheckBox.UseVisualStyleBackColor = true;
        //
        // unitLabel
        //
        this.unitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.unitLabel.AutoSize = true;
        this.unitLabel.Location = new Point(588, 23);
        this.unitLabel.Name = ResourceStrings.cwp(-2104259962);
        this.unitLabel.Size = new Size(32, 13);
        this.unitLabel.TabIndex = 214;
        this.unitLabel.Text = ResourceStrings.cwp(-2104230081);
        //
        // unitTextBox
        //
        this.unitTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.unitTextBox.Enabled = false;
        this.unitTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.unitTextBox.Location = new Point(572, 40);
        this.unitTextBox.Name = ResourceStrings.cwp(-2104259957);
        this.unitTextBox.Size = new Size(76, 20);
        this.unitTextBox.TabIndex = 213;
        this.unitTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // saveButton
        //
        this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.saveButton.BackColor = SystemColors.ActiveCaption;
        this.saveButton.Font = new Font(ResourceStrings.cwp(-2104244949), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.saveButton.ForeColor = Color.Blue;
        this.saveButton.Location = new Point(7, 292);
        this.saveButton.Name = ResourceStrings.cwp(-2104259841);
        this.saveButton.Size = new Size(190, 30);
        this.saveButton.TabIndex = 340;
        this.saveButton.Text = ResourceStrings.cwp(-2104243221);
        this.saveButton.UseVisualStyleBackColor = false;
        this.saveButton.Click += new EventHandler(this.OnSaveClick);
        //
        // checkOutButton
        //
        this.checkOutButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.checkOutButton.BackColor = SystemColors.ActiveCaption;
        this.checkOutButton.Enabled = false;
        this.checkOutButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.checkOutButton.ForeColor = Color.Blue;
        this.checkOutButton.Location = new Point(599, 205);
        this.checkOutButton.Name = ResourceStrings.cwp(-2104259882);
        this.checkOutButton.Size = new Size(100, 25);
        this.checkOutButton.TabIndex = 480;
        this.checkOutButton.Text = ResourceStrings.cwp(-2104259904);
        this.checkOutButton.UseVisualStyleBackColor = false;
        this.checkOutButton.Click += new EventHandler(this.OnCheckOutClick);
        //
        // checkInButton
        //
        this.checkInButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.checkInButton.BackColor = SystemColors.ActiveCaption;
        this.checkInButton.Enabled = false;
        this.checkInButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.checkInButton.ForeColor = Color.Blue;
        this.checkInButton.Location = new Point(512, 205);
        this.checkInButton.Name = ResourceStrings.cwp(-2104260048);
        this.checkInButton.Size = new Size(88, 25);
        this.checkInButton.TabIndex = 460;
        this.checkInButton.Text = ResourceStrings.cwp(-2104260063);
        this.checkInButton.UseVisualStyleBackColor = false;
        this.checkInButton.Click += new EventHandler(this.OnCheckInClick);
        //
        // notesTextBox
        //
        this.notesTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.notesTextBox.Location = new Point(7, 265);
        this.notesTextBox.Multiline = true;
        this.notesTextBox.Name = ResourceStrings.cwp(-2104260080);
        this.notesTextBox.Size = new Size(955, 20);
        this.notesTextBox.TabIndex = 320;
        //
        // notesLabel
        //
        this.notesLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.notesLabel.AutoSize = true;
        this.notesLabel.Location = new Point(4, 248);
        this.notesLabel.Name = ResourceStrings.cwp(-2104260081);
        this.notesLabel.Size = new Size(84, 13);
        this.notesLabel.TabIndex = 208;
        this.notesLabel.Text = ResourceStrings.cwp(-2104259993);
        //
        // remainTextBox
        //
        this.remainTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.remainTextBox.Enabled = false;
        this.remainTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.remainTextBox.Location = new Point(654, 40);
        this.remainTextBox.Name = ResourceStrings.cwp(-2104260003);
        this.remainTextBox.Size = new Size(45, 20);
        this.remainTextBox.TabIndex = 207;
        this.remainTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // remainLabel
        //
        this.remainLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.remainLabel.AutoSize = true;
        this.remainLabel.Location = new Point(651, 25);
        this.remainLabel.Name = ResourceStrings.cwp(-2104259653);
        this.remainLabel.Size = new Size(43, 13);
        this.remainLabel.TabIndex = 206;
        this.remainLabel.Text = ResourceStrings.cwp(-2104259683);
        //
        // quantityTextBox
        //
        this.quantityTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.quantityTextBox.Enabled = false;
        this.quantityTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.quantityTextBox.Location = new Point(512, 40);
        this.quantityTextBox.Name = ResourceStrings.cwp(-2104259710);
        this.quantityTextBox.Size = new Size(54, 20);
        this.quantityTextBox.TabIndex = 205;
        this.quantityTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // quantityLabel
        //
        this.quantityLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.Location = new Point(509, 23);
        this.quantityLabel.Name = ResourceStrings.cwp(-2104238168);
        this.quantityLabel.Size = new Size(46, 13);
        this.quantityLabel.TabIndex = 204;
        this.quantityLabel.Text = ResourceStrings.cwp(-2104229946);
        //
        // debtTextBox
        //
        this.debtTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.debtTextBox.Enabled = false;
        this.debtTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.debtTextBox.Location = new Point(877, 83);
        this.debtTextBox.Name = ResourceStrings.cwp(-2104259597);
        this.debtTextBox.Size = new Size(85, 20);
        this.debtTextBox.TabIndex = 540;
        this.debtTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // priceTextBox
        //
        this.priceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.priceTextBox.Enabled = false;
        this.priceTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.priceTextBox.Location = new Point(778, 83);
        this.priceTextBox.Name = ResourceStrings.cwp(-2104259616);
        this.priceTextBox.Size = new Size(85, 20);
        this.priceTextBox.TabIndex = 520;
        this.priceTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // startedCheckBox
        //
        this.startedCheckBox.Anchor = AnchorStyles.Left;
        this.startedCheckBox.AutoSize = true;
        this.startedCheckBox.Location = new Point(245, 108);
        this.startedCheckBox.Name = ResourceStrings.cwp(-2104259626);
        this.startedCheckBox.Size = new Size(60, 17);
        this.startedCheckBox.TabIndex = 200;
        this.startedCheckBox.Text = ResourceStrings.cwp(-2104262578);
        this.startedCheckBox.UseVisualStyleBackColor = true;
        //
        // finishedCheckBox
        //
        this.finishedCheckBox.Anchor = AnchorStyles.Left;
        this.finishedCheckBox.AutoSize = true;
        this.finishedCheckBox.Location = new Point(313, 108);
        this.finishedCheckBox.Name = ResourceStrings.cwp(-2104259642);
        this.finishedCheckBox.Size = new Size(65, 17);
        this.finishedCheckBox.TabIndex = 220;
        this.finishedCheckBox.Text = ResourceStrings.cwp(-2104262252);
        this.finishedCheckBox.UseVisualStyleBackColor = true;
        //
        // clientGroupBox
        //
        this.clientGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.clientGroupBox.Controls.Add(this.identityNumberTextBox);
        this.clientGroupBox.Controls.Add(this.identityNumberLabel);
        this.clientGroupBox.Controls.Add(this.colorPictureBox);
        this.clientGroupBox.Controls.Add(this.dobLabel);
        this.clientGroupBox.Controls.Add(this.clientIdLabel);
        this.clientGroupBox.Controls.Add(this.clientIdTextBox);
        this.clientGroupBox.Controls.Add(this.dobPicker);
        this.clientGroupBox.Controls.Add(this.colorButton);
        this.clientGroupBox.Controls.Add(this.commentTextBox);
        this.clientGroupBox.Controls.Add(this.commentLabel);
        this.clientGroupBox.Controls.Add(this.clientLabel);
        this.clientGroupBox.Controls.Add(this.clientComboBox);
        this.clientGroupBox.Controls.Add(this.secondClientLabel);
        this.clientGroupBox.Controls.Add(this.secondClientComboBox);
        this.clientGroupBox.Location = new Point(12, 1);
        this.clientGroupBox.Name = ResourceStrings.cwp(-2104259785);
        this.clientGroupBox.Size = new Size(982, 85);
        this.clientGroupBox.TabIndex = 5;
        this.clientGroupBox.TabStop = false;
        this.clientGroupBox.Text = ResourceStrings.cwp(-2104234331);
        //
        // identityNumberTextBox
        //
        this.identityNumberTextBox.Anchor = AnchorStyles.Left;
        this.identityNumberTextBox.BackColor = Color.FromArgb(255, 255, 192);
        this.identityNumberTextBox.Enabled = false;
        this.identityNumberTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.identityNumberTextBox.Location = new Point(533, 57);
        this.identityNumberTextBox.Name = ResourceStrings.cwp(-2104240292);
        this.identityNumberTextBox.Size = new Size(104, 20);
        this.identityNumberTextBox.TabIndex = 60;
        this.identityNumberTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // identityNumberLabel
        //
        this.identityNumberLabel.Anchor = AnchorStyles.Left;
        this.identityNumberLabel.AutoSize = true;
        this.identityNumberLabel.Location = new Point(448, 60);
        this.identityNumberLabel.Name = ResourceStrings.cwp(-2104240869);
        this.identityNumberLabel.Size = new Size(79, 13);
        this.identityNumberLabel.TabIndex = 222;
        this.identityNumberLabel.Text = ResourceStrings.cwp(-2104240781);
        this.identityNumberLabel.TextAlign = ContentAlignment.MiddleRight;
        //
        // colorPictureBox
        //
        this.colorPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.colorPictureBox.BorderStyle = BorderStyle.FixedSingle;
        this.colorPictureBox.Location = new Point(929, 56);
        this.colorPictureBox.Name = ResourceStrings.cwp(-2104259802);
        this.colorPictureBox.Size = new Size(30, 23);
        this.colorPictureBox.TabIndex = 220;
        this.colorPictureBox.TabStop = false;
        this.colorPictureBox.Visible = false;
        //
        // dobLabel
        //
        this.dobLabel.Anchor = AnchorStyles.Left;
        this.dobLabel.AutoSize = true;
        this.dobLabel.Location = new Point(43, 59);
        this.dobLabel.Name = ResourceStrings.cwp(-2104240852);
        this.dobLabel.Size = new Size(30, 13);
        this.dobLabel.TabIndex = 219;
        this.dobLabel.Text = ResourceStrings.cwp(-2104240879);
        //
        // clientIdLabel
        //
        this.clientIdLabel.Anchor = AnchorStyles.Left;
        this.clientIdLabel.AutoSize = true;
        this.clientIdLabel.Location = new Point(221, 59);
        this.clientIdLabel.Name = ResourceStrings.cwp(-2104259824);
        this.clientIdLabel.Size = new Size(43, 13);
        this.clientIdLabel.TabIndex = 218;
        this.clientIdLabel.Text = ResourceStrings.cwp(-2104259836);
        //
        // clientIdTextBox
        //
        this.clientIdTextBox.Anchor = AnchorStyles.Left;
        this.clientIdTextBox.BackColor = Color.FromArgb(255, 255, 192);
        this.clientIdTextBox.Enabled = false;
        this.clientIdTextBox.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.clientIdTextBox.Location = new Point(270, 55);
        this.clientIdTextBox.Name = ResourceStrings.cwp(-2104241108);
        this.clientIdTextBox.Size = new Size(124, 20);
        this.clientIdTextBox.TabIndex = 40;
        this.clientIdTextBox.TextAlign = HorizontalAlignment.Center;
        //
        // dobPicker
        //
        this.dobPicker.Anchor = AnchorStyles.Left;
        this.dobPicker.Enabled = false;
        this.dobPicker.Format = DateTimePickerFormat.Short;
        this.dobPicker.Location = new Point(79, 55);
        this.dobPicker.Name = ResourceStrings.cwp(-2104259830);
        this.dobPicker.Size = new Size(124, 20);
        this.dobPicker.TabIndex = 30;
        //
        // colorButton
        //
        this.colorButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.colorButton.ForeColor = Color.Blue;
        this.colorButton.Location = new Point(807, 56);
        this.colorButton.Name = ResourceStrings.cwp(-2104259713);
        this.colorButton.Size = new Size(116, 23);
        this.colorButton.TabIndex = 70;
        this.colorButton.Text = ResourceStrings.cwp(-2104259730);
        this.colorButton.UseVisualStyleBackColor = true;
        this.colorButton.Visible = false;
        this.colorButton.Click += new EventHandler(this.OnColorButtonClick);
        //
        // commentTextBox
        //
        this.commentTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.commentTextBox.Location = new Point(533, 26);
        this.commentTextBox.Name = ResourceStrings.cwp(-2104259771);
        this.commentTextBox.Size = new Size(425, 20);
        this.commentTextBox.TabIndex = 50;
        //
        // commentLabel
        //
        this.commentLabel.Anchor = AnchorStyles.Left;
        this.commentLabel.AutoSize = true;
        this.commentLabel.Location = new Point(400, 29);
        this.commentLabel.Name = ResourceStrings.cwp(-2104257352);
        this.commentLabel.Size = new Size(127, 13);
        this.commentLabel.TabIndex = 183;
        this.commentLabel.Text = ResourceStrings.cwp(-2104257377);
        //
        // treatmentsGroupBox
        //
        this.treatmentsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.treatmentsGroupBox.Controls.Add(this.countLabel);
        this.treatmentsGroupBox.Controls.Add(this.allPaymentsReportButton);
        this.treatmentsGroupBox.Controls.Add(this.paymentsReportButton);
        this.treatmentsGroupBox.Controls.Add(this.editTreatmentButton);
        this.treatmentsGroupBox.Controls.Add(this.treatmentsGrid);
        this.treatmentsGroupBox.Controls.Add(this.deleteButton);
        this.treatmentsGroupBox.Location = new Point(12, 430);
        this.treatmentsGroupBox.Name = ResourceStrings.cwp(-2104257283);
        this.treatmentsGroupBox.Size = new Size(982, 175);
        this.treatmentsGroupBox.TabIndex = 610;
        this.treatmentsGroupBox.TabStop = false;
        this.treatmentsGroupBox.Text = ResourceStrings.cwp(-2104257315);
        //
        // countLabel
        //
        this.countLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.countLabel.AutoSize = true;
        this.countLabel.Location = new Point(418, 148);
        this.countLabel.Name = ResourceStrings.cwp(-2104257413);
        this.countLabel.Size = new Size(38, 13);
        this.countLabel.TabIndex = 701;
        this.countLabel.Text = ResourceStrings.cwp(-2104241612);
        //
        // allPaymentsReportButton
        //
        this.allPaymentsReportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.allPaymentsReportButton.BackColor = SystemColors.ActiveCaption;
        this.allPaymentsReportButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.allPaymentsReportButton.Location = new Point(16, 140);
        this.allPaymentsReportButton.Name = ResourceStrings.cwp(-2104257456);
        this.allPaymentsReportButton.Size = new Size(250, 29);
        this.allPaymentsReportButton.TabIndex = 640;
        this.allPaymentsReportButton.Text = ResourceStrings.cwp(-2104257457);
        this.allPaymentsReportButton.UseVisualStyleBackColor = false;
        this.allPaymentsReportButton.Click += new EventHandler(this.OnAllPaymentsReportClick);
        //
        // paymentsReportButton
        //
        this.paymentsReportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.paymentsReportButton.BackColor = SystemColors.ActiveCaption;
        this.paymentsReportButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.paymentsReportButton.Location = new Point(272, 140);
        this.paymentsReportButton.Name = ResourceStrings.cwp(-2104257136);
        this.paymentsReportButton.Size = new Size(137, 29);
        this.paymentsReportButton.TabIndex = 660;
        this.paymentsReportButton.Text = ResourceStrings.cwp(-2104257150);
        this.paymentsReportButton.UseVisualStyleBackColor = false;
        this.paymentsReportButton.Click += new EventHandler(this.OnPaymentsReportClick);
        //
        // editTreatmentButton
        //
        this.editTreatmentButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.editTreatmentButton.BackColor = SystemColors.ActiveCaption;
        this.editTreatmentButton.Font = new Font(ResourceStrings.cwp(-2104244949), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.editTreatmentButton.ForeColor = Color.Blue;
        this.editTreatmentButton.Location = new Point(716, 140);
        this.editTreatmentButton.Name = ResourceStrings.cwp(-2104257029);
        this.editTreatmentButton.Size = new Size(120, 29);
        this.editTreatmentButton.TabIndex = 680;
        this.editTreatmentButton.Text = ResourceStrings.cwp(-2104242476);
        this.editTreatmentButton.UseVisualStyleBackColor = false;
        this.editTreatmentButton.Click += new EventHandler(this.OnEditTreatmentClick);
        //
        // TreatmentAppointmentForm
        //
        this.AcceptButton = this.saveButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.closeButton;
        this.ClientSize = new Size(1008, 687);
        this.Controls.Add(this.treatmentsGroupBox);
        this.Controls.Add(this.clientGroupBox);
        this.Controls.Add(this.treatmentGroupBox);
        this.Controls.Add(this.appointmentStatusGroupBox);
        this.Controls.Add(this.closeButton);
        this.Icon = ((Icon)(resources.GetObject(ResourceStrings.cwp(-2104244225))));
        this.KeyPreview = true;
        this.Name = ResourceStrings.cwp(-2104257060);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.cwp(-2104257225);
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(this.OnFormLoad);
        ((ISupportInitialize)(this.treatmentsGrid)).EndInit();
        this.appointmentStatusGroupBox.ResumeLayout(false);
        this.appointmentStatusGroupBox.PerformLayout();
        this.treatmentGroupBox.ResumeLayout(false);
        this.treatmentGroupBox.PerformLayout();
        this.historyGroupBox.ResumeLayout(false);
        this.historyGroupBox.PerformLayout();
        this.periodGroupBox.ResumeLayout(false);
        this.periodGroupBox.PerformLayout();
        this.clientGroupBox.ResumeLayout(false);
        this.clientGroupBox.PerformLayout();
        ((ISupportInitialize)(this.colorPictureBox)).EndInit();
        this.treatmentsGroupBox.ResumeLayout(false);
        this.treatmentsGroupBox.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion
}
