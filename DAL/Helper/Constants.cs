/*
 * Gathers, as compile-time strings, the SQLite names and statement fragments used by the schema
 * upgrade and the DAOs; nothing here holds state or runs. Most SQL constants are open at one end
 * and only become statements once a table, column or value is placed between them and a closing
 * piece such as Apostroph, _ValuePart3_ or UpdateCheckPart3. Tables are lettered A to N, and each
 * is followed by its numbered columns. DBConstants adds the date layouts and the column names of
 * the treatment-of-appointment tables.
 */
namespace DAL.Helper
{
    /// <summary>
    /// Table and column names as the schema file (Schema.sql) spells them, and the SQL pieces that
    /// DBHelper joins into its statements. ColumnExists compares names case-sensitively, so each
    /// name here keeps the schema's casing.
    /// </summary>
    internal static class Constants
    {
        // Shipped beside the program; its CREATE TABLE IF NOT EXISTS statements run before the updates.
        public const string SchemaFileName = "Schema.sql";
        /// <summary>
        /// SQLite answers with the rowid of the latest successful INSERT on the same connection, so
        /// it has to run on the connection that made the insert, right after it.
        /// </summary>
        public const string SelectLastInsertedRowId = "SELECT last_insert_rowid()";
        /// <summary>
        /// Reads SQLite's user_version header integer, which is 0 in a database that never set it.
        /// </summary>
        public const string PragmaUserVersion = "PRAGMA user_version";
        public const string PragmaUserVersionAssignmentSetter = "PRAGMA user_version = ";
        public const string CreateTableIfNotExists = "CREATE TABLE IF NOT EXISTS ";
        /// <summary>
        /// Joined after CreateTableIfNotExists and a table name such as users, it reads CREATE
        /// TABLE IF NOT EXISTS users (id INTEGER PRIMARY KEY AUTOINCREMENT, location_id INTEGER
        /// DEFAULT 0). AUTOINCREMENT makes SQLite keep the table's highest id in sqlite_sequence,
        /// the row that PrepareTableStatement deletes; a table that already exists keeps its
        /// columns as they are.
        /// </summary>
        public const string CreateTableDefaultColumns = " (id INTEGER PRIMARY KEY AUTOINCREMENT, location_id INTEGER DEFAULT 0)";
        // SQLite's own tables (sqlite_sequence) may not be altered.
        public const string SelectNameFromSqliteMasterWhereType = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'";
        /// <summary>
        /// The locale table that Android's database layer adds to the databases it creates.
        /// </summary>
        public const string TableAndroidMetadata = "android_metadata";
        public const string ColumnName = "name";
        public const string ColumnTypeText = "TEXT";
        public const string ColumnTypeInteger = "INTEGER";
        public const string DefaultZeroStringValue = "0";
        public const string DefaultMissingColumnValue = "1";
        /// <summary>
        /// Apostroph closes a single quoted value; _ValuePart2_ ends one quoted value and opens the
        /// next; _ValuePart3_ ends the last value and the VALUES list.
        /// </summary>
        public const string Apostroph = "'";
        public const string _ValuePart2_ = "', '";
        public const string _ValuePart3_ = "')";
        // The settings entries live in the parameters table.
        public const string PragmaTableInfo = "SELECT value FROM parameters WHERE name = '";
        public const string InsertPragmaTableInfo = "INSERT INTO parameters (name, value, customer_id) VALUES ('";
        // The working-directory identifier is the first location's, stored as its working_directory and customer_id.
        public const string SelectFirstLocationWorkingDirectory = "SELECT working_directory FROM locations ORDER BY id LIMIT 1";
        /// <summary>
        /// INSERT OR REPLACE on id 1 deletes any row with that id and inserts a new one, so that
        /// row's columns other than working_directory and customer_id fall back to their defaults.
        /// The directory, _ValuePart2_, the customer id and _ValuePart3_ complete it.
        /// </summary>
        public const string UpdateLocationWorkingDirectory = "INSERT OR REPLACE INTO locations (id, working_directory, customer_id) VALUES (1, '";
        // Restarts the table's id sequence.
        public const string PrepareTableStatement = "DELETE FROM sqlite_sequence WHERE name = '";
        // Only rows whose column is not set yet.
        public const string UpdateCheckPart1 = " (";
        /// <summary>
        /// The same column is named twice: UpdateCheckPart1, has_timetable, UpdateCheckPart2,
        /// has_timetable, UpdateCheckPart3 gives (has_timetable IS NULL OR has_timetable = ''),
        /// which a row holding 0 does not match.
        /// </summary>
        public const string UpdateCheckPart2 = " IS NULL OR ";
        public const string UpdateCheckPart3 = " = '')";
        // The version 2 fill of the supervisors' flags: D1 has_timetable from the weekday hours, D4 max_clients,
        // D5 min_clients from max_clients. The code does not name these columns; the order is chosen.
        public const string UpdateValueA = "0";
        /// <summary>
        /// UpdateValueA and UpdateValueB are the two flag values, 0 and 1, written as text into the
        /// statements.
        /// </summary>
        public const string UpdateValueB = "1";
        public const string UpdateValueColumnD4 = "1";
        /// <summary>
        /// ifnull maps NULL to '', so a row without weekday hours matches D1B whether the column is
        /// NULL or empty; D1A and D1B are exact opposites, and every row matches one of them.
        /// </summary>
        public const string WhereColumnD1A = "ifnull(weekdays_available_from, '') <> ''";
        public const string WhereColumnD1B = "ifnull(weekdays_available_from, '') = ''";
        /// <summary>
        /// The max_clients cases are zero, positive and NULL; a negative value matches none of the
        /// three.
        /// </summary>
        public const string WhereColumnD5A = "max_clients = 0";
        public const string WhereColumnD5B = "max_clients > 0";
        public const string WhereColumnD5C = "max_clients IS NULL";
        /// <summary>
        /// Fixed width, zero-padded and 24-hour, so stored texts sort in time order when compared
        /// as strings.
        /// </summary>
        public const string DB_INVARIANT_DATEHOUR_FORMAT = "yyyy-MM-dd HH:mm:ss";
        // The parameters rows that version 3 seeds; EntryA and EntryB get UpdateValueB. The names are chosen
        // from the parameters the program reads.
        public const string PragmaTableInfoEntryA = "use_is_receive";
        public const string PragmaTableInfoEntryB = "use_is_sale";
        public const string PragmaTableInfoEntryC = "where_to_save_attached_files";
        public const string PragmaTableInfoEntryD = "app_file_system_location";
        /// <summary>
        /// Compared as stored text, so the name must keep its exact Cyrillic spelling; it is seeded
        /// with ValueE, 30.
        /// </summary>
        public const string PragmaTableInfoEntryE = "Срок оплаты";
        public const string PragmaTableInfoEntryF = "use_truncate";
        public const string PragmaTableInfoEntryG = "use_sigla";
        public const string PragmaTableInfoValueC = "app_file_system";
        public const string PragmaTableInfoValueD = "Attachments";
        public const string PragmaTableInfoValueE = "30";
        public const string PragmaTableInfoValueF = "0";
        public const string PragmaTableInfoValueG = "0";
        /// <summary>
        /// The same column name appears in the parameters and locations inserts above.
        /// </summary>
        public const string ColumnGuid = "customer_id";
        public const string ColumnDeleted = "deleted";
        public const string TableA = "supervisor_time_periods";
        public const string ColumnA1 = "comment";
        public const string ColumnA2 = "active";
        public const string ColumnA3 = "time_from";
        public const string ColumnA4 = "time_to";
        public const string ColumnA5 = "id_of_supervisor";
        public const string TableB = "customer_data";
        public const string ColumnB1 = "location_name";
        public const string ColumnB2 = "address_line1";
        public const string ColumnB3 = "address_line2";
        public const string ColumnB4 = "address_line3";
        public const string ColumnB5 = "country";
        public const string ColumnB6 = "state";
        public const string ColumnB7 = "phone1";
        public const string ColumnB8 = "phone2";
        public const string ColumnB9 = "phone3";
        public const string ColumnB10 = "phone_fax";
        public const string ColumnB11 = "email";
        public const string ColumnB12 = "website";
        public const string TableC = "clients";
        public const string ColumnC1 = "deceased";
        public const string ColumnC2 = "medical_problems";
        public const string ColumnC3 = "alergies";
        public const string ColumnC4 = "medications";
        /// <summary>
        /// ColumnD1, ColumnD4 and ColumnD5 are the columns that the WhereColumnD conditions and
        /// UpdateValueColumnD4 fill; ColumnD2, ColumnD3 and ColumnD6 to ColumnD10 get no fill value
        /// here.
        /// </summary>
        public const string TableD = "supervisors";
        public const string ColumnD1 = "has_timetable";
        public const string ColumnD2 = "need_to_check_timetable";
        public const string ColumnD3 = "has_multiple_clients_at_same_time";
        public const string ColumnD4 = "max_clients";
        public const string ColumnD5 = "min_clients";
        public const string ColumnD6 = "can_view_treatments_of_other_supervisor_resource";
        public const string ColumnD7 = "can_see_treatments_of_other_supervisor_resource";
        public const string ColumnD8 = "can_manage_treatments_of_other_supervisor_resource";
        public const string ColumnD9 = "can_add_treatments_to_other_supervisor_resource";
        public const string ColumnD10 = "can_view_history_treatments_of_other_supervisor_resource";
        public const string TableE = "treatment_of_appointment_history";
        public const string TableF = "treatments_of_appointment";
        public const string ColumnE1 = "id_of_resource";
        // Tables G to J are not named by their steps; G only gets the id columns every table gets.
        public const string TableG = "users";
        public const string TableH = "payments";
        /// <summary>
        /// ColumnH3 has the same text as ColumnL1 and DBAttributes.ID_OF_TREATMENT_OF_APPOINTMENT,
        /// and ColumnH4 the same as ColumnA1; a name changed in one place has to change in the
        /// others.
        /// </summary>
        public const string ColumnH1 = "credit";
        public const string ColumnH2 = "date";
        public const string ColumnH3 = "id_of_treatment_of_appointment";
        public const string ColumnH4 = "comment";
        public const string ColumnH5 = "id_of_type_of_payment";
        public const string TableI = "treatment_groups";
        public const string ColumnI1 = "hide_from_reception";
        public const string TableJ = "treatments";
        public const string ColumnJ1 = "has_more_checkins_on_same_date";
        public const string TableK = "attached_files";
        public const string ColumnK1 = "type";
        public const string ColumnK2 = "id_from_type";
        public const string ColumnK3 = "file_name";
        public const string ColumnK4 = "path";
        /// <summary>
        /// TableL's five columns match DBAttributes.ID_OF_TREATMENT_OF_APPOINTMENT through
        /// MEASUREMENTS_ID.
        /// </summary>
        public const string TableL = "treatment_of_appointment_general_data";
        public const string ColumnL1 = "id_of_treatment_of_appointment";
        public const string ColumnL2 = "id_of_treatment_of_appointment_history";
        public const string ColumnL3 = "client_reason_to_come";
        public const string ColumnL4 = "supervisor_notes";
        public const string ColumnL5 = "measurements_id";
        public const string TableM = "templates";
        public const string ColumnM1 = "id_of_treatment_group";
        public const string ColumnM2 = "location_id";
        public const string ColumnM3 = "template";
        /// <summary>
        /// Temperature, blood_glucose, weight, height and each body measure from ColumnN22 to
        /// ColumnN47 are followed by a matching _units column; the blood pressure, breath_rate,
        /// oxygen_saturation, pain_level, bmi and body_fat columns have none.
        /// </summary>
        public const string TableN = "measurements";
        public const string ColumnN1 = "client_id";
        public const string ColumnN2 = "temperature";
        public const string ColumnN3 = "temperature_units";
        public const string ColumnN4 = "blood_presure_bottom_diastolic";
        public const string ColumnN5 = "blood_presure_top_systolic";
        public const string ColumnN6 = "breath_rate";
        public const string ColumnN7 = "blood_glucose";
        public const string ColumnN8 = "blood_glucose_units";
        public const string ColumnN9 = "hearth_rate";
        public const string ColumnN10 = "hearth_rate_state";
        public const string ColumnN11 = "oxygen_saturation";
        public const string ColumnN12 = "weight";
        public const string ColumnN13 = "weight_units";
        public const string ColumnN14 = "height";
        public const string ColumnN15 = "height_units";
        public const string ColumnN16 = "pain_level";
        public const string ColumnN17 = "bmi";
        public const string ColumnN18 = "daily_physical_activities_state";
        public const string ColumnN19 = "focus_or_attention_state";
        public const string ColumnN20 = "metabolism_state";
        public const string ColumnN21 = "body_fat";
        public const string ColumnN22 = "neck";
        public const string ColumnN23 = "neck_units";
        public const string ColumnN24 = "chest";
        public const string ColumnN25 = "chest_units";
        public const string ColumnN26 = "waist";
        public const string ColumnN27 = "waist_units";
        public const string ColumnN28 = "abdomen";
        public const string ColumnN29 = "abdomen_units";
        public const string ColumnN30 = "hips";
        public const string ColumnN31 = "hips_units";
        public const string ColumnN32 = "left_forearm";
        public const string ColumnN33 = "left_forearm_units";
        public const string ColumnN34 = "right_forearm";
        public const string ColumnN35 = "right_forearm_units";
        public const string ColumnN36 = "left_upperarm";
        public const string ColumnN37 = "left_upperarm_units";
        public const string ColumnN38 = "right_upperarm";
        public const string ColumnN39 = "right_upperarm_units";
        public const string ColumnN40 = "left_thigh";
        public const string ColumnN41 = "left_thigh_units";
        public const string ColumnN42 = "right_thigh";
        public const string ColumnN43 = "right_thigh_units";
        public const string ColumnN44 = "left_calf";
        public const string ColumnN45 = "left_calf_units";
        public const string ColumnN46 = "right_calf";
        public const string ColumnN47 = "right_calf_units";
        public const string ColumnN48 = "client_notes";
    }

