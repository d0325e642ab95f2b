/*
 * Holds one measurement record for a client: vital signs, body composition values and body
 * circumferences, each kept as a string, with a separate units string where it has units, plus
 * notes and customer and location keys. The two long positional constructors fill every stored
 * value, one without Id and one with it, and virtual properties expose each one. A further group
 * of auto-properties ending in _builded, together with From, is not touched by either constructor,
 * so those read null until a caller assigns them. Nothing here parses, converts or checks the
 * values, so units and numbers stay exactly as passed in.
 */
using System;

namespace BusinessEntities
{
    public class Measurements
    {
		/// <summary>
		/// _id is the record's own key; the shorter constructor leaves it at zero.
		/// </summary>
		private int _id;
		/// <summary>
		/// Client_id links the record to a client by int. Type and Id_from_type are a separate
		/// string-and-id pair, and nothing ties either to the other.
		/// </summary>
		private int _client_id;
		private string _type;
		private int _id_from_type;
		private DateTime _date;
		/// <summary>
		/// Values are strings rather than numbers, so "36.6", an empty string or null are all
		/// accepted, and no arithmetic or comparison is possible without parsing them first.
		/// </summary>
		private string _temperature;
		/// <summary>
		/// Each value with units has its own units string, so two records can hold the same
		/// measurement in different units; nothing converts between them.
		/// </summary>
		private string _temperature_units;
		/// <summary>
		/// Blood pressure is stored as two independent strings, diastolic then systolic; neither is
		/// checked against the other.
		/// </summary>
		private string _blood_presure_bottom_diastolic;
		private string _blood_presure_top_systolic;
		private string _breath_rate;
		private string _blood_glucose;
		private string _blood_glucose_units;
		private string _hearth_rate;
		private string _hearth_rate_state;
		private string _oxygen_saturation;
		private string _weight;
		private string _weight_units;
		private string _height;
		private string _height_units;
		private string _pain_level;
		/// <summary>
		/// Bmi is stored as passed. It is not computed from the weight and height values here, so
		/// it can disagree with them.
		/// </summary>
		private string _bmi;
		private string _daily_physical_activities_state;
		private string _focus_or_attention_state;
		private string _metabolism_state;
		private string _body_fat;
		private string _neck;
		private string _neck_units;
		private string _chest;
		private string _chest_units;
		private string _waist;
		private string _waist_units;
		private string _abdomen;
		private string _abdomen_units;
		private string _hips;
		private string _hips_units;
		private string _left_forearm;
		private string _left_forearm_units;
		private string _right_forearm;
		private string _right_forearm_units;
		private string _left_upperarm;
		private string _left_upperarm_units;
		private string _right_upperarm;
		private string _right_upperarm_units;
		private string _left_thigh;
		private string _left_thigh_units;
		private string _right_thigh;
		private string _right_thigh_units;
		private string _left_calf;
		private string _left_calf_units;
		private string _right_calf;
		private string _right_calf_units;
		private string _client_notes;
		private string _supervisor_notes;
		private Guid _customer_id;
		private int _location_id;

        /// <summary>
        /// Auto-properties that neither constructor sets. They hold null until a caller assigns
        /// them, and nothing updates them when the raw value or its units change.
        /// </summary>
        public string Blood_presure_builded { get; set; }
        public string Temperature_builded { get; set; }
        public string Blood_glucose_builded { get; set; }
        public string Hearth_rate_builded { get; set; }
        public string Weight_builded { get; set; }
        public string Height_builded { get; set; }
        public string Neck_builded { get; set; }
        public string Chest_builded { get; set; }
        public string Waist_builded { get; set; }
        public string Abdomen_builded { get; set; }
        public string Hips_builded { get; set; }
        public string Left_forearm_builded { get; set; }
        public string Right_forearm_builded { get; set; }
        public string Left_upperarm_builded { get; set; }
        public string Right_upperarm_builded { get; set; }
        public string Left_thigh_builded { get; set; }
        public string Right_thigh_builded { get; set; }
        public string Left_calf_builded { get; set; }
        public string Right_calf_builded { get; set; }
        /// <summary>
        /// From is likewise never set by the constructors.
        /// </summary>
        public string From { get; set; }

