/*
 * Reads and writes treatments_of_appointment rows in SQLite, and reads
 * treatments_of_appointment_history, by building SQL text and passing it to DBHelper. Most read
 * methods send their query to one of three mappers: MakeTreatments_of_appointment keeps only the
 * first row, MakeTreatments_of_appointmentList maps the table's own columns plus customer_id and
 * location_id, and MakeTreatments_of_appointmentListPartial also reads names and appointment
 * fields that joins or subqueries add. Ids, numbers and dates are concatenated into the SQL.
 * time_from, time_to, notes1 and notes2 go through the named parameters from CreateTextParameters,
 * which both insert methods and both update methods share. The list mappers return null rather
 * than an empty list when nothing matches, and every write first stamps customer_id from DBHelper
 * onto the caller's entity.
 */
using System;
using System.Data;
using System.Data.SQLite;
using BusinessEntities;
using DAL.Helper;
using System.Collections.Generic;
using DAL.DAOPartial;
using System.Globalization;
using System.Linq;

namespace DAL.DAO
{
    /// <summary>
    /// Most queries and writes are virtual and the row mappers are protected virtual, so a subclass
    /// can replace a single query or the mapping without touching the rest.
    /// </summary>
    public class Treatments_of_appointmentDAO : EntityDAO
    {
        public Treatments_of_appointmentDAO()
        {

        }


