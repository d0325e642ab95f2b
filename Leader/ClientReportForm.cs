/*
 * Shows client reports in a ReportViewer and emails the report on screen. A caller first stores
 * the client, supervisor and user through the setters, then calls one of the Load/Show methods.
 * Each of these resets the viewer, points it at an RDLC file under the Reports folder beside the
 * executable, names the report, and fills its parameters from the stored client, the method's
 * arguments and the two image paths from GetPath_Transparent and GetPath_Solid. Each report method
 * also overwrites the path and filename fields, which btnSendEmail_Click later reads as attachment
 * name and subject, so an email always carries whatever report was loaded last. SMTP settings are
 * read from ParametersBDL at click time.
 */
using BLL.BDL;
using BusinessEntities;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Form holding one ReportViewer docked to fill the client area and a send-by-email button. Its
/// state lives in fields filled by the public setters and by the report methods, and the Load
/// handler does nothing, so the viewer stays empty until a caller runs one of the Load/Show
/// methods.
/// </summary>
public sealed class ClientReportForm : Form
{
    private ClientsBDL clientsBDL;
    /// <summary>
    /// Client whose name appears on every report and whose contact data LoadClientReport prints.
    /// InitializeObjects starts it as an empty Clients, so a report built before SetClient shows
    /// blank names instead of failing, because C# string concatenation turns null parts into empty
    /// text.
    /// </summary>
    private Clients clientsBE;
    /// <summary>
    /// Supervisor whose Name feeds the supervisor_name parameter of the treatment reports. It
    /// starts as an empty instance and those reports read its Name directly, so a caller must not
    /// set it to null.
    /// </summary>
    private Supervisors supervisorsBE;
    /// <summary>
    /// Used by btnSendEmail_Click to read the stored SMTP user name before anything is sent.
    /// </summary>
    private ParametersBDL parametersBDL;
    /// <summary>
    /// Name handed to ReportMailer.SetFileName when emailing. It starts as "reporte", and each
    /// report method replaces it; the two measurement methods replace it only when one of their
    /// branches runs. It therefore describes the most recently loaded report.
    /// </summary>
    private string path = "reporte";
    /// <summary>
    /// DisplayName of the last loaded report, reused as the email subject. It is null until a
    /// report method has run.
    /// </summary>
    private string filename;
    /// <summary>
    /// Set through SetCurrentUser. ShowInvoiceReport reads User_name from it for the supervisor
    /// line, so it must be set before an invoice is shown.
    /// </summary>
    private Users user;
    /// <summary>
    /// Read and written only through GetSelectedId and SetSelectedId.
    /// </summary>
    private int selectedId;
    /// <summary>
    /// Designer container that Dispose releases when it is not null.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// The single viewer reused by every report method. Each call resets it, so only one report is
    /// loaded at a time, and the email handler sends that one.
    /// </summary>
    private ReportViewer reportViewer;
    /// <summary>
    /// Its Click event is wired to btnSendEmail_Click in InitializeComponent.
    /// </summary>
    private Button btnSendEmail;

    /// <summary>
    /// Builds the controls first and then the business objects. After this, the viewer exists and
    /// the entity fields are not null, even if the caller sets nothing.
    /// </summary>
    public ClientReportForm()
    {
        InitializeComponent();
        InitializeObjects();
        CultureInfo culture = CultureInfo.CurrentCulture;
    }

    public Users GetCurrentUser()
    {
        return this.user;
    }

    public void SetCurrentUser(Users user)
    {
        this.user = user;
    }

    public Clients GetClient()
    {
        return this.clientsBE;
    }

    /// <summary>
    /// Replaces the empty client from InitializeObjects. Call it before any report method, since
    /// all of them read the name fields, LoadClientReport reads every contact field and the email
    /// handler uses its Email as the recipient. Passing null makes every report method throw.
    /// </summary>
    public void SetClient(Clients client)
    {
        this.clientsBE = client;
    }

    public Supervisors GetSupervisor()
    {
        return this.supervisorsBE;
    }

    /// <summary>
    /// Supplies the name for the treatment reports. LoadClientReport, ShowPaymentsReport and
    /// ShowInvoiceReport do not read it.
    /// </summary>
    public void SetSupervisor(Supervisors supervisor)
    {
        this.supervisorsBE = supervisor;
    }

    public int GetSelectedId()
    {
        return this.selectedId;
    }

    public void SetSelectedId(int selectedId)
    {
        this.selectedId = selectedId;
    }

    private void Button1_Click(object sender, EventArgs e)
    {
        reportViewer.RefreshReport();
    }

    /// <summary>
    /// Gives the entity fields starting instances so the reports and the email handler can read
    /// them before any setter runs. The constructor calls it after InitializeComponent.
    /// </summary>
    private void InitializeObjects()
    {
        clientsBDL = new ClientsBDL();
        clientsBE = new Clients();
        supervisorsBE = new Supervisors();
        parametersBDL = new ParametersBDL();
    }