		// Constructors
		
		public Measurements() {}

        /// <summary>
        /// Id is left at zero. The parameter list holds long runs of string arguments, often
        /// alternating value and units, so a single shifted argument still compiles and moves every
        /// later value into the wrong property.
        /// </summary>
        public Measurements(int client_id, string type, int id_from_type, DateTime date, string temperature, string temperature_units, string blood_presure_bottom_diastolic, string blood_presure_top_systolic, string breath_rate, string blood_glucose, string blood_glucose_units, string hearth_rate, string hearth_rate_state, string oxygen_saturation, string weight, string weight_units, string height, string height_units, string pain_level, string bmi, string daily_physical_activities_state, string focus_or_attention_state, string metabolism_state, string body_fat, string neck, string neck_units, string chest, string chest_units, string waist, string waist_units, string abdomen, string abdomen_units, string hips, string hips_units, string left_forearm, string left_forearm_units, string right_forearm, string right_forearm_units, string left_upperarm, string left_upperarm_units, string right_upperarm, string right_upperarm_units, string left_thigh, string left_thigh_units, string right_thigh, string right_thigh_units, string left_calf, string left_calf_units, string right_calf, string right_calf_units, string client_notes, string supervisor_notes, Guid customer_id, int location_id) 
        {
			// Every value goes through its virtual setter, so an override in a subclass already
			// runs while the object is being built.
			this.Client_id = client_id;
			this.Type = type;
			this.Id_from_type = id_from_type;
			this.Date = date;
			this.Temperature = temperature;
			this.Temperature_units = temperature_units;
			this.Blood_presure_bottom_diastolic = blood_presure_bottom_diastolic;
			this.Blood_presure_top_systolic = blood_presure_top_systolic;
			this.Breath_rate = breath_rate;
			this.Blood_glucose = blood_glucose;
			this.Blood_glucose_units = blood_glucose_units;
			this.Hearth_rate = hearth_rate;
			this.Hearth_rate_state = hearth_rate_state;
			this.Oxygen_saturation = oxygen_saturation;
			this.Weight = weight;
			this.Weight_units = weight_units;
			this.Height = height;
			this.Height_units = height_units;
			this.Pain_level = pain_level;
			this.Bmi = bmi;
			this.Daily_physical_activities_state = daily_physical_activities_state;
			this.Focus_or_attention_state = focus_or_attention_state;
			this.Metabolism_state = metabolism_state;
			this.Body_fat = body_fat;
			this.Neck = neck;
			this.Neck_units = neck_units;
			this.Chest = chest;
			this.Chest_units = chest_units;
			this.Waist = waist;
			this.Waist_units = waist_units;
			this.Abdomen = abdomen;
			this.Abdomen_units = abdomen_units;
			this.Hips = hips;
			this.Hips_units = hips_units;
			this.Left_forearm = left_forearm;
			this.Left_forearm_units = left_forearm_units;
			this.Right_forearm = right_forearm;
			this.Right_forearm_units = right_forearm_units;
			this.Left_upperarm = left_upperarm;
			this.Left_upperarm_units = left_upperarm_units;
			this.Right_upperarm = right_upperarm;
			this.Right_upperarm_units = right_upperarm_units;
			this.Left_thigh = left_thigh;
			this.Left_thigh_units = left_thigh_units;
			this.Right_thigh = right_thigh;
			this.Right_thigh_units = right_thigh_units;
			this.Left_calf = left_calf;
			this.Left_calf_units = left_calf_units;
			this.Right_calf = right_calf;
			this.Right_calf_units = right_calf_units;
			this.Client_notes = client_notes;
			this.Supervisor_notes = supervisor_notes;
			this.Customer_id = customer_id;
			this.Location_id = location_id;
		}