    /// <summary>
    /// Column names and date formats of the treatment-of-appointment history and general data DAOs.
    /// </summary>
    internal static class DBConstants
    {
        // The range bounds and the stored dates share one layout, so the text comparison sorts as
        // the dates do, and a day's check-in is found by its date alone.
        public const string NOT_FORMATTED_DB_DATE_FORMAT = "yyyy-MM-dd";
        /// <summary>
        /// Holds the same date-only layout as NOT_FORMATTED_DB_DATE_FORMAT, so a value written with
        /// it carries no time of day.
        /// </summary>
        public const string UNFORMATED_DB_DATETIME_FORMAT = "yyyy-MM-dd";

        /// <summary>
        /// CUSTOMER_ID and LOCATION_ID have the same text as Constants.ColumnGuid and the
        /// location_id that CreateTableDefaultColumns adds.
        /// </summary>
        internal static class DBAttributes
        {
            public const string ID = "id";
            public const string ID_OF_TREATMENT_OF_APPOINTMENT = "id_of_treatment_of_appointment";
            public const string ID_OF_TREATMENT_OF_APPOINTMENT_HISTORY = "id_of_treatment_of_appointment_history";
            public const string CLIENT_REASON_TO_COME = "client_reason_to_come";
            public const string SUPERVISOR_NOTES = "supervisor_notes";
            public const string MEASUREMENTS_ID = "measurements_id";
            public const string CUSTOMER_ID = "customer_id";
            public const string LOCATION_ID = "location_id";
            public const string CHECKED_IN_DATE = "checked_in_date";
            public const string CHECKED_OUT_DATE = "checked_out_date";
            public const string CHECKED_IN_TIME = "checked_in_time";
            public const string CHECKED_OUT_TIME = "checked_out_time";
            public const string DATE = "date";
            public const string TIME_FROM = "time_from";
            public const string TIME_TO = "time_to";
            public const string VISITED = "visited";
            public const string ID_OF_SUPERVISOR = "id_of_supervisor";
            public const string ID_OF_RESOURCE = "id_of_resource";
        }
    }
}
