/*
 * Entry point that prepares the database, checks a licence stored in it and starts the main window
 * with the licence details. ValidateLicense reads two parameters: a stored hash and a code made of
 * an environment and a date joined by a dash. The date plus a per-environment number of days gives
 * the end date and the days left. The licence is valid only when an MD5 Base64 hash of several
 * helper strings, the hardware key and the code equals the stored hash. Main passes these static
 * values to MainForm, and on a SQLite cannot-open error it runs the settings form instead.
 */
using System;
using System.Windows.Forms;
using Utility;

public static class Program {
  /// <summary>
  /// Holds the GetHardwareKey result, passed to MainForm through SetPendingText.
  /// </summary>
  static string currentVersion = string.Empty;
  static string datebase2 = string.Empty;
  static string environment = string.Empty;
  /// <summary>
  /// Set to the computed hash only when the licence matches; stays empty otherwise.
  /// </summary>
  static string company = string.Empty;
  /// <summary>
  /// Stays MinValue unless the code's date parses; GetDateEnd also returns MinValue for an
  /// environment that matches no case.
  /// </summary>
  static DateTime dateEnd = DateTime.MinValue;
  /// <summary>
  /// Stays -999 when the code is missing or its date fails to parse, and MainForm then receives
  /// that value.
  /// </summary>
  static int daysExpiration = -999;
  static DateTime dateBegin = DateTime.MinValue;

  /// <summary>
  /// DevelopmentMode gets the last possible date. Any environment matching no case gets MinValue,
  /// which gives a large negative day count.
  /// </summary>
  static DateTime GetDateEnd(string environment, DateTime dateBegin) {
    DateTime output = DateTime.MinValue;

    switch (environment) {
      case Strings.DevelopmentMode:
      output = DateTime.MaxValue.Date;
      break;

      case Strings.DemoMode:
      output = dateBegin.AddDays(34);
      break;

      case Strings.ExperimentalMode:
      output = dateBegin.AddDays(101);
      break;

      case Strings.RentMode:
      output = dateBegin.AddDays(201);
      break;

      case Strings.CommercialMode:
      output = dateBegin.AddDays(402);
      break;
    }

    return output;
  }

  /// <summary>
  /// Sets the static fields as a side effect, whether or not the hash matches; Main reads them
  /// afterwards.
  /// </summary>
  public static bool ValidateLicense() {
    bool isValid = false;
    string password = string.Empty;
    string encryptPassword = string.Empty;

    BusinessEntities.Parameters parameter = new BLL.BDL.ParametersBDL().SelectBy(Texts.Password);
    password = (parameter != null) ? parameter.Value : string.Empty;

    string databaseCode = string.Empty;
    BusinessEntities.Parameters parameter1 = new BLL.BDL.ParametersBDL().SelectBy(Texts.Database);
    databaseCode = (parameter1 != null) ? parameter1.Value : string.Empty;

    if (!string.IsNullOrEmpty(databaseCode)) {
      // Part 0 is the environment and part 1 the date; parts after the second are ignored. A code
      // without a dash throws IndexOutOfRangeException, which Main's general handler shows.
      string[] databaseParts = databaseCode.Split('-');

      environment = databaseParts[0];
      datebase2 = databaseParts[1];

      if (!string.IsNullOrEmpty(datebase2)) {
        DateTime parsedDate;
        bool isCorrect = DateTime.TryParseExact(datebase2, Strings.FormatDate, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsedDate);

        if (isCorrect) {
          dateBegin = parsedDate;
          dateEnd = GetDateEnd(environment, dateBegin);
          // Counts whole days from today's date. Example: a begin date 10 days ago in DemoMode
          // gives 34 - 10 = 24 days left.
          daysExpiration = (dateEnd - DateTime.Now.Date).Days;
        }
      }
    }

    currentVersion = ApplicationHelper.GetHardwareKey();
    // The inputs are concatenated with no separator and in a fixed order, so a different machine
    // key or code gives a different hash.
    encryptPassword = ApplicationHelper.ComputeMd5Base64(ApplicationHelper.GetDefaultValue() + ApplicationHelper.GetConfigLabel() + ApplicationHelper.GetFallbackText() + ApplicationHelper.GetCaption() + currentVersion + databaseCode);
    // Exact, case-sensitive comparison; a missing parameter gives empty text, which a Base64 MD5
    // of 24 characters never equals.
    bool valida = encryptPassword == password;

    if (valida) {
      company = encryptPassword;
      isValid = true;
    }
    return isValid;
  }

  [STAThread]
  public static void Main() {
    try {
      // A fresh machine gets its database here, before the licence is read from it.
      new BLL.BDLPartial.ApplicationInit().AddMissingTablesAndColumnsRunUpdates();
      bool isValid = ValidateLicense();

      MainForm multiform = new MainForm();

      multiform.SetIsReadOnly(isValid);
      multiform.SetPendingText(currentVersion);
      multiform.SetPendingNote(company);

      multiform.SetFilterNote(environment);
      multiform.SetAppointmentNote(datebase2);
      multiform.SetFilterStartDate(dateBegin);
      multiform.SetDaysLeft(daysExpiration);

      multiform.SetFilterEndDate(dateEnd);

      Application.EnableVisualStyles();
      Application.Run(multiform);

    } catch (System.Data.SQLite.SQLiteException ex) {
      // 14 is SQLite's cannot-open result code. The settings form is run with a restart pending so
      // that the database location can be changed.
      if (ex.ErrorCode == 14) {
        MessageBox.Show(Strings.ErrorDatabase + ex.Message, Texts.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
        SettingsForm form = new SettingsForm();
        form.SetRestartPending(true);
        Application.Run(form);

      } else {
        MessageBox.Show(Strings.ErrorUnexpected + ex.Message, Texts.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    } catch (Exception ex) {
      MessageBox.Show(Strings.ErrorFatal + ex.Message, Texts.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }
}