        /// <summary>
        /// Same order as the constructor above, with the key inserted first. Each constructor
        /// repeats all assignments, so both lists must be kept in step when a value is added.
        /// </summary>
        public Measurements(int id, int client_id, string type, int id_from_type, DateTime date, string temperature, string temperature_units, string blood_presure_bottom_diastolic, string blood_presure_top_systolic, string breath_rate, string blood_glucose, string blood_glucose_units, string hearth_rate, string hearth_rate_state, string oxygen_saturation, string weight, string weight_units, string height, string height_units, string pain_level, string bmi, string daily_physical_activities_state, string focus_or_attention_state, string metabolism_state, string body_fat, string neck, string neck_units, string chest, string chest_units, string waist, string waist_units, string abdomen, string abdomen_units, string hips, string hips_units, string left_forearm, string left_forearm_units, string right_forearm, string right_forearm_units, string left_upperarm, string left_upperarm_units, string right_upperarm, string right_upperarm_units, string left_thigh, string left_thigh_units, string right_thigh, string right_thigh_units, string left_calf, string left_calf_units, string right_calf, string right_calf_units, string client_notes, string supervisor_notes, Guid customer_id, int location_id) 
        {
            this.Id = id;
			this.Client_id = client_id;
			this.Type = type;
			this.Id_from_type = id_from_type;
			this.Date = date;
			this.Temperature = temperature;
			this.Temperature_units = temperature_units;
			this.Blood_presure_bottom_diastolic = blood_presure_bottom_diastolic;
			this.Blood_presure_top_systolic = blood_presure_top_systolic;
			this.Breath_rate = breath_rate;
			this.Blood_glucose = blood_glucose;
			this.Blood_glucose_units = blood_glucose_units;
			this.Hearth_rate = hearth_rate;
			this.Hearth_rate_state = hearth_rate_state;
			this.Oxygen_saturation = oxygen_saturation;
			this.Weight = weight;
			this.Weight_units = weight_units;
			this.Height = height;
			this.Height_units = height_units;
			this.Pain_level = pain_level;
			this.Bmi = bmi;
			this.Daily_physical_activities_state = daily_physical_activities_state;
			this.Focus_or_attention_state = focus_or_attention_state;
			this.Metabolism_state = metabolism_state;
			this.Body_fat = body_fat;
			this.Neck = neck;
			this.Neck_units = neck_units;
			this.Chest = chest;
			this.Chest_units = chest_units;
			this.Waist = waist;
			this.Waist_units = waist_units;
			this.Abdomen = abdomen;
			this.Abdomen_units = abdomen_units;
			this.Hips = hips;
			this.Hips_units = hips_units;
			this.Left_forearm = left_forearm;
			this.Left_forearm_units = left_forearm_units;
			this.Right_forearm = right_forearm;
			this.Right_forearm_units = right_forearm_units;
			this.Left_upperarm = left_upperarm;
			this.Left_upperarm_units = left_upperarm_units;
			this.Right_upperarm = right_upperarm;
			this.Right_upperarm_units = right_upperarm_units;
			this.Left_thigh = left_thigh;
			this.Left_thigh_units = left_thigh_units;
			this.Right_thigh = right_thigh;
			this.Right_thigh_units = right_thigh_units;
			this.Left_calf = left_calf;
			this.Left_calf_units = left_calf_units;
			this.Right_calf = right_calf;
			this.Right_calf_units = right_calf_units;
			this.Client_notes = client_notes;
			this.Supervisor_notes = supervisor_notes;
			this.Customer_id = customer_id;
			this.Location_id = location_id;
		}

		// Properties

        public virtual int Id
		{
			get{ return _id; }
			set { _id = value; }
		}

        /// <summary>
        /// Client_id is a plain int with no lookup, so a record can point at a client that does not
        /// exist.
        /// </summary>
        public virtual int Client_id
		{
			get{ return _client_id; }
			set { _client_id = value; }
		}

        public virtual string Type
		{
			get{ return _type; }
			set { _type = value; }
		}

        public virtual int Id_from_type
		{
			get{ return _id_from_type; }
			set { _id_from_type = value; }
		}

        /// <summary>
        /// Date is a non-nullable DateTime, so a record built with the parameterless constructor
        /// reads DateTime.MinValue until set.
        /// </summary>
        public virtual DateTime Date
		{
			get{ return _date; }
			set { _date = value; }
		}