    private void TreatmentReport_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Loads ReportClient.rdlc, the client record card: identity number, date of birth, address,
    /// phones, email, notes and the medical fields. It reads only clientsBE and the two image
    /// helpers, so it takes no arguments.
    /// </summary>
    public void LoadClientReport()
    {
        // The catch below only rethrows. Errors therefore reach the caller, for example a
        // parameter name that ReportClient.rdlc does not define, which LocalReport.SetParameters
        // rejects.
        try
        {
            // This text becomes the attachment name if the report is then emailed.
            this.path = "Resultado con todos los datos de Cliente";
            this.reportViewer.RefreshReport();
            this.reportViewer.Visible = true;
            // Reset returns the control to its default state and drops the previous report. This
            // is why every report method sets the processing mode, the image option, the report
            // path and the parameters again after this call.
            this.reportViewer.Reset();
            // Local mode renders the RDLC in this process from the file named below, with no
            // report server.
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            // Needed for the viewer to load the background and logo images, because those are
            // passed as file paths rather than embedded in the report.
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.Refresh();

            // The path is built from the executable's folder, so the Reports tree must be deployed
            // beside it.
            this.reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\Reports\Client\ReportClient.rdlc";

            // Client name followed by the current date and time in the current culture's format.
            // The text is used as the viewer's display name and, through the filename field, as
            // the email subject.
            string filename = "Cliente - " + this.clientsBE.First_name + " " + this.clientsBE.Last_name + " " + DateTime.Now.ToString();
            this.reportViewer.LocalReport.DisplayName = filename;
            this.filename = filename;

            // Either path can be an empty string when the matching image option is off. The report
            // receives it unchanged.
            string path_transparent = GetPath_Transparent();
            string path_solid = GetPath_Solid();
            string todayDate = DateTime.Now.ToString();

            // The array length must match the slots filled below: indexes 0 to 18 are all set
            // before SetParameters.
            ReportParameter[] parameters = new ReportParameter[19];
            parameters[0] = new ReportParameter("path_bg_img", path_transparent);
            parameters[1] = new ReportParameter("date_time", todayDate);
            parameters[2] = new ReportParameter("client_first_and_surename", this.clientsBE.First_name + " " + this.clientsBE.Last_name);
            parameters[3] = new ReportParameter("client_identity_number", this.clientsBE.Identity_number);
            // DOB is formatted with the current culture's short date pattern.
            parameters[4] = new ReportParameter("client_dob", this.clientsBE.DOB.ToShortDateString());
            parameters[5] = new ReportParameter("client_address1", this.clientsBE.Address1);
            parameters[6] = new ReportParameter("client_address2", this.clientsBE.Address2);
            parameters[7] = new ReportParameter("client_city", this.clientsBE.City);
            parameters[8] = new ReportParameter("client_country", this.clientsBE.Country);
            parameters[9] = new ReportParameter("client_prov_state", this.clientsBE.Prov_state);
            parameters[10] = new ReportParameter("client_zip_code", this.clientsBE.Zip_code);
            parameters[11] = new ReportParameter("client_phone1", this.clientsBE.Phone1);
            parameters[12] = new ReportParameter("client_phone2", this.clientsBE.Phone2);
            parameters[13] = new ReportParameter("client_email", this.clientsBE.Email);
            parameters[14] = new ReportParameter("client_notes", this.clientsBE.Notes);
            parameters[15] = new ReportParameter("client_medical_problems", this.clientsBE.Medical_problems);
            parameters[16] = new ReportParameter("client_alergies", this.clientsBE.Alergies);
            parameters[17] = new ReportParameter("client_medications", this.clientsBE.Medications);
            parameters[18] = new ReportParameter("path_solid_img", path_solid);
            this.reportViewer.LocalReport.SetParameters(parameters);

            // PrintLayout shows the report paginated, as it would print.
            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Loads Treatment1.rdlc with the client, the supervisor, both treatment names and the general
    /// appointment notes. It reads treatmentFrom, treatmentTo and generalData without null checks,
    /// so each of them must be non-null.
    /// </summary>
    public void ShowAppointmentReport(Treatments treatmentFrom, Treatments treatmentTo, Treatment_of_appointment_general_data generalData,
                                       Measurements bodyMeasuresFrom, Measurements bodyMeasuresTo,
                                       bool forFirstTime)
    {
        try
        {
            this.path = "Resultado del tratamiento por los datos de la medida del cuerpo";
            this.reportViewer.RefreshReport();
            this.reportViewer.Visible = true;
            this.reportViewer.Reset();
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.Refresh();
            // Reset has cleared the definition, so the report path is assigned on every call.
            this.reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\Reports\Treatments\Treatment1.rdlc";

            // The display name takes its treatment name from treatmentTo.
            string filename = "Cita " + treatmentTo.Name + " de cliente " + this.clientsBE.First_name + " " + this.clientsBE.Last_name + " " + DateTime.Now.ToString();
            this.reportViewer.LocalReport.DisplayName = filename;
            this.filename = filename;

            string path_transparent = GetPath_Transparent();
            string path_solid = GetPath_Solid();
            string todayDate = DateTime.Now.ToString();

            ReportParameter[] parameters = new ReportParameter[10];
            parameters[0] = new ReportParameter("client_first_and_surename", this.clientsBE.First_name + " " + this.clientsBE.Last_name);
            parameters[1] = new ReportParameter("supervisor_name", this.supervisorsBE.Name);
            parameters[2] = new ReportParameter("treatment_to_name", treatmentFrom.Name);
            parameters[3] = new ReportParameter("treatment_from_name", treatmentTo.Name);
            // id_equals is the text "True" or "False" produced by bool.ToString. It tells the
            // report whether both arguments carry the same treatment Id.
            parameters[4] = new ReportParameter("id_equals", (treatmentFrom.Id == treatmentTo.Id).ToString());
            parameters[5] = new ReportParameter("path_bg_img", path_transparent);
            parameters[6] = new ReportParameter("path_solid_img", path_solid);
            parameters[7] = new ReportParameter("date_time", todayDate);
            parameters[8] = new ReportParameter("client_reason_to_come", generalData.Client_reason_to_come);
            parameters[9] = new ReportParameter("supervisor_notes_general", generalData.Supervisor_notes);
            this.reportViewer.LocalReport.SetParameters(parameters);

            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Loads Treatment2.rdlc, the vital signs of one Measurements record: temperature, blood
    /// pressure, breath rate, glucose, heart rate, oxygen saturation, weight, height, pain level
    /// and state fields. When bodyMeasures is null, every measurement parameter falls back to empty
    /// text, so the report header can still be produced without a record.
    /// </summary>
    public void ShowMeasurementReport(Treatments treatmentFrom, Treatments treatmentTo, Measurements bodyMeasures, bool forFirstTime, bool forMyself)
    {
        try
        {
            this.reportViewer.RefreshReport();
            this.reportViewer.Visible = true;
            this.reportViewer.Reset();
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.Refresh();

            this.reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\Reports\Treatments\Treatment2.rdlc";

            string filename = string.Empty;
            string CMpath = string.Empty;
            bool treatmentsAreEquals = true;
            // Both halves of this test require treatmentTo to be non-null, so the branch runs
            // exactly when treatmentTo is not null, whatever forMyself is.
            if (treatmentTo != null && !forMyself || forMyself && treatmentTo != null)
            {
                this.path = "Body measure of First and Second Treatment";
                CMpath = "Body measure of First and Second Treatment";

                filename = "Cita " + treatmentTo.Name + " de cliente " + this.clientsBE.First_name + " " + this.clientsBE.Last_name + " " + DateTime.Now.ToString();
                // When treatmentTo is given, treatmentFrom must be given too, because its Id is
                // read here.
                treatmentsAreEquals = treatmentFrom.Id == treatmentTo.Id;
            }
            else if (forMyself)
            {
                // Reached only when treatmentTo is null and forMyself is true.
                this.path = "Body measure of Client";
                CMpath = "Body measure of Client";

                filename = "Cliente " + this.clientsBE.First_name + " " + this.clientsBE.Last_name + " " + DateTime.Now.ToString();
            }

            // If treatmentTo is null and forMyself is false, neither branch runs. In that case
            // filename and CMpath stay empty, this.path keeps the value of the previous load, and
            // id_equals stays "True".
            this.reportViewer.LocalReport.DisplayName = filename;
            this.filename = filename;

            string path_transparent = GetPath_Transparent();
            string path_solid = GetPath_Solid();
            string todayDate = DateTime.Now.ToString();

            ReportParameter[] parameters = new ReportParameter[30];
            parameters[0] = new ReportParameter("path_bg_img", path_transparent);
            parameters[1] = new ReportParameter("date_time", todayDate);
            parameters[2] = new ReportParameter("client_first_and_surename", this.clientsBE.First_name + " " + this.clientsBE.Last_name);
            // An empty supervisor name is sent as null rather than as empty text. The report
            // parameter must accept null for SetParameters to succeed.
            parameters[3] = new ReportParameter("supervisor_name", !String.IsNullOrEmpty(this.supervisorsBE.Name) ? this.supervisorsBE.Name : null);
            // A null treatmentFrom yields a single space, whereas a null treatmentTo below yields
            // null.
            parameters[4] = new ReportParameter("treatment_to_name", treatmentFrom != null ? treatmentFrom.Name : " ");
            parameters[5] = new ReportParameter("id_equals", treatmentsAreEquals.ToString());
            parameters[6] = new ReportParameter("treatment_from_name", treatmentTo != null ? treatmentTo.Name : null);
            // Each measurement field falls back to an empty string when no record is given. Date
            // uses the current culture's short date pattern.
            parameters[7] = new ReportParameter("date", bodyMeasures != null ? bodyMeasures.Date.ToShortDateString() : string.Empty);
            parameters[8] = new ReportParameter("temperature", bodyMeasures != null ? bodyMeasures.Temperature : string.Empty);
            parameters[9] = new ReportParameter("temperature_units", bodyMeasures != null ? bodyMeasures.Temperature_units : string.Empty);
            parameters[10] = new ReportParameter("blood_presure_bottom_diastolic", bodyMeasures != null ? bodyMeasures.Blood_presure_bottom_diastolic : string.Empty);
            parameters[11] = new ReportParameter("blood_presure_top_systolic", bodyMeasures != null ? bodyMeasures.Blood_presure_top_systolic : string.Empty);
            parameters[12] = new ReportParameter("breath_rate", bodyMeasures != null ? bodyMeasures.Breath_rate : string.Empty);
            parameters[13] = new ReportParameter("blood_glucose", bodyMeasures != null ? bodyMeasures.Blood_glucose : string.Empty);
            parameters[14] = new ReportParameter("blood_glucose_units", bodyMeasures != null ? bodyMeasures.Blood_glucose_units : string.Empty);
            parameters[15] = new ReportParameter("hearth_rate", bodyMeasures != null ? bodyMeasures.Hearth_rate : string.Empty);
            parameters[16] = new ReportParameter("hearth_rate_state", bodyMeasures != null ? bodyMeasures.Hearth_rate_state : string.Empty);
            parameters[17] = new ReportParameter("oxygen_saturation", bodyMeasures != null ? bodyMeasures.Oxygen_saturation : string.Empty);
            parameters[18] = new ReportParameter("weight", bodyMeasures != null ? bodyMeasures.Weight : string.Empty);
            parameters[19] = new ReportParameter("weight_units", bodyMeasures != null ? bodyMeasures.Weight_units : string.Empty);
            parameters[20] = new ReportParameter("height", bodyMeasures != null ? bodyMeasures.Height : string.Empty);
            parameters[21] = new ReportParameter("height_units", bodyMeasures != null ? bodyMeasures.Height_units : string.Empty);
            parameters[22] = new ReportParameter("pain_level", bodyMeasures != null ? bodyMeasures.Pain_level : string.Empty);
            parameters[23] = new ReportParameter("daily_physical_activities_state", bodyMeasures != null ? bodyMeasures.Daily_physical_activities_state : string.Empty);
            parameters[24] = new ReportParameter("focus_or_attention_state", bodyMeasures != null ? bodyMeasures.Focus_or_attention_state : string.Empty);
            parameters[25] = new ReportParameter("metabolism_state", bodyMeasures != null ? bodyMeasures.Metabolism_state : string.Empty);
            parameters[26] = new ReportParameter("client_notes", bodyMeasures != null ? bodyMeasures.Client_notes : string.Empty);
            parameters[27] = new ReportParameter("supervisor_notes", bodyMeasures != null ? bodyMeasures.Supervisor_notes : string.Empty);
            parameters[28] = new ReportParameter("path_solid_img", path_solid);
            // Passes the same caption chosen in the branches above into the report.
            parameters[29] = new ReportParameter("CMpath", CMpath);
            this.reportViewer.LocalReport.SetParameters(parameters);

            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Loads Treatment5.rdlc with the general appointment notes plus the vital signs of
    /// bodyMeasuresFrom. treatmentFrom, treatmentTo and generalData are read without null checks
    /// and must be non-null. The display name starts with "Cliente " followed by treatmentTo's
    /// name.
    /// </summary>
    public void ShowDetailedAppointmentReport(Treatments treatmentFrom, Treatments treatmentTo, Treatment_of_appointment_general_data generalData,
                                              Measurements bodyMeasuresFrom, Measurements bodyMeasuresTo,
                                              bool forFirstTime)
    {
        try
        {
            this.path = "Datos generales del tratamiento por los datos del cuerpo del cliente";
            this.reportViewer.RefreshReport();
            this.reportViewer.Visible = true;
            this.reportViewer.Reset();
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.Refresh();
            this.reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\Reports\Treatments\Treatment5.rdlc";

            string filename = "Cliente " + treatmentTo.Name + " de cliente " + this.clientsBE.First_name + " " + this.clientsBE.Last_name + " " + DateTime.Now.ToString();
            this.reportViewer.LocalReport.DisplayName = filename;
            this.filename = filename;

            string todayDate = DateTime.Now.ToString();
            ReportParameter[] parameters = new ReportParameter[31];
            // The image paths are fetched inline here rather than kept in locals. The values are
            // the same as in the other methods.
            parameters[0] = new ReportParameter("path_bg_img", GetPath_Transparent());
            parameters[1] = new ReportParameter("date_time", todayDate);
            parameters[2] = new ReportParameter("client_first_and_surename", this.clientsBE.First_name + " " + this.clientsBE.Last_name);
            parameters[3] = new ReportParameter("supervisor_name", this.supervisorsBE.Name);
            parameters[4] = new ReportParameter("treatment_to_name", treatmentFrom.Name);
            parameters[5] = new ReportParameter("id_equals", (treatmentFrom.Id == treatmentTo.Id).ToString());
            parameters[6] = new ReportParameter("treatment_from_name", treatmentTo.Name);
            parameters[7] = new ReportParameter("client_reason_to_come", generalData.Client_reason_to_come);
            parameters[8] = new ReportParameter("supervisor_notes_general", generalData.Supervisor_notes);
            // Only bodyMeasuresFrom feeds the report. If it is null, every measurement field is
            // empty.
            parameters[9] = new ReportParameter("date", bodyMeasuresFrom != null ? bodyMeasuresFrom.Date.ToShortDateString() : string.Empty);
            parameters[10] = new ReportParameter("temperature", bodyMeasuresFrom != null ? bodyMeasuresFrom.Temperature : string.Empty);
            parameters[11] = new ReportParameter("temperature_units", bodyMeasuresFrom != null ? bodyMeasuresFrom.Temperature_units : string.Empty);
            parameters[12] = new ReportParameter("blood_presure_bottom_diastolic", bodyMeasuresFrom != null ? bodyMeasuresFrom.Blood_presure_bottom_diastolic : string.Empty);
            parameters[13] = new ReportParameter("blood_presure_top_systolic", bodyMeasuresFrom != null ? bodyMeasuresFrom.Blood_presure_top_systolic : string.Empty);
            parameters[14] = new ReportParameter("breath_rate", bodyMeasuresFrom != null ? bodyMeasuresFrom.Breath_rate : string.Empty);
            parameters[15] = new ReportParameter("blood_glucose", bodyMeasuresFrom != null ? bodyMeasuresFrom.Blood_glucose : string.Empty);
            parameters[16] = new ReportParameter("blood_glucose_units", bodyMeasuresFrom != null ? bodyMeasuresFrom.Blood_glucose_units : string.Empty);
            parameters[17] = new ReportParameter("hearth_rate", bodyMeasuresFrom != null ? bodyMeasuresFrom.Hearth_rate : string.Empty);
            parameters[18] = new ReportParameter("hearth_rate_state", bodyMeasuresFrom != null ? bodyMeasuresFrom.Hearth_rate_state : string.Empty);
            parameters[19] = new ReportParameter("oxygen_saturation", bodyMeasuresFrom != null ? bodyMeasuresFrom.Oxygen_saturation : string.Empty);
            parameters[20] = new ReportParameter("weight", bodyMeasuresFrom != null ? bodyMeasuresFrom.Weight : string.Empty);
            parameters[21] = new ReportParameter("weight_units", bodyMeasuresFrom != null ? bodyMeasuresFrom.Weight_units : string.Empty);
            parameters[22] = new ReportParameter("height", bodyMeasuresFrom != null ? bodyMeasuresFrom.Height : string.Empty);
            parameters[23] = new ReportParameter("height_units", bodyMeasuresFrom != null ? bodyMeasuresFrom.Height_units : string.Empty);
            parameters[24] = new ReportParameter("pain_level", bodyMeasuresFrom != null ? bodyMeasuresFrom.Pain_level : string.Empty);
            parameters[25] = new ReportParameter("daily_physical_activities_state", bodyMeasuresFrom != null ? bodyMeasuresFrom.Daily_physical_activities_state : string.Empty);
            parameters[26] = new ReportParameter("focus_or_attention_state", bodyMeasuresFrom != null ? bodyMeasuresFrom.Focus_or_attention_state : string.Empty);
            parameters[27] = new ReportParameter("metabolism_state", bodyMeasuresFrom != null ? bodyMeasuresFrom.Metabolism_state : string.Empty);
            parameters[28] = new ReportParameter("client_notes", bodyMeasuresFrom != null ? bodyMeasuresFrom.Client_notes : string.Empty);
            parameters[29] = new ReportParameter("supervisor_notes", bodyMeasuresFrom != null ? bodyMeasuresFrom.Supervisor_notes : string.Empty);
            parameters[30] = new ReportParameter("path_solid_img", GetPath_Solid());

            this.reportViewer.LocalReport.SetParameters(parameters);

            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Loads Treatment3.rdlc, the body circumferences of one record: left and right forearm, upper
    /// arm, thigh and calf, then neck, chest, waist, abdomen and hips, plus height, weight, body
    /// fat and BMI. It branches on treatmentTo in the same way as ShowMeasurementReport, but uses a
    /// different caption in the client-only branch.
    /// </summary>
    public void ShowDetailedMeasurementReport(Treatments treatmentFrom, Treatments treatmentTo, Measurements bodyMeasures, bool forFirstTime, bool forMyself)
    {
        try
        {
            this.reportViewer.RefreshReport();
            this.reportViewer.Visible = true;
            this.reportViewer.Reset();
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.Refresh();

            this.reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\Reports\Treatments\Treatment3.rdlc";

            string filename = string.Empty;
            string CMpath = string.Empty;
            bool treatmentsAreEquals = true;
            // Same rule as in ShowMeasurementReport: true exactly when treatmentTo is not null. In
            // that case treatmentFrom must also be non-null.
            if (treatmentTo != null && !forMyself || forMyself && treatmentTo != null)
            {
                this.path = "Body measure of First and Second Treatment";
                CMpath = "Body measure of First and Second Treatment";

                filename = "Cita " + treatmentTo.Name + " de cliente " + this.clientsBE.First_name + " " + this.clientsBE.Last_name + " " + DateTime.Now.ToString();
                treatmentsAreEquals = treatmentFrom.Id == treatmentTo.Id;
            }
            else if (forMyself)
            {
                this.path = "Datos del cuerpo de cliente";
                CMpath = "Datos del cuerpo de cliente";

                filename = "Cliente " + this.clientsBE.First_name + " " + this.clientsBE.Last_name + " " + DateTime.Now.ToString();
            }

            this.reportViewer.LocalReport.DisplayName = filename;
            this.filename = filename;

            string todayDate = DateTime.Now.ToString();
            // 44 slots: the header at 0 to 7, the measurements at 8 to 41, the logo at 42 and the
            // caption at 43.
            ReportParameter[] parameters = new ReportParameter[44];
            parameters[0] = new ReportParameter("path_bg_img", GetPath_Transparent());
            parameters[1] = new ReportParameter("date_time", todayDate);
            parameters[2] = new ReportParameter("client_first_and_surename", this.clientsBE.First_name + " " + this.clientsBE.Last_name);
            parameters[3] = new ReportParameter("supervisor_name", !String.IsNullOrEmpty(this.supervisorsBE.Name) ? this.supervisorsBE.Name : null);
            parameters[4] = new ReportParameter("treatment_to_name", treatmentFrom != null ? treatmentFrom.Name : " ");
            parameters[5] = new ReportParameter("id_equals", treatmentsAreEquals.ToString());
            parameters[6] = new ReportParameter("treatment_from_name", treatmentTo != null ? treatmentTo.Name : null);
            // Each field falls back to empty text when bodyMeasures is null, so only the header
            // and notes slots carry data in that case.
            parameters[7] = new ReportParameter("date", bodyMeasures != null ? bodyMeasures.Date.ToShortDateString() : string.Empty);
            parameters[8] = new ReportParameter("left_forearm", bodyMeasures != null ? bodyMeasures.Left_forearm : string.Empty);
            parameters[9] = new ReportParameter("left_forearm_units", bodyMeasures != null ? bodyMeasures.Left_forearm_units : string.Empty);
            parameters[10] = new ReportParameter("left_upperarm", bodyMeasures != null ? bodyMeasures.Left_upperarm : string.Empty);
            parameters[11] = new ReportParameter("left_upperarm_units", bodyMeasures != null ? bodyMeasures.Left_upperarm_units : string.Empty);
            parameters[12] = new ReportParameter("left_thigh", bodyMeasures != null ? bodyMeasures.Left_thigh : string.Empty);
            parameters[13] = new ReportParameter("left_thigh_units", bodyMeasures != null ? bodyMeasures.Left_thigh_units : string.Empty);
            parameters[14] = new ReportParameter("left_calf", bodyMeasures != null ? bodyMeasures.Left_calf : string.Empty);
            parameters[15] = new ReportParameter("left_calf_units", bodyMeasures != null ? bodyMeasures.Left_thigh_units : string.Empty);
            parameters[16] = new ReportParameter("right_forearm", bodyMeasures != null ? bodyMeasures.Right_forearm : string.Empty);
            parameters[17] = new ReportParameter("right_forearm_units", bodyMeasures != null ? bodyMeasures.Right_forearm_units : string.Empty);
            parameters[18] = new ReportParameter("right_upperarm", bodyMeasures != null ? bodyMeasures.Right_upperarm : string.Empty);
            parameters[19] = new ReportParameter("right_upperarm_units", bodyMeasures != null ? bodyMeasures.Right_upperarm_units : string.Empty);
            parameters[20] = new ReportParameter("right_thigh", bodyMeasures != null ? bodyMeasures.Right_thigh : string.Empty);
            parameters[21] = new ReportParameter("right_thigh_units", bodyMeasures != null ? bodyMeasures.Right_thigh_units : string.Empty);
            parameters[22] = new ReportParameter("right_calf", bodyMeasures != null ? bodyMeasures.Right_calf : string.Empty);
            parameters[23] = new ReportParameter("right_calf_units", bodyMeasures != null ? bodyMeasures.Right_thigh_units : string.Empty);
            parameters[24] = new ReportParameter("neck", bodyMeasures != null ? bodyMeasures.Neck : string.Empty);
            parameters[25] = new ReportParameter("neck_units", bodyMeasures != null ? bodyMeasures.Neck_units : string.Empty);
            parameters[26] = new ReportParameter("chest", bodyMeasures != null ? bodyMeasures.Chest : string.Empty);
            parameters[27] = new ReportParameter("chest_units", bodyMeasures != null ? bodyMeasures.Chest_units : string.Empty);
            parameters[28] = new ReportParameter("waist", bodyMeasures != null ? bodyMeasures.Waist : string.Empty);
            parameters[29] = new ReportParameter("waist_units", bodyMeasures != null ? bodyMeasures.Waist_units : string.Empty);
            parameters[30] = new ReportParameter("abdomen", bodyMeasures != null ? bodyMeasures.Abdomen : string.Empty);
            parameters[31] = new ReportParameter("abdomen_units", bodyMeasures != null ? bodyMeasures.Abdomen_units : string.Empty);
            parameters[32] = new ReportParameter("hips", bodyMeasures != null ? bodyMeasures.Hips : string.Empty);
            parameters[33] = new ReportParameter("hips_units", bodyMeasures != null ? bodyMeasures.Hips_units : string.Empty);
            parameters[34] = new ReportParameter("height", bodyMeasures != null ? bodyMeasures.Height : string.Empty);
            parameters[35] = new ReportParameter("height_units", bodyMeasures != null ? bodyMeasures.Height_units : string.Empty);
            parameters[36] = new ReportParameter("weight", bodyMeasures != null ? bodyMeasures.Weight : string.Empty);
            parameters[37] = new ReportParameter("weight_units", bodyMeasures != null ? bodyMeasures.Weight_units : string.Empty);
            parameters[38] = new ReportParameter("body_fat", bodyMeasures != null ? bodyMeasures.Body_fat : string.Empty);
            parameters[39] = new ReportParameter("bmi", bodyMeasures != null ? bodyMeasures.Bmi : string.Empty);
            parameters[40] = new ReportParameter("client_notes", bodyMeasures != null ? bodyMeasures.Client_notes : string.Empty);
            parameters[41] = new ReportParameter("supervisor_notes", bodyMeasures != null ? bodyMeasures.Supervisor_notes : string.Empty);
            parameters[42] = new ReportParameter("path_solid_img", GetPath_Solid());
            parameters[43] = new ReportParameter("CMpath", CMpath);
            this.reportViewer.LocalReport.SetParameters(parameters);

            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Loads Treatment4.rdlc: body circumferences plus the general appointment notes. Here
    /// forMyself is not read, and treatmentFrom, treatmentTo and generalData are always
    /// dereferenced.
    /// </summary>
    public void ShowGeneralDataReport(Treatments treatmentFrom, Treatments treatmentTo, Treatment_of_appointment_general_data generalData,
                                      Measurements bodyMeasures, bool forMyself)
    {
        try
        {
            this.path = "Datos generales del tratamiento por los datos del cuerpo del cliente";
            this.reportViewer.RefreshReport();
            this.reportViewer.Visible = true;
            this.reportViewer.Reset();
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.Refresh();

            this.reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\Reports\Treatments\Treatment4.rdlc";

            string filename = "Cita " + treatmentTo.Name + " de cliente " + this.clientsBE.First_name + " " + this.clientsBE.Last_name + " " + DateTime.Now.ToString();
            this.reportViewer.LocalReport.DisplayName = filename;
            this.filename = filename;

            string todayDate = DateTime.Now.ToString();
            // 45 slots: the first 43 match ShowDetailedMeasurementReport without its caption, and
            // the two general-data notes follow at 43 and 44.
            ReportParameter[] parameters = new ReportParameter[45];
            parameters[0] = new ReportParameter("path_bg_img", GetPath_Transparent());
            parameters[1] = new ReportParameter("date_time", todayDate);
            parameters[2] = new ReportParameter("client_first_and_surename", this.clientsBE.First_name + " " + this.clientsBE.Last_name);
            parameters[3] = new ReportParameter("supervisor_name", this.supervisorsBE.Name);
            parameters[4] = new ReportParameter("treatment_to_name", treatmentFrom.Name);
            parameters[5] = new ReportParameter("id_equals", (treatmentFrom.Id == treatmentTo.Id).ToString());
            parameters[6] = new ReportParameter("treatment_from_name", treatmentTo.Name);
            parameters[7] = new ReportParameter("date", bodyMeasures != null ? bodyMeasures.Date.ToShortDateString() : string.Empty);
            parameters[8] = new ReportParameter("left_forearm", bodyMeasures != null ? bodyMeasures.Left_forearm : string.Empty);
            parameters[9] = new ReportParameter("left_forearm_units", bodyMeasures != null ? bodyMeasures.Left_forearm_units : string.Empty);
            parameters[10] = new ReportParameter("left_upperarm", bodyMeasures != null ? bodyMeasures.Left_upperarm : string.Empty);
            parameters[11] = new ReportParameter("left_upperarm_units", bodyMeasures != null ? bodyMeasures.Left_upperarm_units : string.Empty);
            parameters[12] = new ReportParameter("left_thigh", bodyMeasures != null ? bodyMeasures.Left_thigh : string.Empty);
            parameters[13] = new ReportParameter("left_thigh_units", bodyMeasures != null ? bodyMeasures.Left_thigh_units : string.Empty);
            parameters[14] = new ReportParameter("left_calf", bodyMeasures != null ? bodyMeasures.Left_calf : string.Empty);
            parameters[15] = new ReportParameter("left_calf_units", bodyMeasures != null ? bodyMeasures.Left_thigh_units : string.Empty);
            parameters[16] = new ReportParameter("right_forearm", bodyMeasures != null ? bodyMeasures.Right_forearm : string.Empty);
            parameters[17] = new ReportParameter("right_forearm_units", bodyMeasures != null ? bodyMeasures.Right_forearm_units : string.Empty);
            parameters[18] = new ReportParameter("right_upperarm", bodyMeasures != null ? bodyMeasures.Right_upperarm : string.Empty);
            parameters[19] = new ReportParameter("right_upperarm_units", bodyMeasures != null ? bodyMeasures.Right_upperarm_units : string.Empty);
            parameters[20] = new ReportParameter("right_thigh", bodyMeasures != null ? bodyMeasures.Right_thigh : string.Empty);
            parameters[21] = new ReportParameter("right_thigh_units", bodyMeasures != null ? bodyMeasures.Right_thigh_units : string.Empty);
            parameters[22] = new ReportParameter("right_calf", bodyMeasures != null ? bodyMeasures.Right_calf : string.Empty);
            parameters[23] = new ReportParameter("right_calf_units", bodyMeasures != null ? bodyMeasures.Right_thigh_units : string.Empty);
            parameters[24] = new ReportParameter("neck", bodyMeasures != null ? bodyMeasures.Neck : string.Empty);
            parameters[25] = new ReportParameter("neck_units", bodyMeasures != null ? bodyMeasures.Neck_units : string.Empty);
            parameters[26] = new ReportParameter("chest", bodyMeasures != null ? bodyMeasures.Chest : string.Empty);
            parameters[27] = new ReportParameter("chest_units", bodyMeasures != null ? bodyMeasures.Chest_units : string.Empty);
            parameters[28] = new ReportParameter("waist", bodyMeasures != null ? bodyMeasures.Waist : string.Empty);
            parameters[29] = new ReportParameter("waist_units", bodyMeasures != null ? bodyMeasures.Waist_units : string.Empty);
            parameters[30] = new ReportParameter("abdomen", bodyMeasures != null ? bodyMeasures.Abdomen : string.Empty);
            parameters[31] = new ReportParameter("abdomen_units", bodyMeasures != null ? bodyMeasures.Abdomen_units : string.Empty);
            parameters[32] = new ReportParameter("hips", bodyMeasures != null ? bodyMeasures.Hips : string.Empty);
            parameters[33] = new ReportParameter("hips_units", bodyMeasures != null ? bodyMeasures.Hips_units : string.Empty);
            parameters[34] = new ReportParameter("height", bodyMeasures != null ? bodyMeasures.Height : string.Empty);
            parameters[35] = new ReportParameter("height_units", bodyMeasures != null ? bodyMeasures.Height_units : string.Empty);
            parameters[36] = new ReportParameter("weight", bodyMeasures != null ? bodyMeasures.Weight : string.Empty);
            parameters[37] = new ReportParameter("weight_units", bodyMeasures != null ? bodyMeasures.Weight_units : string.Empty);
            parameters[38] = new ReportParameter("body_fat", bodyMeasures != null ? bodyMeasures.Body_fat : string.Empty);
            parameters[39] = new ReportParameter("bmi", bodyMeasures != null ? bodyMeasures.Bmi : string.Empty);
            parameters[40] = new ReportParameter("client_notes", bodyMeasures != null ? bodyMeasures.Client_notes : string.Empty);
            parameters[41] = new ReportParameter("supervisor_notes", bodyMeasures != null ? bodyMeasures.Supervisor_notes : string.Empty);
            parameters[42] = new ReportParameter("path_solid_img", GetPath_Solid());
            // Unlike bodyMeasures, generalData has no null check.
            parameters[43] = new ReportParameter("client_reason_to_come", generalData.Client_reason_to_come);
            parameters[44] = new ReportParameter("supervisor_notes_general", generalData.Supervisor_notes);
            this.reportViewer.LocalReport.SetParameters(parameters);
            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Loads Treatment6.rdlc for one treatment and one subtreatment detail: the detail's flow
    /// state, quantities, units, remarks and form, plus the names of the appointment's attached
    /// files. treatmentFrom, treatmentTo, treatment and subtreatment are read without null checks
    /// and must be non-null.
    /// </summary>
    public void ShowSubtreatmentReport(Treatments treatmentFrom, Treatments treatmentTo, Treatments treatment, Subtreatment_details subtreatment,
                                       List<Subtreatment_details> selectedSubtreatments, List<Attached_files> attachedFilesOfAppointments, bool forMyself)
    {
        try
        {
            this.path = "Info of Appointment";
            this.reportViewer.RefreshReport();
            this.reportViewer.Visible = true;
            this.reportViewer.Reset();
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.Refresh();

            this.reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\Reports\Treatments\Treatment6.rdlc";

            // Here the display name uses the treatment argument, not treatmentTo.
            string filename = "Cita Info " + treatment.Name + " de cliente " + this.clientsBE.First_name + " " + this.clientsBE.Last_name +
                      " " + DateTime.Now.ToString();
            this.reportViewer.LocalReport.DisplayName = filename;
            this.filename = filename;

            string path_transparent = GetPath_Transparent();
            string path_solid = GetPath_Solid();
            string todayDate = DateTime.Now.ToString();
            // Computed before the parameters are built, so a null treatmentFrom or treatmentTo
            // fails at this line.
            bool treatmentsAreEquals = treatmentFrom.Id == treatmentTo.Id;

            // A null or empty list leaves this as an empty string, which the report receives
            // unchanged.
            var attached_files_concatenated = string.Empty;
            if (attachedFilesOfAppointments != null && attachedFilesOfAppointments.Count > 0)
            {
                foreach (Attached_files attached_file in attachedFilesOfAppointments)
                {
                    // Each name is prefixed with a comma and a space. For example, files a.pdf and
                    // b.jpg give ", a.pdf, b.jpg".
                    attached_files_concatenated += ", " + attached_file.File_name;
                }
                // Removes the leading comma, turning ", a.pdf, b.jpg" into " a.pdf, b.jpg". The
                // Trim on the next line removes the remaining space, giving "a.pdf, b.jpg".
                attached_files_concatenated = attached_files_concatenated.TrimStart(',');
                attached_files_concatenated = attached_files_concatenated.Trim();
            }

            // Slot 19 is filled before slot 1. Assignment order does not matter as long as all 20
            // indexes are set before SetParameters.
            ReportParameter[] parameters = new ReportParameter[20];
            parameters[0] = new ReportParameter("client_first_and_surename", this.clientsBE.First_name + " " + this.clientsBE.Last_name);
            parameters[19] = new ReportParameter("supervisor_name", this.supervisorsBE.Name);
            parameters[1] = new ReportParameter("treatment_to_name", treatmentFrom.Name);
            parameters[2] = new ReportParameter("treatment_from_name", treatmentTo.Name);
            parameters[3] = new ReportParameter("id_equals", treatmentsAreEquals.ToString());
            parameters[4] = new ReportParameter("attached_files", attached_files_concatenated);
            parameters[5] = new ReportParameter("path_bg_img", path_transparent);
            parameters[6] = new ReportParameter("path_solid_img", path_solid);
            parameters[7] = new ReportParameter("date_time", todayDate);
            parameters[8] = new ReportParameter("operation_type", subtreatment.FlowState);
            parameters[9] = new ReportParameter("subtreatment_group", treatment.Treatment_group);
            parameters[10] = new ReportParameter("subtreatment_name", treatment.Name);
            parameters[11] = new ReportParameter("subtreatment_label", treatment.Label);
            // Both quantities are converted with ToString in the current culture.
            parameters[12] = new ReportParameter("subtreatment_quantity", treatment.Quantity.ToString());
            parameters[13] = new ReportParameter("subtreatment_uom", treatment.Uom);
            parameters[14] = new ReportParameter("subtreatment_name2", subtreatment.Description);
            parameters[15] = new ReportParameter("subtreatment_quantity2", subtreatment.Quantity.ToString());
            parameters[16] = new ReportParameter("subtreatment_uom2", subtreatment.Uom);
            parameters[17] = new ReportParameter("subtreatment_observations", subtreatment.Remarks);
            parameters[18] = new ReportParameter("subtreatment_form", subtreatment.Form);

            this.reportViewer.LocalReport.SetParameters(parameters);
            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Loads Payments2.rdlc in both modes. forMyself only changes the payments query, the display
    /// name and the caption. The report's rows come from a DataTable rather than from parameters.
    /// treatmentFrom and generalData are read in both modes and must be non-null.
    /// </summary>
    public void ShowPaymentsReport(Treatments treatmentFrom, Treatments_of_appointment generalData, bool forMyself)
    {
        try
        {
            this.path = "Resultado de datos de la cita";
            this.reportViewer.RefreshReport();
            this.reportViewer.Visible = true;
            this.reportViewer.Reset();
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.Refresh();

            PaymentsBDL paymentsBDL = new PaymentsBDL();
            DataTable paymentsTable = null;
            // Both branches replace this initial caption.
            string CMpath = "Resultado de datos de la cita";

            if (forMyself)
            {
                this.reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\Reports\Payments\Payments2.rdlc";

                string filename = "Datos de paquete de tratamiento de cliente: " + treatmentFrom.Name +
                    " -" + this.clientsBE.First_name + " " + this.clientsBE.Last_name + " " + DateTime.Now.ToString();
                this.reportViewer.LocalReport.DisplayName = filename;
                this.filename = filename;

                CMpath = @"Datos de paquete de tratamiento de cliente: " + treatmentFrom.Name;
                // Filters by the appointment and by this treatment record's Id.
                paymentsTable = paymentsBDL.SelectPaymentsOfAppointmentBy(generalData.Id_of_appointment, generalData.Id);
                paymentsTable.TableName = "Payments";
            }
            else
            {
                this.reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\Reports\Payments\Payments2.rdlc";

                string filename = "Datos de paquete de tratamiento de cliente " + this.clientsBE.First_name + " " +
                      this.clientsBE.Last_name + " " + DateTime.Now.ToString();
                this.reportViewer.LocalReport.DisplayName = filename;
                this.filename = filename;

                CMpath = "Datos de paquete de tratamiento de cliente";
                // Passes 0 in place of generalData.Id. Which rows that selects is decided inside
                // PaymentsBDL.
                paymentsTable = paymentsBDL.SelectPaymentsOfAppointmentBy(generalData.Id_of_appointment, 0);
                paymentsTable.TableName = "Payments";
            }

            // Clearing first guarantees that only this table is bound. The name "DataSet1" must
            // match the dataset name that Payments2.rdlc declares, or the report finds no data for
            // it.
            this.reportViewer.LocalReport.DataSources.Clear();
            ReportDataSource reportDataSource = new ReportDataSource("DataSet1", paymentsTable);
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource);

            string todayDate = DateTime.Now.ToString();
            // Only five parameters: this report takes no logo and no supervisor.
            ReportParameter[] parameters = new ReportParameter[5];
            parameters[0] = new ReportParameter("client_first_and_surename", this.clientsBE.First_name + " " + this.clientsBE.Last_name);
            parameters[1] = new ReportParameter("treatment_to_name", treatmentFrom.Name);
            string date = this.GetPath_Transparent();
            parameters[2] = new ReportParameter("path_bg_img", date);
            parameters[3] = new ReportParameter("CMpath", CMpath);
            parameters[4] = new ReportParameter("date_time", todayDate);
            this.reportViewer.LocalReport.SetParameters(parameters);

            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Loads Payment.rdlc as an invoice for one treatment package. The amounts are derived from
    /// treatmentFrom's Quantity, Tax and Price, the period from the dates on treatment, the number
    /// from ApplicationHelper.BuildFormattedCode, and the signer from the current user.
    /// treatmentFrom, treatment and the user set through SetCurrentUser must all be non-null.
    /// </summary>
    public void ShowInvoiceReport(Treatments treatmentFrom, Treatments_of_appointment treatment)
    {
        try
        {
            this.path = "Resultado del pago a los datos de la cita";
            this.reportViewer.RefreshReport();
            this.reportViewer.Visible = true;
            this.reportViewer.Reset();
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.Refresh();

            string CMpath = "Resultado del pago a los datos de la cita";
            this.reportViewer.LocalReport.ReportPath = string.Concat(Application.StartupPath, @"\Reports\Payments\Payment.rdlc");

            string filename = "Pago del paquete de tratamiento de cliente " + treatmentFrom.Name + " de cliente " + this.clientsBE.First_name + " " +
                      this.clientsBE.Last_name + " " + DateTime.Now.ToString();
            this.reportViewer.LocalReport.DisplayName = filename;
            this.filename = filename;
            // N2 formats with two decimals and the current culture's separators. For example,
            // 1234.5 becomes "Total: 1,234.50€" under an English culture.
            const string TOTALESLABEL = @"Total: {0:N2}€";
            string todayDate = DateTime.Now.ToString();

            string invoice_number = ApplicationHelper.BuildFormattedCode();
            // The invoice date is the day after the period's end. A Date_to on the 10th gives the
            // 11th, in the current culture's short date pattern.
            string invoice_date = treatment.Date_to.AddDays(1).ToShortDateString();
            // Quantity goes through the same money format as the amounts.
            string subtreatment_quantity = string.Format(TOTALESLABEL, treatmentFrom.Quantity);
            // "IVA Incl." followed by the tax value in the money format, then fixed text.
            string conclusion = "IVA Incl." + string.Format(TOTALESLABEL, treatmentFrom.Tax) + " Tipo de " + " iva" + "%";
            string subtreatment_price = string.Format(TOTALESLABEL, treatmentFrom.Price);
            // Price is treated as tax-inclusive. If Tax holds the decimal 21 and Price is 121, vat
            // is 1.21 and price_without_vat is 100.
            decimal vat = treatmentFrom.Tax / 100 + 1;
            // With a tax of zero, vat equals 1 and the price is used unchanged without dividing.
            decimal price_without_vat = vat != 1 ? treatmentFrom.Price / vat : treatmentFrom.Price;
            // The tax amount, the price minus its net part. In the example above it is 121 − 100 =
            // 21, and it is sent as iva_tax.
            string base_imponible = string.Format(TOTALESLABEL, (treatmentFrom.Price - price_without_vat));
            string precio_sin_impuestos = string.Format(TOTALESLABEL, price_without_vat);
            // Needs SetCurrentUser to have been called, because this.user is read without a null
            // check.
            string supervisor_first_and_last_name_ofo_supervisors = this.user.User_name;
            // The period as "from - to", both in short date format.
            string notes = treatment.Date_from.ToShortDateString() + " - " + treatment.Date_to.ToShortDateString();

            ReportParameter[] reportParameters = new ReportParameter[15];
            reportParameters[0] = new ReportParameter("CMpath", CMpath);
            reportParameters[1] = new ReportParameter("invoice_number", invoice_number);
            reportParameters[2] = new ReportParameter("invoice_date", invoice_date);
            reportParameters[3] = new ReportParameter("client_first_and_surename", string.Concat(this.clientsBE.First_name, " ", this.clientsBE.Last_name));
            reportParameters[4] = new ReportParameter("treatment_from_name", treatmentFrom.Name);
            reportParameters[5] = new ReportParameter("quantity", subtreatment_quantity);
            reportParameters[6] = new ReportParameter("conclusion", conclusion);
            reportParameters[7] = new ReportParameter("price", precio_sin_impuestos);
            reportParameters[8] = new ReportParameter("total", subtreatment_price);
            reportParameters[9] = new ReportParameter("supervisor", supervisor_first_and_last_name_ofo_supervisors);
            reportParameters[10] = new ReportParameter("notes", notes);
            var get_logo_with_route = this.GetPath_Transparent();
            reportParameters[11] = new ReportParameter("path_bg_img", get_logo_with_route);
            var get_logo_with_route2 = this.GetPath_Solid();
            reportParameters[12] = new ReportParameter("path_solid_img", get_logo_with_route2);
            reportParameters[13] = new ReportParameter("iva_tax", base_imponible);
            reportParameters[14] = new ReportParameter("date_time", todayDate);

            this.reportViewer.LocalReport.SetParameters(reportParameters);
            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Returns the background image path, or an empty string when the report background parameter
    /// is disabled. When the parameter is enabled but no file is configured, it falls back to
    /// im2.png in the Reports folder.
    /// </summary>
    private string GetPath_Transparent()
    {
        string path_transparent = string.Empty;
        bool get_background_from_configuration_app = ApplicationHelper.IsReportBackgroundEnabled();
        if (get_background_from_configuration_app)
        {
            var path_bg_img = ApplicationHelper.GetPrimaryAttachedFilePath();
            if (!String.IsNullOrEmpty(path_bg_img))
            {
                path_transparent = path_bg_img;
            }
            else
            {
                path_transparent = Application.StartupPath + @"\Reports\im2.png";
            }
        }

        return path_transparent;
    }


    /// <summary>
    /// Returns the solid logo path, or an empty string when the report logo parameter is disabled.
    /// When the parameter is enabled but no file is configured, it falls back to logo.png in the
    /// Reports folder.
    /// </summary>
    private string GetPath_Solid()
    {
        string path_solid = string.Empty;
        bool get_logo_from_configuration_app = ApplicationHelper.IsReportLogoEnabled();
        if (get_logo_from_configuration_app)
        {
            var image_file_full_path = ApplicationHelper.GetSecondaryAttachedFilePath();
            if (!String.IsNullOrEmpty(image_file_full_path))
            {
                path_solid = image_file_full_path;
            }
            else
            {
                path_solid = Application.StartupPath + @"\Reports\logo.png";
            }
        }

        return path_solid;
    }

    /// <summary>
    /// Releases the separate application domain that local report processing uses, once the form is
    /// closing.
    /// </summary>
    private void TreatmentReport_FormClosing(object sender, FormClosingEventArgs e)
    {
        reportViewer.LocalReport.ReleaseSandboxAppDomain();
    }

    /// <summary>
    /// Emails the report currently in the viewer as a PDF to the client's address. The subject and
    /// attachment name come from the filename and path fields that the last report method left
    /// behind.
    /// </summary>
    private void btnSendEmail_Click(object sender, EventArgs e)
    {
        try
        {
            // Checks the stored SMTP user name first. If it still equals the fixed value compared
            // below, the user is pointed to the email settings and nothing is sent.
            Parameters parameters = this.parametersBDL.SelectBy(ParameterTable.USERNAME);
            if (parameters.Value == "default.sender@mail.example")
            {
                MessageBox.Show("Configurar el nombre de usuario de su smtp. Vaya a Mas opciones > Ajustes > Email para configuraciones", "Importante", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string ccAddress = string.Empty;
            string toAddress = string.Empty;
            string mail_message = string.Empty;
            string reportTitle = this.filename;

            // The mailer receives the viewer itself, so it sends whatever report the viewer
            // currently holds, in the "PDF" format set below.
            ReportMailer reportMailer = new ReportMailer();
            reportMailer.SetReportViewer(this.reportViewer);
            reportMailer.SetFileName(this.path);
            reportMailer.SetReportFormat("PDF");
            // The To address is empty for now; it is replaced by the client's email after the SMTP
            // settings are set.
            reportMailer.SetToAddress(toAddress);
            reportMailer.SetCcAddress(ccAddress);
            reportMailer.SetSubject(reportTitle);
            reportMailer.SetBody(mail_message);

            // A separate ParametersBDL instance looks up each setting twice, once for the null
            // test and once for the value. A missing setting becomes an empty string, or 0 for the
            // port.
            BLL.BDL.ParametersBDL parametersBDL2 = new BLL.BDL.ParametersBDL();
            reportMailer.SetSmtpHost((parametersBDL2.SelectBy(BLL.BDL.ParameterTable.SMTP) == null) ? string.Empty : parametersBDL2.SelectBy(BLL.BDL.ParameterTable.SMTP).Value);
            // Convert.ToInt32 throws on non-numeric port text. The catch then shows only the
            // exception message.
            reportMailer.SetSmtpPort((parametersBDL2.SelectBy(BLL.BDL.ParameterTable.PORT) == null) ? 0 : Convert.ToInt32(parametersBDL2.SelectBy(BLL.BDL.ParameterTable.PORT).Value));
            reportMailer.SetUsername((parametersBDL2.SelectBy(BLL.BDL.ParameterTable.USERNAME) == null) ? string.Empty : parametersBDL2.SelectBy(BLL.BDL.ParameterTable.USERNAME).Value);
            reportMailer.SetPassword((parametersBDL2.SelectBy(BLL.BDL.ParameterTable.PASSWORD) == null) ? string.Empty : parametersBDL2.SelectBy(BLL.BDL.ParameterTable.PASSWORD).Value);
            reportMailer.SetFromAddress((parametersBDL2.SelectBy(BLL.BDL.ParameterTable.EMAIL) == null) ? string.Empty : parametersBDL2.SelectBy(BLL.BDL.ParameterTable.EMAIL).Value);
            // Replaces the empty recipient set earlier. If the client has no email, the address
            // passed here is empty or null.
            reportMailer.SetToAddress(this.clientsBE.Email);
            // Only a true result shows the confirmation. A false result shows nothing.
            if (reportMailer.SendReport())
            {
                string message = "Email enviado!";
                string title = "Importante";
                System.Windows.Forms.MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception exception)
        {
            // Any exception in the handler, from a settings lookup, the port conversion or the
            // mailer, ends here as a message box with its text.
            System.Windows.Forms.MessageBox.Show(exception.Message);
        }
    }

    /// <summary>
    /// Releases the designer container when disposing, then lets Form dispose its controls,
    /// including the viewer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the form: the viewer fills it and the email button sits near its top edge. The
    /// button is added to Controls before the viewer, so it stays in front of it. The method also
    /// wires the click, FormClosing and Load handlers.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ClientReportForm));
        this.reportViewer = new ReportViewer();
        this.btnSendEmail = new Button();
        this.SuspendLayout();
        // 
        // reportViewer
        // 
        this.reportViewer.AutoSize = true;
        this.reportViewer.Dock = DockStyle.Fill;
        this.reportViewer.Location = new Point(0, 0);
        this.reportViewer.Name = "reportViewer";
        this.reportViewer.Size = new Size(1029, 364);
        this.reportViewer.TabIndex = 0;
        // 
        // btnSendEmail
        // 
        this.btnSendEmail.Location = new Point(722, 2);
        this.btnSendEmail.Name = "btnSendEmail";
        this.btnSendEmail.Size = new Size(140, 23);
        this.btnSendEmail.TabIndex = 1;
        this.btnSendEmail.Text = "Enviar por email";
        this.btnSendEmail.UseVisualStyleBackColor = true;
        this.btnSendEmail.Click += new EventHandler(this.btnSendEmail_Click);
        // 
        // ClientReportForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(1029, 364);
        this.Controls.Add(this.btnSendEmail);
        this.Controls.Add(this.reportViewer);
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.Name = "ClientReportForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Reporte";
        this.FormClosing += new FormClosingEventHandler(this.TreatmentReport_FormClosing);
        this.Load += new EventHandler(this.TreatmentReport_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
