/*
 * Holds one treatment booked under an appointment as a mutable record: identifiers, a date and
 * time range, price and debt, treatment counts, progress values, notes, and customer and location
 * keys. Two constructors fill these core fields, and they differ only in whether the record id is
 * supplied. The virtual properties read and write those fields directly. A separate extra region
 * carries display and history values such as names and reservation and check-in times; no
 * constructor sets them, so they are filled only through their setters. No member validates or
 * derives anything, and every value comes back exactly as stored.
 */
using System;

namespace BusinessEntities
{
    /// <summary>
    /// Declares no base type or interface and has no Name property, so it cannot be used as an
    /// IEntity.
    /// </summary>
    public class Treatments_of_appointment
    {
        private int id;
        private int id_of_appointment;
        private int id_of_treatment;
        /// <summary>
        /// Backs Main_treatment. It is a different field from _id_of_main_treatment, which sits
        /// behind Id_of_main_treatment, so setting one property leaves the other unchanged.
        /// </summary>
        private int main_treatment;
        private int id_of_supervisor;
        private int id_of_resource;
        /// <summary>
        /// Dates are kept as DateTime values, while the matching times are separate strings in
        /// time_from and time_to. Nothing parses those strings or checks that date_from comes
        /// before date_to.
        /// </summary>
        private DateTime date_from;
        private DateTime date_to;
        private string time_from;
        private string time_to;
        /// <summary>
        /// Price and debt are independent decimals; debt is not computed from price here.
        /// </summary>
        private decimal price;
        private decimal debt;
        /// <summary>
        /// Both counts are stored as given. Nothing keeps remain_of_treatments at or below
        /// quantity_of_treatments, and nothing decrements it.
        /// </summary>
        private int quantity_of_treatments;
        private int remain_of_treatments;
        private int id_of_unit_of_measure;
        /// <summary>
        /// Started and finished are plain ints, so any integer is accepted, not just a true/false
        /// value.
        /// </summary>
        private int started;
        private int finished;
        private DateTime payment_deadline;
        private string notes1;
        private string notes2;
        /// <summary>
        /// customer_id is a Guid while location_id is an int; both are copied unchanged from the
        /// constructors or setters.
        /// </summary>
        private Guid customer_id;
        private int location_id;

        /// <summary>
        /// Leaves every field at its default: zero for numbers, DateTime.MinValue for dates and
        /// null for strings. Callers then populate the object through the setters.
        /// </summary>
        public Treatments_of_appointment() { }

        /// <summary>
        /// Sets every core field except id, which stays 0; the extra region fields also keep their
        /// defaults.
        /// </summary>
        public Treatments_of_appointment(int id_of_appointment, int id_of_treatment, int main_treatment, int id_of_supervisor, int id_of_resource
        , DateTime date_from, DateTime date_to, string time_from, string time_to, decimal price, decimal debt, int quantity_of_treatments
        , int remain_of_treatments, int id_of_unit_of_measure, int started, int finished, DateTime payment_deadline, string notes1, string notes2, Guid customer_id
        , int location_id)
        {
            this.id_of_appointment = id_of_appointment;
            this.id_of_treatment = id_of_treatment;
            this.main_treatment = main_treatment;
            this.id_of_supervisor = id_of_supervisor;
            this.id_of_resource = id_of_resource;
            this.date_from = date_from;
            this.date_to = date_to;
            this.time_from = time_from;
            this.time_to = time_to;
            this.price = price;
            this.debt = debt;
            this.quantity_of_treatments = quantity_of_treatments;
            this.remain_of_treatments = remain_of_treatments;
            this.id_of_unit_of_measure = id_of_unit_of_measure;
            this.started = started;
            this.finished = finished;
            this.payment_deadline = payment_deadline;
            this.notes1 = notes1;
            this.notes2 = notes2;
            this.customer_id = customer_id;
            this.location_id = location_id;
        }

        /// <summary>
        /// Same as the constructor above, but it assigns id first. The argument order must match
        /// exactly, because many adjacent parameters share a type and a swapped pair still
        /// compiles, for example date_from and date_to or price and debt.
        /// </summary>
        public Treatments_of_appointment(int id, int id_of_appointment, int id_of_treatment, int main_treatment, int id_of_supervisor, int id_of_resource
            , DateTime date_from, DateTime date_to, string time_from, string time_to, decimal price, decimal debt, int quantity_of_treatments
            , int remain_of_treatments, int id_of_unit_of_measure, int started, int finished, DateTime payment_deadline, string notes1, string notes2
            , Guid customer_id, int location_id)
        {
            this.id = id;
            this.id_of_appointment = id_of_appointment;
            this.id_of_treatment = id_of_treatment;
            this.main_treatment = main_treatment;
            this.id_of_supervisor = id_of_supervisor;
            this.id_of_resource = id_of_resource;
            this.date_from = date_from;
            this.date_to = date_to;
            this.time_from = time_from;
            this.time_to = time_to;
            this.price = price;
            this.debt = debt;
            this.quantity_of_treatments = quantity_of_treatments;
            this.remain_of_treatments = remain_of_treatments;
            this.id_of_unit_of_measure = id_of_unit_of_measure;
            this.started = started;
            this.finished = finished;
            this.payment_deadline = payment_deadline;
            this.notes1 = notes1;
            this.notes2 = notes2;
            this.customer_id = customer_id;
            this.location_id = location_id;
        }

