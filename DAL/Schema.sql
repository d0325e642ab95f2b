-- Leader's database: every table and column that the DAOs read or write. DBHelper runs this file at
-- each start before its version 2 and 3 updates; each statement only creates or seeds what is missing.
-- Ids are INTEGER PRIMARY KEY AUTOINCREMENT, flags INTEGER, amounts NUMERIC, GUIDs, dates and times TEXT.
CREATE TABLE IF NOT EXISTS cities (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, active INTEGER,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS attached_files (id INTEGER PRIMARY KEY AUTOINCREMENT, type TEXT, id_from_type INTEGER,
  file_name TEXT, path TEXT, date TEXT, customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS clients (id INTEGER PRIMARY KEY AUTOINCREMENT, identity TEXT, first_name TEXT, last_name TEXT,
  identity_number TEXT, dob TEXT, address1 TEXT, address2 TEXT, city TEXT, country TEXT, prov_state TEXT, zip_code TEXT,
  phone1 TEXT, phone2 TEXT, email TEXT, ocupation TEXT, company TEXT, health_care_card_no TEXT,
  health_care_card_expiry_date TEXT, insurance_company TEXT, insurance_id TEXT, insurance_expiry_date TEXT,
  client_since TEXT, gender TEXT, notes TEXT, active INTEGER, height NUMERIC, weight NUMERIC, id_of_supervisor INTEGER,
  deceased INTEGER, medical_problems TEXT, alergies TEXT, medications TEXT,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS customer_data (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, comment TEXT, active INTEGER,
  location_name TEXT, address_line1 TEXT, address_line2 TEXT, address_line3 TEXT, country TEXT, state TEXT,
  phone1 TEXT, phone2 TEXT, phone3 TEXT, phone_fax TEXT, email TEXT, website TEXT,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS measurements (id INTEGER PRIMARY KEY AUTOINCREMENT, client_id INTEGER, type TEXT,
  id_from_type INTEGER, date TEXT, temperature TEXT, temperature_units TEXT, blood_presure_bottom_diastolic TEXT,
  blood_presure_top_systolic TEXT, breath_rate TEXT, blood_glucose TEXT, blood_glucose_units TEXT, hearth_rate TEXT,
  hearth_rate_state TEXT, oxygen_saturation TEXT, weight TEXT, weight_units TEXT, height TEXT, height_units TEXT,
  pain_level TEXT, bmi TEXT, daily_physical_activities_state TEXT, focus_or_attention_state TEXT, metabolism_state TEXT,
  body_fat TEXT, neck TEXT, neck_units TEXT, chest TEXT, chest_units TEXT, waist TEXT, waist_units TEXT, abdomen TEXT,
  abdomen_units TEXT, hips TEXT, hips_units TEXT, left_forearm TEXT, left_forearm_units TEXT, right_forearm TEXT,
  right_forearm_units TEXT, left_upperarm TEXT, left_upperarm_units TEXT, right_upperarm TEXT, right_upperarm_units TEXT,
  left_thigh TEXT, left_thigh_units TEXT, right_thigh TEXT, right_thigh_units TEXT, left_calf TEXT, left_calf_units TEXT,
  right_calf TEXT, right_calf_units TEXT, client_notes TEXT, supervisor_notes TEXT, last_update TEXT,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS ocupations (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, comment TEXT, active INTEGER,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS parameters (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, value TEXT, param_group TEXT,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS payments (id INTEGER PRIMARY KEY AUTOINCREMENT, id_of_treatment_of_appointment INTEGER,
  credit NUMERIC, date TEXT, comment TEXT, id_of_type_of_payment INTEGER,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS subtreatment_details (id INTEGER PRIMARY KEY AUTOINCREMENT, id_of_treatment INTEGER,
  description TEXT, remarks TEXT, quantity NUMERIC, id_of_unit_of_measure INTEGER, is_beginning INTEGER,
  is_aborting INTEGER, is_continuation INTEGER, is_completion INTEGER, id_of_treatment_of_appointment_history INTEGER,
  id_of_treatment_of_appointment INTEGER, form TEXT, date TEXT, treatment_of_appointment_general_data_id INTEGER,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS supervisor_time_periods (id INTEGER PRIMARY KEY AUTOINCREMENT, active INTEGER,
  time_from TEXT, time_to TEXT, id_of_supervisor INTEGER, comment TEXT,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS supervisors (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, id_of_licence TEXT, dob TEXT,
  gender TEXT, comment TEXT, active INTEGER, has_timetable INTEGER, need_to_check_timetable INTEGER,
  has_multiple_clients_at_same_time INTEGER, weekdays_available_from TEXT, weekdays_available_to TEXT,
  saturday_available_from TEXT, saturday_available_to TEXT, sunday_available_from TEXT, sunday_available_to TEXT,
  comment_for_timetable TEXT, hourly_rate NUMERIC, is_resource INTEGER, max_clients INTEGER, min_clients INTEGER,
  can_view_treatments_of_other_supervisor_resource INTEGER, can_see_treatments_of_other_supervisor_resource INTEGER,
  can_manage_treatments_of_other_supervisor_resource INTEGER, can_add_treatments_to_other_supervisor_resource INTEGER,
  can_view_history_treatments_of_other_supervisor_resource INTEGER, middle_name TEXT, last_name TEXT,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS templates (id INTEGER PRIMARY KEY AUTOINCREMENT, type TEXT, id_of_treatment_group INTEGER,
  name TEXT, template TEXT, date TEXT, customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS treatment_groups (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, comment TEXT, active INTEGER,
  hide_from_reception INTEGER, customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS treatment_of_appointment_general_data (id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_of_treatment_of_appointment INTEGER, id_of_treatment_of_appointment_history INTEGER, client_reason_to_come TEXT,
  supervisor_notes TEXT, measurements_id INTEGER, customer_id TEXT, location_id INTEGER DEFAULT 0,
  deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS treatment_of_appointment_history (id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_of_treatment_of_appointment INTEGER, checked_in_date TEXT, checked_out_date TEXT, checked_in_time TEXT,
  checked_out_time TEXT, date TEXT, time_from TEXT, time_to TEXT, visited INTEGER, id_of_supervisor INTEGER,
  id_of_resource INTEGER, customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS treatments (id INTEGER PRIMARY KEY AUTOINCREMENT, group_id INTEGER, name TEXT, latin_name TEXT,
  label TEXT, price NUMERIC, tax NUMERIC, quantity NUMERIC, id_of_unit_of_measure INTEGER, comment TEXT, active INTEGER,
  has_couldown INTEGER, has_checkin_checkout INTEGER, count_down_on_checkout INTEGER, automatic_checkin INTEGER,
  has_more_checkins_on_same_date INTEGER, "order" INTEGER, customer_id TEXT, location_id INTEGER DEFAULT 0,
  deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS treatments_of_appointment (id INTEGER PRIMARY KEY AUTOINCREMENT, id_of_appointment INTEGER,
  id_of_treatment INTEGER, main_treatment INTEGER, id_of_supervisor INTEGER, id_of_resource INTEGER, date_from TEXT,
  date_to TEXT, time_from TEXT, time_to TEXT, price NUMERIC, debt NUMERIC, quantity_of_treatments INTEGER,
  remain_of_treatments INTEGER, id_of_unit_of_measure INTEGER, started INTEGER, finished INTEGER, payment_deadline TEXT,
  notes1 TEXT, notes2 TEXT, customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS types_of_payment (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, comment TEXT, active INTEGER,
  "order" INTEGER, customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS units_of_measure (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, comment TEXT, active INTEGER,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS user_groups (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, comment TEXT, active INTEGER,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS user_rights (id INTEGER PRIMARY KEY AUTOINCREMENT, id_of_user INTEGER, id_of_user_group INTEGER,
  comment TEXT, customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS users (id INTEGER PRIMARY KEY AUTOINCREMENT, user_name TEXT UNIQUE, password TEXT, first_name TEXT,
  last_name TEXT, identity_number TEXT, active INTEGER, supervisor_id INTEGER,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS tbAppointments (id INTEGER PRIMARY KEY AUTOINCREMENT, id_of_client INTEGER, price_sum NUMERIC,
  debt_sum NUMERIC, started INTEGER, finished INTEGER, accomplished INTEGER, grid_row_color TEXT, comment TEXT,
  customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
-- The first location holds the working-directory identifier; ClientsDAO checks a new client against RowNum and Exist.
CREATE TABLE IF NOT EXISTS locations (id INTEGER PRIMARY KEY AUTOINCREMENT, RowNum INTEGER NOT NULL DEFAULT 0, Exist INTEGER NOT NULL DEFAULT 0,
  working_directory TEXT, customer_id TEXT, location_id INTEGER DEFAULT 0, deleted INTEGER NOT NULL DEFAULT 0);
-- Names under which PaymentsDAO joins the payment types and the treatments of appointments.
CREATE VIEW IF NOT EXISTS TypesOfPayments AS SELECT * FROM types_of_payment;
CREATE VIEW IF NOT EXISTS TreatmentsOfAppointments AS SELECT * FROM treatments_of_appointment;
-- Names under which Treatments_of_appointmentDAO reads: an appointment with the client, supervisor, resource,
-- treatment and reserved date and times of its main treatment; the resources (supervisors that are resources);
-- the units of measure; and the history: each visit of a treatment of an appointment, with its treatment's name.
CREATE VIEW IF NOT EXISTS appointments AS
  SELECT a.id, a.id_of_client, m.id_of_supervisor, m.id_of_resource, m.id_of_treatment, m.id_of_treatment AS id_of_main_treatment,
    m.date_from || ' ' || ifnull(m.time_from, '') AS reserved_date, m.time_from AS reserved_time_from, m.time_to AS reserved_time_to,
    c.first_name AS firstname, c.last_name AS lastname, s.name AS supervisor, r.name AS resource, t.name AS main_treatment_name
  FROM tbAppointments a
  LEFT JOIN treatments_of_appointment m ON m.id = (SELECT id FROM treatments_of_appointment
    WHERE id_of_appointment = a.id AND deleted = 0 ORDER BY main_treatment DESC, id LIMIT 1)
  LEFT JOIN clients c ON c.id = a.id_of_client
  LEFT JOIN supervisors s ON s.id = m.id_of_supervisor
  LEFT JOIN supervisors r ON r.id = m.id_of_resource
  LEFT JOIN treatments t ON t.id = m.id_of_treatment;
CREATE VIEW IF NOT EXISTS resources AS SELECT id, name, middle_name, last_name FROM supervisors WHERE is_resource = 1;
CREATE VIEW IF NOT EXISTS units_of_measurement AS SELECT * FROM units_of_measure;
CREATE VIEW IF NOT EXISTS treatments_of_appointment_history AS
  SELECT toa.*, h.id AS id_of_treatment_of_appointment_history, t.name AS treatment_name
  FROM treatment_of_appointment_history h
  INNER JOIN treatments_of_appointment toa ON toa.id = h.id_of_treatment_of_appointment
  LEFT JOIN treatments t ON t.id = toa.id_of_treatment
  WHERE h.deleted = 0;

-- What the first start needs: the parameters the licence form shows, the invoice numbering, the user
-- groups (those the access checks name in plain text), and one administrator (user name admin, password
-- admin) in them, each only when it is missing.
INSERT INTO parameters (name, value, param_group, location_id)
  SELECT v.column1, v.column2, v.column3, 0 FROM (VALUES
    ('Software Name', 'Leader', 'Application'),
    ('Application Basics', 'Clients, appointments, treatments, measurements and payments of a practice', 'Application'),
    ('year', '1', 'Invoice'), ('year_value', '0', 'Invoice'), ('buffer', '1', 'Invoice'), ('truncate_value', '4', 'Invoice'),
    ('sigla_value', '', 'Invoice')) v
  WHERE NOT EXISTS (SELECT 1 FROM parameters p WHERE p.name = v.column1);
-- The last three are the groups that TreatmentAppointmentForm, TreatmentEditForm, TreatmentGroupsForm,
-- UserManagementForm and the treatment details name through hidden strings, under the placeholders that the
-- hidden-string stand-in gives for those numbers (nothing is decoded); the first user is in s-2104246216,
-- which each of those checks accepts.
INSERT INTO user_groups (name, comment, active, location_id)
  SELECT v.column1, v.column2, 1, 0 FROM (VALUES
    ('Administrator', 'Full access'), ('Receptionist', 'Reception'), ('Supervisor', 'Treatments'),
    ('Gebruiker', 'Treatment groups'), ('[TypesOfPayment]', 'Payment types'), ('مدير العيادة', 'Appointments'),
    ('s-2104246216', 'Hidden group -2104246216'), ('s-2104246252', 'Hidden group -2104246252'),
    ('s-2104246267', 'Hidden group -2104246267')) v
  WHERE NOT EXISTS (SELECT 1 FROM user_groups g WHERE g.name = v.column1);
INSERT INTO users (user_name, password, first_name, last_name, identity_number, active, supervisor_id, location_id)
  SELECT 'admin', 'admin', 'Admin', 'Admin', '', 1, 0, 0 WHERE NOT EXISTS (SELECT 1 FROM users);
INSERT INTO user_rights (id_of_user, id_of_user_group, comment, location_id)
  SELECT u.id, g.id, '', 0 FROM users u, user_groups g
  WHERE u.user_name = 'admin' AND g.name IN ('Administrator', 'Gebruiker', '[TypesOfPayment]', 'مدير العيادة', 's-2104246216')
  AND NOT EXISTS (SELECT 1 FROM user_rights);