        /// <summary>
        /// Temperature and Temperature_units are read and written separately; changing one never
        /// updates the other.
        /// </summary>
        public virtual string Temperature
		{
			get{ return _temperature; }
			set { _temperature = value; }
		}

        public virtual string Temperature_units
		{
			get{ return _temperature_units; }
			set { _temperature_units = value; }
		}

        /// <summary>
        /// Diastolic comes before systolic both here and in the constructor arguments, the reverse
        /// of the usual written order, so callers must pass the bottom value first.
        /// </summary>
        public virtual string Blood_presure_bottom_diastolic
		{
			get{ return _blood_presure_bottom_diastolic; }
			set { _blood_presure_bottom_diastolic = value; }
		}

        public virtual string Blood_presure_top_systolic
		{
			get{ return _blood_presure_top_systolic; }
			set { _blood_presure_top_systolic = value; }
		}

        /// <summary>
        /// Breath rate has no units string; only its value is stored.
        /// </summary>
        public virtual string Breath_rate
		{
			get{ return _breath_rate; }
			set { _breath_rate = value; }
		}

        public virtual string Blood_glucose
		{
			get{ return _blood_glucose; }
			set { _blood_glucose = value; }
		}

        /// <summary>
        /// Glucose units travel separately from the value, so a reading is only meaningful when
        /// both are read together.
        /// </summary>
        public virtual string Blood_glucose_units
		{
			get{ return _blood_glucose_units; }
			set { _blood_glucose_units = value; }
		}

        /// <summary>
        /// Hearth_rate and Hearth_rate_state are independent strings with no rule linking the state
        /// to the value.
        /// </summary>
        public virtual string Hearth_rate
		{
			get{ return _hearth_rate; }
			set { _hearth_rate = value; }
		}

        public virtual string Hearth_rate_state
		{
			get{ return _hearth_rate_state; }
			set { _hearth_rate_state = value; }
		}

        /// <summary>
        /// Oxygen saturation has no units string of its own, unlike most of the values around it.
        /// </summary>
        public virtual string Oxygen_saturation
		{
			get{ return _oxygen_saturation; }
			set { _oxygen_saturation = value; }
		}

        /// <summary>
        /// This Weight is a string with units, separate from the decimal Weight on the client
        /// record; nothing here copies one into the other.
        /// </summary>
        public virtual string Weight
		{
			get{ return _weight; }
			set { _weight = value; }
		}

        public virtual string Weight_units
		{
			get{ return _weight_units; }
			set { _weight_units = value; }
		}

        /// <summary>
        /// Height is also a string paired with a units string; like Weight, it is not used to
        /// compute anything in this class.
        /// </summary>
        public virtual string Height
		{
			get{ return _height; }
			set { _height = value; }
		}

        public virtual string Height_units
		{
			get{ return _height_units; }
			set { _height_units = value; }
		}

        /// <summary>
        /// Pain level and the activity, focus and metabolism state strings that follow are free
        /// text with no range or allowed-value check.
        /// </summary>
        public virtual string Pain_level
		{
			get{ return _pain_level; }
			set { _pain_level = value; }
		}

        public virtual string Bmi
		{
			get{ return _bmi; }
			set { _bmi = value; }
		}

        public virtual string Daily_physical_activities_state
		{
			get{ return _daily_physical_activities_state; }
			set { _daily_physical_activities_state = value; }
		}

        public virtual string Focus_or_attention_state
		{
			get{ return _focus_or_attention_state; }
			set { _focus_or_attention_state = value; }
		}

        public virtual string Metabolism_state
		{
			get{ return _metabolism_state; }
			set { _metabolism_state = value; }
		}

        /// <summary>
        /// Body fat has no units string, while each circumference from neck to right calf does.
        /// </summary>
        public virtual string Body_fat
		{
			get{ return _body_fat; }
			set { _body_fat = value; }
		}