        #region extra
        /// <summary>
        /// Fields in this region are set only through their properties; neither constructor touches
        /// them.
        /// </summary>
        public String FirstName { get { return _first_name; } set { _first_name = value; } }
        private string _first_name;
        public String LastName { get { return _last_name; } set { _last_name = value; } }
        private string _last_name;
        public int Id_of_client { get { return _id_of_client; } set { _id_of_client = value; } }
        private int _id_of_client;
        public int Visited { get { return _visited; } set { _visited = value; } }
        private int _visited;
        /// <summary>
        /// Toah_id is backed by _id_of_appointment, not by id_of_appointment. It therefore holds a
        /// value independent of Id_of_appointment, and the two can differ.
        /// </summary>
        public int Toah_id { get { return _id_of_appointment; } set { _id_of_appointment = value; } }
        private int _id_of_appointment;
        /// <summary>
        /// Reservation and check-in/out data repeat the split used by the core fields: dates are
        /// DateTime values and times are strings.
        /// </summary>
        public DateTime Reserved_date { get { return _reserved_date; } set { _reserved_date = value; } }
        private DateTime _reserved_date;
        public String Reserved_time_from { get { return _reserved_time_from; } set { _reserved_time_from = value; } }
        private string _reserved_time_from;
        public String Reserved_time_to { get { return _reserved_time_to; } set { _reserved_time_to = value; } }
        private string _reserved_time_to;
        public DateTime Checked_in_date { get { return _checked_in_date; } set { _checked_in_date = value; } }
        private DateTime _checked_in_date ;
        public String Checked_in_time { get { return _checked_in_time; } set { _checked_in_time = value; } }
        private string _checked_in_time;
        public String Checked_out_time { get { return _checked_out_time; } set { _checked_out_time = value; } }
        private string _checked_out_time;
        public DateTime Checked_out_date { get { return _checked_out_date; } set { _checked_out_date = value; } }
        private DateTime _checked_out_date;
        /// <summary>
        /// The only virtual property in this region; like the others, it simply returns its backing
        /// field.
        /// </summary>
        public virtual int Id_of_main_treatment { get { return _id_of_main_treatment; } set { _id_of_main_treatment = value; } }
        private int _id_of_main_treatment;
        public String TreatmentName { get { return _treatment_name; } set { _treatment_name = value; } }
        private string _treatment_name;
        public String MainTreatmentName { get { return _main_treatment_name; } set { _main_treatment_name = value; } }
        private string _main_treatment_name;
        public int Id_of_treatment_of_appointment_history { get { return _id_of_treatment_of_appointment_history; } set { _id_of_treatment_of_appointment_history = value; } }
        private int _id_of_treatment_of_appointment_history;

        /// <summary>
        /// Supervisor and Resource are strings kept apart from the numeric Id_of_supervisor and
        /// Id_of_resource. Setting a name does not change the id, and setting the id does not
        /// change the name.
        /// </summary>
        public String Supervisor { get { return _supervisor; } set { _supervisor = value; } }
        private string _supervisor;
        public String Resource { get { return _resource; } set { _resource = value; } }
        private string _resource;
        #endregion
        /// <summary>
        /// The core properties from here on are virtual, so a subclass can override them. Each one
        /// reads or writes the private field assigned by the constructors.
        /// </summary>
        public virtual int Id { get { return id; } set { id = value; } }
        public virtual int Id_of_appointment { get { return id_of_appointment; } set { id_of_appointment = value; } }
        public virtual int Id_of_treatment { get { return id_of_treatment; } set { id_of_treatment = value; } }
        public virtual int Main_treatment { get { return main_treatment; } set { main_treatment = value; } }
        public virtual int Id_of_supervisor { get { return id_of_supervisor; } set { id_of_supervisor = value; } }
        public virtual int Id_of_resource { get { return id_of_resource; } set { id_of_resource = value; } }
        public virtual DateTime Date_from { get { return date_from; } set { date_from = value; } }
        public virtual DateTime Date_to { get { return date_to; } set { date_to = value; } }
        public virtual string Time_from { get { return time_from; } set { time_from = value; } }
        public virtual string Time_to { get { return time_to; } set { time_to = value; } }
        public virtual decimal Price { get { return price; } set { price = value; } }
        public virtual decimal Debt { get { return debt; } set { debt = value; } }
        public virtual int Quantity_of_treatments { get { return quantity_of_treatments; } set { quantity_of_treatments = value; } }
        /// <summary>
        /// Remain_of_treatments and Quantity_of_treatments are set independently; neither setter
        /// reads or adjusts the other.
        /// </summary>
        public virtual int Remain_of_treatments { get { return remain_of_treatments; } set { remain_of_treatments = value; } }
        public virtual int Id_of_unit_of_measure { get { return id_of_unit_of_measure; } set { id_of_unit_of_measure = value; } }
        public virtual int Started { get { return started; } set { started = value; } }
        public virtual int Finished { get { return finished; } set { finished = value; } }
        public virtual DateTime Payment_deadline { get { return payment_deadline; } set { payment_deadline = value; } }
        public virtual string Notes1 { get { return notes1; } set { notes1 = value; } }
        public virtual string Notes2 { get { return notes2; } set { notes2 = value; } }
        public virtual Guid Customer_id { get { return customer_id; } set { customer_id = value; } }
        public virtual int Location_id { get { return location_id; } set { location_id = value; } }
    }
}