        /// <summary>
        /// Returns the non-deleted treatment rows attached to one appointment, highest id first,
        /// through the partial mapper. Returns null, not an empty list, when the appointment has
        /// none.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAllBy(int idOfAppointment)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            // The try/catch in this and most methods below only rethrows, so any exception from
            // DBHelper or the mapper reaches the caller.
            try
            {
                // The id is an int, so concatenation yields a plain number, and SQLite treats ==
                // the same as =.
                string dynamicSQL = "SELECT * FROM treatments_of_appointment WHERE DELETED == 0 AND id_of_appointment = " + idOfAppointment + " ORDER BY id desc;";
                treatments_Of_Appointments = MakeTreatments_of_appointmentListPartial(dynamicSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }


        /// <summary>
        /// Looks up the row linking one appointment to one treatment. If several rows match, only
        /// the first row read is mapped; with no ORDER BY, SQLite decides which one that is.
        /// Returns null when none match or all are marked deleted.
        /// </summary>
        public virtual Treatments_of_appointment SelectBy(int idOfAppointment, int idOfTreatment)
        {
            Treatments_of_appointment treatments_Of_Appointment = null;
            try
            {
                treatments_Of_Appointment = MakeTreatments_of_appointment("SELECT * FROM treatments_of_appointment WHERE DELETED == 0 AND id_of_appointment = " + idOfAppointment + " AND id_of_treatment = " + idOfTreatment);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return treatments_Of_Appointment;
        }


        /// <summary>
        /// The appended 1 produces "main_treatment = 1", so this finds the row flagged as the
        /// appointment's main treatment. If several rows carry the flag, only the first row read is
        /// returned.
        /// </summary>
        public virtual Treatments_of_appointment SelectMainTreatmentOfAppointmentBy(int idOfAppointment)
        {
            Treatments_of_appointment treatments_Of_Appointment = null;
            try
            {
                treatments_Of_Appointment = MakeTreatments_of_appointment("SELECT * FROM treatments_of_appointment WHERE DELETED == 0 AND id_of_appointment = " + idOfAppointment + " AND main_treatment = " + 1);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return treatments_Of_Appointment;
        }
        /// <summary>
        /// Joins each treatment row to its appointment and keeps rows whose appointment has the
        /// given supervisor and whose reserved_date lies between the bounds, both inclusive. Both
        /// bounds are always written, so DateTime.MinValue does not mean "no limit" here, unlike in
        /// the filtered overloads below.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAll(int idOfSupervisor, DateTime dateFrom, DateTime dateTo)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            try
            {
                // The bounds are quoted text in the year-first pattern yyyy-MM-dd HH:mm, in which
                // text order follows time order. Seconds are dropped, so a dateTo at 10:30:45
                // becomes a 10:30 bound.
                string dynamicSQL = "SELECT * FROM treatments_of_appointment " +
                "INNER JOIN appointments ON appointments.id = treatments_of_appointment.id_of_appointment " +
                "WHERE treatments_of_appointment.DELETED == 0 AND " +
                "appointments.id_of_supervisor = " + idOfSupervisor + " AND (" +
                "appointments.reserved_date >= '" + dateFrom.ToString("yyyy-MM-dd HH:mm") + "' AND " +
                "appointments.reserved_date <= '" + dateTo.ToString("yyyy-MM-dd HH:mm") + "')";
                // The full-row mapper sets customer_id and location_id but none of the appointment
                // fields that the join adds to the result.
                treatments_Of_Appointments = MakeTreatments_of_appointmentList(dynamicSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }

        /// <summary>
        /// Every id filter is applied only when the id is non-zero. The remain flags narrow
        /// remain_of_treatments: with both true (the defaults), rows at zero or above pass;
        /// remainTreatmentsEqualZero alone keeps exactly zero; remainTreatmentsGreaterZero alone
        /// keeps values above zero. A row with 3 remaining passes the defaults and the
        /// greater-than-zero filter, but not the equal-zero one. Results come newest reserved_date
        /// first, or null when nothing matches.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAllBy(int idOfSupervisor,
            int idOfResource, int idOfClient, DateTime dateFrom, DateTime dateTo, bool showActiveTreatments, bool remainTreatmentsEqualZero = true, bool remainTreatmentsGreaterZero = true)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            try
            {
                // When showActiveTreatments is true, dateFrom is always a lower bound, and dateTo
                // adds an upper bound only if it is not DateTime.MinValue. When false it is the
                // reverse: dateTo always bounds from above, and dateFrom adds a lower bound only
                // if set. For example, true with dateTo = DateTime.MinValue yields just "
                // appointments.reserved_date >= '...'". The parenthesis opens only when the second
                // bound is added, so the brackets balance. Each fragment starts with a space
                // because the WHERE text ends in "AND" with none.
                string dynamicSQL =
                "SELECT * FROM treatments_of_appointment "
                + "INNER JOIN appointments ON appointments.id = treatments_of_appointment.id_of_appointment "
                + "WHERE treatments_of_appointment.DELETED == 0 AND"
                + (showActiveTreatments ?
                    (dateTo != DateTime.MinValue ? " (" : string.Empty)
                  + " appointments.reserved_date >= '" + dateFrom.ToString("yyyy-MM-dd HH:mm") + "'"
                  + (dateTo != DateTime.MinValue ? " AND" + " appointments.reserved_date <= '" + dateTo.ToString("yyyy-MM-dd HH:mm") + "')" : string.Empty) :
                      (dateFrom != DateTime.MinValue ? " (" : string.Empty)
                        + " appointments.reserved_date <= '" + dateTo.ToString("yyyy-MM-dd HH:mm") + "'"
                        + (dateFrom != DateTime.MinValue ? " AND" + " appointments.reserved_date >= '" + dateFrom.ToString("yyyy-MM-dd HH:mm") + "')" : string.Empty))
                + (idOfClient != 0 ? " AND appointments.id_of_client = " + idOfClient : string.Empty)
                + (idOfSupervisor != 0 ? " AND appointments.id_of_supervisor = " + idOfSupervisor : string.Empty)
                + (idOfResource != 0 ? " AND appointments.id_of_resource = " + idOfResource : string.Empty)
                + (remainTreatmentsEqualZero && remainTreatmentsGreaterZero ? " AND (" + "treatments_of_appointment.remain_of_treatments" + " = " + 0 + " OR " + "treatments_of_appointment.remain_of_treatments" + " > " + 0 + ")" : string.Empty)
                + (remainTreatmentsEqualZero && !remainTreatmentsGreaterZero ? " AND " + "treatments_of_appointment.remain_of_treatments" + " = " + 0 : string.Empty)
                + (!remainTreatmentsEqualZero && remainTreatmentsGreaterZero != false ? " AND " + "treatments_of_appointment.remain_of_treatments" + " > " + 0 : string.Empty)
                + (!remainTreatmentsEqualZero && !remainTreatmentsGreaterZero ? " AND (" + "treatments_of_appointment.remain_of_treatments" + " = " + 0 + " AND " + "treatments_of_appointment.remain_of_treatments" + " < " + 0 + ")" : string.Empty)
                + " ORDER BY appointments.reserved_date DESC;";
                // The partial mapper is used because SELECT * over the join brings in appointment
                // columns such as reserved_date, which that mapper reads and the full mapper does
                // not.
                treatments_Of_Appointments = MakeTreatments_of_appointmentListPartial(dynamicSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }

        /// <summary>
        /// Uses the same id and remain filters as the search above, but over
        /// treatments_of_appointment_history. The date window is fixed: dateTo is always an upper
        /// bound, and dateFrom is a lower bound only when not DateTime.MinValue. Payment flags are
        /// added on top of these filters.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAllHistoryBy(int idOfSupervisor,
            int idOfResource, int idOfClient, bool payed, bool withDebt, DateTime dateFrom, DateTime dateTo,
            bool remainTreatmentsEqualZero = true, bool remainTreatmentsGreaterZero = true)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            try
            {
                // Aliasing the history table as treatments_of_appointment lets the join condition
                // and the shared filter fragments, which all qualify columns with that name,
                // resolve unchanged. Payment flags: payed and withDebt together give price = 0 OR
                // debt = 0 OR debt < 0; payed alone gives price = 0 OR debt < 0; withDebt alone
                // gives debt = 0. A row with price 50 and debt 0 passes with withDebt alone but
                // not with payed alone.
                string dynamicSQL =
                "SELECT * FROM treatments_of_appointment_history AS treatments_of_appointment "
                + "INNER JOIN appointments ON appointments.id = treatments_of_appointment.id_of_appointment "
                + "WHERE treatments_of_appointment.DELETED == 0 AND"
                + (dateFrom != DateTime.MinValue ? " (" : string.Empty)
                + " appointments.reserved_date <= '" + dateTo.ToString("yyyy-MM-dd HH:mm") + "'"
                + (dateFrom != DateTime.MinValue ? " AND" + " appointments.reserved_date >= '" + dateFrom.ToString("yyyy-MM-dd HH:mm") + "')" : string.Empty)
                + (idOfClient != 0 ? " AND appointments.id_of_client = " + idOfClient : string.Empty)
                + (idOfSupervisor != 0 ? " AND appointments.id_of_supervisor = " + idOfSupervisor : string.Empty)
                + (idOfResource != 0 ? " AND appointments.id_of_resource = " + idOfResource : string.Empty)
                + (remainTreatmentsEqualZero && remainTreatmentsGreaterZero ? " AND (" + "treatments_of_appointment.remain_of_treatments" + " = " + 0 + " OR " + "treatments_of_appointment.remain_of_treatments" + " > " + 0 + ")" : string.Empty)
                + (remainTreatmentsEqualZero && !remainTreatmentsGreaterZero ? " AND " + "treatments_of_appointment.remain_of_treatments" + " = " + 0 : string.Empty)
                + (!remainTreatmentsEqualZero && remainTreatmentsGreaterZero != false ? " AND " + "treatments_of_appointment.remain_of_treatments" + " > " + 0 : string.Empty)
                + (!remainTreatmentsEqualZero && !remainTreatmentsGreaterZero ? " AND (" + "treatments_of_appointment.remain_of_treatments" + " = " + 0 + " AND " + "treatments_of_appointment.remain_of_treatments" + " < " + 0 + ")" : string.Empty)
                + (payed && withDebt ? " AND (" + "treatments_of_appointment.price" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " < " + 0 + ")" : string.Empty)
                + (payed && !withDebt ? " AND (" + "treatments_of_appointment.price" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " < " + 0 + ")" : string.Empty)
                + (!payed && withDebt != false ? " AND " + "treatments_of_appointment.debt" + " = " + 0 : string.Empty)
                + (!payed && !withDebt ? " AND (" + "treatments_of_appointment.price" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " < " + 0 + ")" : string.Empty)
                + " ORDER BY appointments.reserved_date DESC;";
                treatments_Of_Appointments = MakeTreatments_of_appointmentListPartial(dynamicSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }

        /// <summary>
        /// Searches current rows with the active-style date window: dateFrom is always a lower
        /// bound, and dateTo adds an upper bound only when not DateTime.MinValue. The id, remain
        /// and payment flags build the same clauses as in SelectAllHistoryBy.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAllActiveBy(int idOfSupervisor,
            int idOfResource, int idOfClient, bool payed, bool withDebt, DateTime dateFrom, DateTime dateTo,
            bool remainTreatmentsEqualZero = true, bool remainTreatmentsGreaterZero = true)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            try
            {
                // The correlated subquery fetches the treatment's name from the treatments table
                // for each row as treatment_name, which the partial mapper reads into
                // TreatmentName.
                string dynamicSQL =
                "SELECT *, (SELECT name FROM treatments WHERE treatments.id = treatments_of_appointment.id_of_treatment) AS treatment_name FROM treatments_of_appointment "
                + "INNER JOIN appointments ON appointments.id = treatments_of_appointment.id_of_appointment "
                + "WHERE treatments_of_appointment.DELETED == 0 AND"
                + (dateTo != DateTime.MinValue ? " (" : string.Empty)
                + " appointments.reserved_date >= '" + dateFrom.ToString("yyyy-MM-dd HH:mm") + "'"
                + (dateTo != DateTime.MinValue ? " AND" + " appointments.reserved_date <= '" + dateTo.ToString("yyyy-MM-dd HH:mm") + "')" : string.Empty)
                + (idOfClient != 0 ? " AND appointments.id_of_client = " + idOfClient : string.Empty)
                + (idOfSupervisor != 0 ? " AND appointments.id_of_supervisor = " + idOfSupervisor : string.Empty)
                + (idOfResource != 0 ? " AND appointments.id_of_resource = " + idOfResource : string.Empty)
                + (remainTreatmentsEqualZero && remainTreatmentsGreaterZero ? " AND (" + "treatments_of_appointment.remain_of_treatments" + " = " + 0 + " OR " + "treatments_of_appointment.remain_of_treatments" + " > " + 0 + ")" : string.Empty)
                + (remainTreatmentsEqualZero && !remainTreatmentsGreaterZero ? " AND " + "treatments_of_appointment.remain_of_treatments" + " = " + 0 : string.Empty)
                + (!remainTreatmentsEqualZero && remainTreatmentsGreaterZero != false ? " AND " + "treatments_of_appointment.remain_of_treatments" + " > " + 0 : string.Empty)
                + (!remainTreatmentsEqualZero && !remainTreatmentsGreaterZero ? " AND (" + "treatments_of_appointment.remain_of_treatments" + " = " + 0 + " AND " + "treatments_of_appointment.remain_of_treatments" + " < " + 0 + ")" : string.Empty)
                + (payed && withDebt ? " AND (" + "treatments_of_appointment.price" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " < " + 0 + ")" : string.Empty)
                + (payed && !withDebt ? " AND (" + "treatments_of_appointment.price" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " < " + 0 + ")" : string.Empty)
                + (!payed && withDebt != false ? " AND " + "treatments_of_appointment.debt" + " = " + 0 : string.Empty)
                + (!payed && !withDebt ? " AND (" + "treatments_of_appointment.price" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " = " + 0 + " OR " + "treatments_of_appointment.debt" + " < " + 0 + ")" : string.Empty)
                + " ORDER BY appointments.reserved_date DESC;";
                treatments_Of_Appointments = MakeTreatments_of_appointmentListPartial(dynamicSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }

        /// <summary>
        /// Returns the row with id toaID when its id_of_supervisor matches and its date_from falls
        /// on or before the day of the given date. SQLite's date() keeps only the yyyy-MM-dd part
        /// of the text, so 00:00 and 23:59 on the same day give the same bound. Unlike the searches
        /// above, this query has no DELETED condition.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAllBy(int idOfSupervisor, int toaID, DateTime date)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            try
            {
                string dynamicSQL = "SELECT * FROM treatments_of_appointment WHERE id_of_supervisor = " + idOfSupervisor + " AND treatments_of_appointment.id = " + toaID +
                    " AND date_from <= date('" + date.ToString("yyyy-MM-dd HH:mm") + "');";
                treatments_Of_Appointments = MakeTreatments_of_appointmentList(dynamicSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }

        /// <summary>
        /// Matches by row id and the row's own id_of_supervisor, with no date or DELETED condition.
        /// The result is a list from the full mapper, or null when nothing matches.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAllBySupervisor(int idOfSupervisor, int toaID)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            try
            {
                string dynamicSQL = "SELECT * FROM treatments_of_appointment WHERE id_of_supervisor = " + idOfSupervisor + " AND treatments_of_appointment.id = " + toaID;
                treatments_Of_Appointments = MakeTreatments_of_appointmentList(dynamicSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }

        /// <summary>
        /// Same as SelectAllBySupervisor, except that id_of_resource on the treatment row must also
        /// match.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAllBySupervisorResource(int idOfSupervisor, int idOfResource, int toaID)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            try
            {
                string dynamicSQL = "SELECT * FROM treatments_of_appointment WHERE id_of_supervisor = " + idOfSupervisor +
                    " AND id_of_resource = " + idOfResource + " AND treatments_of_appointment.id = " + toaID;
                treatments_Of_Appointments = MakeTreatments_of_appointmentList(dynamicSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }

        /// <summary>
        /// The resource is checked through the joined appointment (app.id_of_resource), not the
        /// treatment row's own id_of_resource. Every join is INNER, so a row drops out if its
        /// appointment, client, resource, supervisor, either treatment or unit of measure has no
        /// matching record.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAllByResource(int idOfResource, int toaID)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            try
            {
                // Columns are listed one by one and qualified by table, because several joined
                // tables have columns with the same names, such as id and name; the joined ones
                // get distinct aliases.
                string dynamicSQL = "SELECT treatments_of_appointment.id, treatments_of_appointment.id_of_appointment, treatments_of_appointment.id_of_treatment, treatments_of_appointment.main_treatment, treatments_of_appointment.id_of_supervisor, treatments_of_appointment.id_of_resource, treatments_of_appointment.date_from, treatments_of_appointment.date_to, " +
                "treatments_of_appointment.time_from, treatments_of_appointment.time_to, treatments_of_appointment.price, treatments_of_appointment.debt, treatments_of_appointment.quantity_of_treatments, treatments_of_appointment.remain_of_treatments, treatments_of_appointment.id_of_unit_of_measure, treatments_of_appointment.started, treatments_of_appointment.finished, treatments_of_appointment.payment_deadline, " +
                "treatments_of_appointment.notes1, treatments_of_appointment.notes2,  " +
                "uom.name AS uom_name, app.id_of_client, clients.first_name AS client_first_name, clients.last_name as client_last_name, t1.name AS main_treatment_name, t2.name as treatment_name, res.name AS resource_name, res.middle_name AS resource_middle_name, res.last_name AS resource_last_name, sup.name as supervisor_name, sup.middle_name as supervisor_middle_name, sup.last_name as supervisor_last_name FROM treatments_of_appointment  " +
                "INNER JOIN appointments AS app ON app.id = treatments_of_appointment.id_of_appointment " +
                "INNER JOIN clients ON clients.id = app.id_of_client " +
                "INNER JOIN resources AS res ON res.id = app.id_of_resource " +
                "INNER JOIN supervisors AS sup ON sup.id = app.id_of_supervisor " +
                "INNER JOIN treatments AS t1 ON t1.id = app.id_of_treatment " +
                "INNER JOIN treatments AS t2 ON t2.id = treatments_of_appointment.id_of_treatment " +
                "INNER JOIN units_of_measurement AS uom ON uom.id = treatments_of_appointment.id_of_unit_of_measure " +
                "WHERE app.id_of_resource = " + idOfResource + " AND treatments_of_appointment.id = " + toaID;
                treatments_Of_Appointments = MakeTreatments_of_appointmentList(dynamicSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }

        /// <summary>
        /// Collects treatment rows from every appointment of one client, with no DELETED condition
        /// and no ordering. The list created first is replaced by the mapper's result, so the
        /// method returns null when the client has none. There is no try/catch here, so DBHelper
        /// errors pass straight through.
        /// </summary>
        public List<Treatments_of_appointment> GetTreatmentsOfAppointmentForClient(int clientID)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = new List<Treatments_of_appointment>();
            // The inner joins to clients, resources, both treatments and units_of_measurement keep
            // a row only when each of those referenced records exists.
            string dynamicSQL = "SELECT treatments_of_appointment.id, treatments_of_appointment.id_of_appointment, treatments_of_appointment.id_of_treatment, treatments_of_appointment.main_treatment, treatments_of_appointment.id_of_supervisor, treatments_of_appointment.id_of_resource, treatments_of_appointment.date_from, treatments_of_appointment.date_to,"
                                + " treatments_of_appointment.time_from, treatments_of_appointment.time_to, treatments_of_appointment.price, treatments_of_appointment.debt, treatments_of_appointment.quantity_of_treatments, treatments_of_appointment.remain_of_treatments, treatments_of_appointment.id_of_unit_of_measure, treatments_of_appointment.started, treatments_of_appointment.finished, treatments_of_appointment.payment_deadline,"
                                + " treatments_of_appointment.notes1, treatments_of_appointment.notes2, t2.name as treatment_name, app.id_of_client from treatments_of_appointment INNER JOIN appointments as app ON app.id = treatments_of_appointment.id_of_appointment"
                                + " INNER JOIN clients ON clients.id = app.id_of_client"
                                + " INNER JOIN resources as res ON res.id = app.id_of_resource"
                                + " INNER JOIN treatments as t1 ON t1.id = app.id_of_treatment"
                                + " INNER JOIN treatments as t2 ON t2.id = treatments_of_appointment.id_of_treatment"
                                + " INNER JOIN units_of_measurement AS uom ON uom.id = treatments_of_appointment.id_of_unit_of_measure"
                                + " WHERE app.id_of_client = " + clientID;
            treatments_Of_Appointments = MakeTreatments_of_appointmentList(dynamicSQL);
            return treatments_Of_Appointments;
        }


        /// <summary>
        /// Maps every result row into an entity. It reads the table's own columns plus the joined
        /// or computed ones the search queries supply: treatment names, reserved and check-in
        /// fields, supervisor, resource and client values. Unlike
        /// MakeTreatments_of_appointmentList, it never reads customer_id or location_id. Returns
        /// null for an empty result.
        /// </summary>
        protected virtual List<Treatments_of_appointment> MakeTreatments_of_appointmentListPartial(string Statement)
        {
            List<Treatments_of_appointment> lst = null;
            // No parameters are passed, so the statement must be complete SQL text with every
            // value already inlined.
            var table = DBHelper.GetDataTable(CommandType.Text, Statement, null);
            if (table.Rows.Count > 0)
            {
                lst = new List<Treatments_of_appointment>();
                foreach (DataRow dr in table.Rows)
                {
                    Treatments_of_appointment entity = new Treatments_of_appointment();
                    // Each third argument is the default handed to DBHelper.GetValue for that
                    // column, matched to the property's kind: 0 for ids and flags,
                    // DateTime.MinValue for dates, an empty string for text, 0M for money.
                    entity.Id = DBHelper.GetValue(dr, "id", 0);
                    entity.Id_of_appointment = DBHelper.GetValue(dr, "id_of_appointment", 0);
                    entity.Id_of_treatment = DBHelper.GetValue(dr, "id_of_treatment", 0);
                    entity.Main_treatment = DBHelper.GetValue(dr, "main_treatment", 0);
                    entity.Id_of_supervisor = DBHelper.GetValue(dr, "id_of_supervisor", 0);
                    entity.Id_of_resource = DBHelper.GetValue(dr, "id_of_resource", 0);
                    entity.Date_from = DBHelper.GetValue(dr, "date_from", DateTime.MinValue);
                    entity.Date_to = DBHelper.GetValue(dr, "date_to", DateTime.MinValue);
                    entity.Time_from = DBHelper.GetValue(dr, "time_from", string.Empty);
                    entity.Time_to = DBHelper.GetValue(dr, "time_to", string.Empty);
                    entity.Price = DBHelper.GetValue(dr, "price", 00M);
                    entity.Debt = DBHelper.GetValue(dr, "debt", 00M);
                    entity.Quantity_of_treatments = DBHelper.GetValue(dr, "quantity_of_treatments", 0);
                    entity.Remain_of_treatments = DBHelper.GetValue(dr, "remain_of_treatments", 0);
                    entity.Id_of_unit_of_measure = DBHelper.GetValue(dr, "id_of_unit_of_measure", 0);
                    entity.Started = DBHelper.GetValue(dr, "started", 0);
                    entity.Finished = DBHelper.GetValue(dr, "finished", 0);
                    entity.Payment_deadline = DBHelper.GetValue(dr, "payment_deadline", DateTime.MinValue);
                    entity.Notes1 = DBHelper.GetValue(dr, "notes1", string.Empty);
                    entity.Notes2 = DBHelper.GetValue(dr, "notes2", string.Empty);
                    entity.TreatmentName = DBHelper.GetValue(dr, "treatment_name", string.Empty);
                    entity.MainTreatmentName = DBHelper.GetValue(dr, "main_treatment_name", string.Empty);
                    entity.Id_of_main_treatment = DBHelper.GetValue(dr, "id_of_main_treatment", 0);
                    entity.Id_of_treatment_of_appointment_history = DBHelper.GetValue(dr, "id_of_treatment_of_appointment_history", 0);
                    entity.Supervisor = DBHelper.GetValue(dr, "supervisor", string.Empty);
                    entity.Resource = DBHelper.GetValue(dr, "resource", string.Empty);
                    // Toah_id and Id_of_treatment_of_appointment_history are both filled from the
                    // id_of_treatment_of_appointment_history column.
                    entity.Toah_id = DBHelper.GetValue(dr, "id_of_treatment_of_appointment_history", 0);
                    entity.Reserved_time_from = DBHelper.GetValue(dr, "reserved_time_from", string.Empty);
                    entity.Reserved_time_to = DBHelper.GetValue(dr, "reserved_time_to", string.Empty);
                    entity.Reserved_date = DBHelper.GetValue(dr, "reserved_date", DateTime.MinValue);
                    entity.Checked_in_date = DBHelper.GetValue(dr, "checked_in_date", DateTime.MinValue);
                    entity.Checked_in_time = DBHelper.GetValue(dr, "checked_in_time", string.Empty);
                    entity.Checked_out_date = DBHelper.GetValue(dr, "checked_out_date", DateTime.MinValue);
                    entity.Checked_out_time = DBHelper.GetValue(dr, "checked_out_time", string.Empty);
                    entity.Visited = DBHelper.GetValue(dr, "visited", 0);
                    entity.FirstName = DBHelper.GetValue(dr, "firstname", string.Empty);
                    entity.LastName = DBHelper.GetValue(dr, "lastname", string.Empty);
                    entity.Id_of_client = DBHelper.GetValue(dr, "id_of_client", 0);
                    lst.Add(entity);
                }
            }
            return lst;
        }

        /// <summary>
        /// Rewrites every column except location_id on the row with the entity's id, and returns
        /// the row count from DBHelper.ExecuteNonQuery. Customer_id on the caller's entity is
        /// replaced before the SQL is built, so the object changes even if the update then fails.
        /// </summary>
        public virtual int UpdateWithInvariantCulture(Treatments_of_appointment treatments_of_appointment)
        {
            int affectedRows = -1;
            try
            {
                // The invariant culture writes price and debt with a period as the decimal
                // separator. 12.5M becomes 12.5, whereas a comma culture would give 12,5, and the
                // extra comma would break the SET clause.
                CultureInfo ci = CultureInfo.InvariantCulture;
                treatments_of_appointment.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // Date_from, Date_to and Payment_deadline are cut to yyyy-MM-dd, so any time of
                // day is not stored; a Payment_deadline left at DateTime.MinValue is written as
                // year 0001. The four text placeholders must keep the names CreateTextParameters
                // gives them.
                var dynamicSQL = "UPDATE treatments_of_appointment SET" +
                        " id_of_appointment = " + treatments_of_appointment.Id_of_appointment +
                        ", id_of_treatment = " + treatments_of_appointment.Id_of_treatment +
                        ", main_treatment = " + treatments_of_appointment.Main_treatment +
                        ", id_of_supervisor = " + treatments_of_appointment.Id_of_supervisor +
                        ", id_of_resource = " + treatments_of_appointment.Id_of_resource +
                        ", date_from = '" + treatments_of_appointment.Date_from.ToString("yyyy-MM-dd") + "'" +
                        ", date_to = '" + treatments_of_appointment.Date_to.ToString("yyyy-MM-dd") + "'" +
                        ", time_from = @time_from" +
                        ", time_to = @time_to" +
                        ", price = " + treatments_of_appointment.Price.ToString(ci) +
                        ", debt = " + treatments_of_appointment.Debt.ToString(ci) +
                        ", quantity_of_treatments = " + treatments_of_appointment.Quantity_of_treatments +
                        ", remain_of_treatments = " + treatments_of_appointment.Remain_of_treatments +
                        ", id_of_unit_of_measure = " + treatments_of_appointment.Id_of_unit_of_measure +
                        ", started = " + treatments_of_appointment.Started +
                        ", finished = " + treatments_of_appointment.Finished +
                        ", payment_deadline = '" + treatments_of_appointment.Payment_deadline.ToString("yyyy-MM-dd") + "'" +
                        ", notes1 = @notes1" +
                        ", notes2 = @notes2" +
                        ", customer_id = '" + treatments_of_appointment.Customer_id + "'" +
                        " WHERE id = " + treatments_of_appointment.Id;
                // A result of 0 means no row had that id. The WHERE clause does not look at the
                // DELETED flag.
                affectedRows = DBHelper.ExecuteNonQuery(CommandType.Text, dynamicSQL, CreateTextParameters(treatments_of_appointment));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return affectedRows;
        }

        /// <summary>
        /// Inserts a row from the entity without location_id and returns DBHelper.ExecuteScalar's
        /// result converted to int. As with the updates, Customer_id on the passed entity is
        /// overwritten first.
        /// </summary>
        public virtual int InsertWithInvariantCulture(Treatments_of_appointment treatments_of_appointment)
        {
            int newId = -1;
            try
            {
                CultureInfo ci = CultureInfo.InvariantCulture;
                treatments_of_appointment.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // The column list and the value list pair up by position, so adding or moving a
                // column means changing both in the same order. ")VALUES" needs no space for
                // SQLite to parse it.
                var dynamicSQL = "INSERT INTO treatments_of_appointment"
                        + "(id_of_appointment, id_of_treatment, main_treatment,"
                        + "id_of_supervisor, id_of_resource, date_from, date_to,"
                        + "time_from, time_to, price, debt, quantity_of_treatments,"
                        + "remain_of_treatments, id_of_unit_of_measure, started,"
                        + "finished, payment_deadline, notes1, notes2, customer_id)"
                        + "VALUES ("
                        + treatments_of_appointment.Id_of_appointment + ", "
                        + treatments_of_appointment.Id_of_treatment + ", "
                        + treatments_of_appointment.Main_treatment + ", "
                        + treatments_of_appointment.Id_of_supervisor + ", "
                        + treatments_of_appointment.Id_of_resource + ", '"
                        + treatments_of_appointment.Date_from.ToString("yyyy-MM-dd") + "', '"
                        + treatments_of_appointment.Date_to.ToString("yyyy-MM-dd") + "', "
                        + "@time_from, "
                        + "@time_to, "
                        + treatments_of_appointment.Price.ToString(ci) + ", "
                        + treatments_of_appointment.Debt.ToString(ci) + ", "
                        + treatments_of_appointment.Quantity_of_treatments + ", "
                        + treatments_of_appointment.Remain_of_treatments + ", "
                        + treatments_of_appointment.Id_of_unit_of_measure + ", "
                        + treatments_of_appointment.Started + ", "
                        + treatments_of_appointment.Finished + ", '"
                        + treatments_of_appointment.Payment_deadline.ToString("yyyy-MM-dd") + "', "
                        + "@notes1, "
                        + "@notes2, '"
                        + treatments_of_appointment.Customer_id + "');";
                // Convert.ToInt32 turns a null scalar into 0. Because the catch rethrows, the
                // initial -1 is never returned: either this assignment runs or an exception
                // propagates.
                newId = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, dynamicSQL, CreateTextParameters(treatments_of_appointment)));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return newId;
        }

        /// <summary>
        /// Counts the rows of one supervisor, including rows marked deleted, through
        /// ExecuteScalarSQLite rather than ExecuteScalar.
        /// </summary>
        public int GetCountSupervisorsTreatmentsOfAppointment(int supervisorID)
        {
            int newID = -1;
            var dynamicSQL = "SELECT COUNT(*) FROM treatments_of_appointment WHERE id_of_supervisor = " + supervisorID;
            // COUNT(*) returns 0, not null, when nothing matches, so the result is a plain count
            // of zero or more.
            newID = Convert.ToInt32(DBHelper.ExecuteScalarSQLite(CommandType.Text, dynamicSQL, null));

            return newID;
        }


        /// <summary>
        /// Finds every row that references a treatment, including deleted ones, through the full
        /// mapper. Returns null when no row does.
        /// </summary>
        public virtual List<Treatments_of_appointment> GetTreatments_of_appointmentByTreatment(int treatmentID)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            string dynamicSQL = "SELECT * FROM treatments_of_appointment where id_of_treatment =" + treatmentID;
            treatments_Of_Appointments = MakeTreatments_of_appointmentList(dynamicSQL);
            return treatments_Of_Appointments;

        }

        /// <summary>
        /// Same as the treatment lookup above, but keyed on id_of_unit_of_measure.
        /// </summary>
        public virtual List<Treatments_of_appointment> GetTreatments_of_appointmentByUOM(int uomID)
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            string dynamicSQL = "SELECT * FROM treatments_of_appointment where id_of_unit_of_measure =" + uomID;
            treatments_Of_Appointments = MakeTreatments_of_appointmentList(dynamicSQL);
            return treatments_Of_Appointments;

        }

        /// <summary>
        /// Unlike InsertWithInvariantCulture, this also writes location_id. Price and debt are
        /// appended in the invariant culture, as there.
        /// </summary>
        public virtual int Insert(Treatments_of_appointment treatments_of_appointment)
        {
            int newId = -1;
            try
            {
                treatments_of_appointment.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // location_id is appended as a bare number and is last in both the column list and
                // the value list. Price and debt are written as in InsertWithInvariantCulture.
                var dynamicSQL = "INSERT INTO treatments_of_appointment"
                        + "(id_of_appointment, id_of_treatment, main_treatment,"
                        + "id_of_supervisor, id_of_resource, date_from, date_to,"
                        + "time_from, time_to, price, debt, quantity_of_treatments,"
                        + "remain_of_treatments, id_of_unit_of_measure, started,"
                        + "finished, payment_deadline, notes1, notes2, customer_id, location_id)"
                        + "VALUES ("
                        + treatments_of_appointment.Id_of_appointment + ", "
                        + treatments_of_appointment.Id_of_treatment + ", "
                        + treatments_of_appointment.Main_treatment + ", "
                        + treatments_of_appointment.Id_of_supervisor + ", "
                        + treatments_of_appointment.Id_of_resource + ", '"
                        + treatments_of_appointment.Date_from.ToString("yyyy-MM-dd") + "', '"
                        + treatments_of_appointment.Date_to.ToString("yyyy-MM-dd") + "', "
                        + "@time_from, "
                        + "@time_to, "
                        + treatments_of_appointment.Price.ToString(CultureInfo.InvariantCulture) + ", "
                        + treatments_of_appointment.Debt.ToString(CultureInfo.InvariantCulture) + ", "
                        + treatments_of_appointment.Quantity_of_treatments + ", "
                        + treatments_of_appointment.Remain_of_treatments + ", "
                        + treatments_of_appointment.Id_of_unit_of_measure + ", "
                        + treatments_of_appointment.Started + ", "
                        + treatments_of_appointment.Finished + ", '"
                        + treatments_of_appointment.Payment_deadline.ToString("yyyy-MM-dd") + "', "
                        + "@notes1, "
                        + "@notes2, '"
                        + treatments_of_appointment.Customer_id + "', "
                        + treatments_of_appointment.Location_id + ")";
                // The shared parameters bind @time_from, @time_to, @notes1 and @notes2, so a null
                // text field on the entity is stored as an empty string.
                newId = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, dynamicSQL, CreateTextParameters(treatments_of_appointment)));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return newId;
        }

        /// <summary>
        /// Writes every column, including location_id, and overwrites customer_id from DBHelper.
        /// price and debt use the invariant culture.
        /// </summary>
        public virtual int Update(Treatments_of_appointment treatments_of_appointment)
        {
            int affectedRows = -1;
            try
            {
                // Customer_id on the passed entity is replaced before the SQL is built, so the SET
                // clause writes the new value and the caller's object keeps it afterwards.
                treatments_of_appointment.Customer_id = DBHelper.GetGuidWorkingDirectory();
                var dynamicSQL = "UPDATE treatments_of_appointment SET" +
                        " id_of_appointment = " + treatments_of_appointment.Id_of_appointment +
                        ", id_of_treatment = " + treatments_of_appointment.Id_of_treatment +
                        ", main_treatment = " + treatments_of_appointment.Main_treatment +
                        ", id_of_supervisor = " + treatments_of_appointment.Id_of_supervisor +
                        ", id_of_resource = " + treatments_of_appointment.Id_of_resource +
                        ", date_from = '" + treatments_of_appointment.Date_from.ToString("yyyy-MM-dd") + "'" +
                        ", date_to = '" + treatments_of_appointment.Date_to.ToString("yyyy-MM-dd") + "'" +
                        ", time_from = @time_from" +
                        ", time_to = @time_to" +
                        ", price = " + treatments_of_appointment.Price.ToString(CultureInfo.InvariantCulture) +
                        ", debt = " + treatments_of_appointment.Debt.ToString(CultureInfo.InvariantCulture) +
                        ", quantity_of_treatments = " + treatments_of_appointment.Quantity_of_treatments +
                        ", remain_of_treatments = " + treatments_of_appointment.Remain_of_treatments +
                        ", id_of_unit_of_measure = " + treatments_of_appointment.Id_of_unit_of_measure +
                        ", started = " + treatments_of_appointment.Started +
                        ", finished = " + treatments_of_appointment.Finished +
                        ", payment_deadline = '" + treatments_of_appointment.Payment_deadline.ToString("yyyy-MM-dd") + "'" +
                        ", notes1 = @notes1" +
                        ", notes2 = @notes2" +
                        ", customer_id = '" + treatments_of_appointment.Customer_id + "'" +
                        ", location_id = " + treatments_of_appointment.Location_id +
                        " WHERE id = " + treatments_of_appointment.Id;
                affectedRows = DBHelper.ExecuteNonQuery(CommandType.Text, dynamicSQL, CreateTextParameters(treatments_of_appointment));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return affectedRows;
        }

        /// <summary>
        /// Removes the row outright instead of setting its DELETED flag. Returns the number of rows
        /// removed, which is 0 when the id does not exist.
        /// </summary>
        public virtual int Delete(int id)
        {
            int affectedRows = -1;
            try
            {
                var dynamicSQL = "DELETE FROM treatments_of_appointment WHERE id = " + id;
                affectedRows = DBHelper.ExecuteNonQuery(CommandType.Text, dynamicSQL, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return affectedRows;
        }

        /// <summary>
        /// Loads one row by id through the single-row mapper, so customer_id and location_id are
        /// filled. Returns null when the id is absent or the row is marked deleted.
        /// </summary>
        public virtual Treatments_of_appointment Select(int id)
        {
            Treatments_of_appointment treatments_Of_Appointment = null;
            try
            {
                var sql = "SELECT * FROM treatments_of_appointment WHERE DELETED == 0 AND id = " + id;
                treatments_Of_Appointment = MakeTreatments_of_appointment(sql);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return treatments_Of_Appointment;
        }

        /// <summary>
        /// Returns the non-deleted rows, highest id first, as the DataTable itself with every
        /// column, without mapping them into entities.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dt = null;
            try
            {
                string dynamicSQL = "SELECT * FROM treatments_of_appointment WHERE DELETED == 0 ORDER BY id desc";
                dt = DBHelper.GetDataTable(CommandType.Text, dynamicSQL, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Every non-deleted row as an entity, highest id first; null when no row qualifies.
        /// </summary>
        public virtual List<Treatments_of_appointment> SelectAll()
        {
            List<Treatments_of_appointment> treatments_Of_Appointments = null;
            try
            {
                treatments_Of_Appointments = MakeTreatments_of_appointmentList("SELECT * FROM treatments_of_appointment WHERE DELETED == 0 ORDER BY id desc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return treatments_Of_Appointments;
        }

        /// <summary>
        /// Runs the statement and maps only its first row, ignoring any others. Returns null when
        /// the result is empty. It reads the same columns as MakeTreatments_of_appointmentList,
        /// including customer_id as a Guid and location_id.
        /// </summary>
        protected virtual Treatments_of_appointment MakeTreatments_of_appointment(string Statement)
        {
            Treatments_of_appointment entity = null;
            var table = DBHelper.GetDataTable(CommandType.Text, Statement, null);
            if (table.Rows.Count > 0)
            {
                entity = new Treatments_of_appointment();
                // Every read below goes to Rows[0], so a query that can match several rows must
                // put the wanted one first.
                entity.Id = DBHelper.GetValue(table.Rows[0], "id", 0);
                entity.Id_of_appointment = DBHelper.GetValue(table.Rows[0], "id_of_appointment", 0);
                entity.Id_of_treatment = DBHelper.GetValue(table.Rows[0], "id_of_treatment", 0);
                entity.Main_treatment = DBHelper.GetValue(table.Rows[0], "main_treatment", 0);
                entity.Id_of_supervisor = DBHelper.GetValue(table.Rows[0], "id_of_supervisor", 0);
                entity.Id_of_resource = DBHelper.GetValue(table.Rows[0], "id_of_resource", 0);
                entity.Date_from = DBHelper.GetValue(table.Rows[0], "date_from", DateTime.MinValue);
                entity.Date_to = DBHelper.GetValue(table.Rows[0], "date_to", DateTime.MinValue);
                entity.Time_from = DBHelper.GetValue(table.Rows[0], "time_from", string.Empty);
                entity.Time_to = DBHelper.GetValue(table.Rows[0], "time_to", string.Empty);
                entity.Price = DBHelper.GetValue(table.Rows[0], "price", 00M);
                entity.Debt = DBHelper.GetValue(table.Rows[0], "debt", 00M);
                entity.Quantity_of_treatments = DBHelper.GetValue(table.Rows[0], "quantity_of_treatments", 0);
                entity.Remain_of_treatments = DBHelper.GetValue(table.Rows[0], "remain_of_treatments", 0);
                entity.Id_of_unit_of_measure = DBHelper.GetValue(table.Rows[0], "id_of_unit_of_measure", 0);
                entity.Started = DBHelper.GetValue(table.Rows[0], "started", 0);
                entity.Finished = DBHelper.GetValue(table.Rows[0], "finished", 0);
                entity.Payment_deadline = DBHelper.GetValue(table.Rows[0], "payment_deadline", DateTime.MinValue);
                entity.Notes1 = DBHelper.GetValue(table.Rows[0], "notes1", string.Empty);
                entity.Notes2 = DBHelper.GetValue(table.Rows[0], "notes2", string.Empty);
                entity.Customer_id = DBHelper.GetValue(table.Rows[0], "customer_id", Guid.Empty);
                entity.Location_id = DBHelper.GetValue(table.Rows[0], "location_id", 0);
            }
            return entity;
        }

        /// <summary>
        /// Maps every row, reading only the table's own columns plus customer_id and location_id;
        /// queries that need joined names or appointment fields use the partial mapper instead.
        /// Returns null, not an empty list, when there are no rows, and the methods above pass that
        /// null on to their callers.
        /// </summary>
        protected virtual List<Treatments_of_appointment> MakeTreatments_of_appointmentList(string Statement)
        {
            List<Treatments_of_appointment> lst = null;
            var table = DBHelper.GetDataTable(CommandType.Text, Statement, null);
            if (table.Rows.Count > 0)
            {
                lst = new List<Treatments_of_appointment>();
                foreach (DataRow dr in table.Rows)
                {
                    Treatments_of_appointment entity = new Treatments_of_appointment();
                    entity.Id = DBHelper.GetValue(dr, "id", 0);
                    entity.Id_of_appointment = DBHelper.GetValue(dr, "id_of_appointment", 0);
                    entity.Id_of_treatment = DBHelper.GetValue(dr, "id_of_treatment", 0);
                    entity.Main_treatment = DBHelper.GetValue(dr, "main_treatment", 0);
                    entity.Id_of_supervisor = DBHelper.GetValue(dr, "id_of_supervisor", 0);
                    entity.Id_of_resource = DBHelper.GetValue(dr, "id_of_resource", 0);
                    entity.Date_from = DBHelper.GetValue(dr, "date_from", DateTime.MinValue);
                    entity.Date_to = DBHelper.GetValue(dr, "date_to", DateTime.MinValue);
                    entity.Time_from = DBHelper.GetValue(dr, "time_from", string.Empty);
                    entity.Time_to = DBHelper.GetValue(dr, "time_to", string.Empty);
                    entity.Price = DBHelper.GetValue(dr, "price", 00M);
                    entity.Debt = DBHelper.GetValue(dr, "debt", 00M);
                    entity.Quantity_of_treatments = DBHelper.GetValue(dr, "quantity_of_treatments", 0);
                    entity.Remain_of_treatments = DBHelper.GetValue(dr, "remain_of_treatments", 0);
                    entity.Id_of_unit_of_measure = DBHelper.GetValue(dr, "id_of_unit_of_measure", 0);
                    entity.Started = DBHelper.GetValue(dr, "started", 0);
                    entity.Finished = DBHelper.GetValue(dr, "finished", 0);
                    entity.Payment_deadline = DBHelper.GetValue(dr, "payment_deadline", DateTime.MinValue);
                    entity.Notes1 = DBHelper.GetValue(dr, "notes1", string.Empty);
                    entity.Notes2 = DBHelper.GetValue(dr, "notes2", string.Empty);
                    // customer_id is given Guid.Empty as its default and location_id 0, the same
                    // defaults the single-row mapper uses.
                    entity.Customer_id = DBHelper.GetValue(dr, "customer_id", Guid.Empty);
                    entity.Location_id = DBHelper.GetValue(dr, "location_id", 0);
                    lst.Add(entity);
                }
            }
            return lst;
        }

        /// <summary>
        /// Builds the four named parameters that each insert and update in this class refers to, so
        /// each of those statements must contain all four placeholders. A new array is made per
        /// call, and a null text value is sent as an empty string.
        /// </summary>
        private static SQLiteParameter[] CreateTextParameters(Treatments_of_appointment treatments_of_appointment)
        {
            return new SQLiteParameter[]
            {
                new SQLiteParameter("@time_from", treatments_of_appointment.Time_from ?? string.Empty),
                new SQLiteParameter("@time_to", treatments_of_appointment.Time_to ?? string.Empty),
                new SQLiteParameter("@notes1", treatments_of_appointment.Notes1 ?? string.Empty),
                new SQLiteParameter("@notes2", treatments_of_appointment.Notes2 ?? string.Empty)
            };
        }
    }
}