        /// <summary>
        /// Each circumference is a value-and-units pair; left and right sides are stored separately
        /// for forearm, upper arm, thigh and calf.
        /// </summary>
        public virtual string Neck
		{
			get{ return _neck; }
			set { _neck = value; }
		}

        public virtual string Neck_units
		{
			get{ return _neck_units; }
			set { _neck_units = value; }
		}

        public virtual string Chest
		{
			get{ return _chest; }
			set { _chest = value; }
		}

        public virtual string Chest_units
		{
			get{ return _chest_units; }
			set { _chest_units = value; }
		}

        public virtual string Waist
		{
			get{ return _waist; }
			set { _waist = value; }
		}

        public virtual string Waist_units
		{
			get{ return _waist_units; }
			set { _waist_units = value; }
		}

        public virtual string Abdomen
		{
			get{ return _abdomen; }
			set { _abdomen = value; }
		}

        public virtual string Abdomen_units
		{
			get{ return _abdomen_units; }
			set { _abdomen_units = value; }
		}

        public virtual string Hips
		{
			get{ return _hips; }
			set { _hips = value; }
		}

        public virtual string Hips_units
		{
			get{ return _hips_units; }
			set { _hips_units = value; }
		}

        /// <summary>
        /// Left and right properties share the same string type and sit next to each other in the
        /// constructors, so passing them swapped goes unnoticed.
        /// </summary>
        public virtual string Left_forearm
		{
			get{ return _left_forearm; }
			set { _left_forearm = value; }
		}

        public virtual string Left_forearm_units
		{
			get{ return _left_forearm_units; }
			set { _left_forearm_units = value; }
		}

        public virtual string Right_forearm
		{
			get{ return _right_forearm; }
			set { _right_forearm = value; }
		}

        public virtual string Right_forearm_units
		{
			get{ return _right_forearm_units; }
			set { _right_forearm_units = value; }
		}

        public virtual string Left_upperarm
		{
			get{ return _left_upperarm; }
			set { _left_upperarm = value; }
		}

        public virtual string Left_upperarm_units
		{
			get{ return _left_upperarm_units; }
			set { _left_upperarm_units = value; }
		}

        public virtual string Right_upperarm
		{
			get{ return _right_upperarm; }
			set { _right_upperarm = value; }
		}

        public virtual string Right_upperarm_units
		{
			get{ return _right_upperarm_units; }
			set { _right_upperarm_units = value; }
		}

        public virtual string Left_thigh
		{
			get{ return _left_thigh; }
			set { _left_thigh = value; }
		}

        public virtual string Left_thigh_units
		{
			get{ return _left_thigh_units; }
			set { _left_thigh_units = value; }
		}

        public virtual string Right_thigh
		{
			get{ return _right_thigh; }
			set { _right_thigh = value; }
		}

        public virtual string Right_thigh_units
		{
			get{ return _right_thigh_units; }
			set { _right_thigh_units = value; }
		}

        public virtual string Left_calf
		{
			get{ return _left_calf; }
			set { _left_calf = value; }
		}

        public virtual string Left_calf_units
		{
			get{ return _left_calf_units; }
			set { _left_calf_units = value; }
		}

        public virtual string Right_calf
		{
			get{ return _right_calf; }
			set { _right_calf = value; }
		}

        public virtual string Right_calf_units
		{
			get{ return _right_calf_units; }
			set { _right_calf_units = value; }
		}

        /// <summary>
        /// Client and supervisor notes are separate free-text strings; either may be null or empty.
        /// </summary>
        public virtual string Client_notes
		{
			get{ return _client_notes; }
			set { _client_notes = value; }
		}

        public virtual string Supervisor_notes
		{
			get{ return _supervisor_notes; }
			set { _supervisor_notes = value; }
		}

        /// <summary>
        /// Customer_id is a Guid and Location_id an int, matching the keys carried by the other
        /// entities in this namespace.
        /// </summary>
        public virtual Guid Customer_id
		{
			get{ return _customer_id; }
			set { _customer_id = value; }
		}
        
        public virtual int Location_id
        {
            get { return _location_id; }
            set { _location_id = value; }
        }

	}
}
