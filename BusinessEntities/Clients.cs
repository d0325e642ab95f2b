/*
 * Holds one client record: identity and name strings, birth date, address, phones and email, work
 * details, health card and insurance data with expiry dates, gender, status ints, height and
 * weight, a supervisor id, free-text medical notes, and customer and location keys. Two positional
 * constructors fill every value, one leaving Id at zero and one setting it, and all values are
 * afterwards read or replaced through virtual properties over private fields. The class validates
 * nothing, so empty, null or contradictory values, such as an expiry date before the client-since
 * date, are stored as given.
 */
using System;

namespace BusinessEntities
{
    public class Clients
    {
		private int _id;
		/// <summary>
		/// Identity and Identity_number are two distinct strings; the class does not tie one to the
		/// other.
		/// </summary>
		private string _identity;
		private string _first_name;
		private string _last_name;
		private string _identity_number;
		/// <summary>
		/// The four date fields are non-nullable DateTime, so an unset date reads as
		/// DateTime.MinValue and there is no null state for an unknown date.
		/// </summary>
		private DateTime _DOB;
		private string _address1;
		private string _address2;
		private string _city;
		private string _country;
		private string _prov_state;
		private string _zip_code;
		private string _phone1;
		private string _phone2;
		private string _email;
		private string _ocupation;
		private string _company;
		private string _health_care_card_no;
		private DateTime _health_care_card_expiry_date;
		private string _insurance_company;
		private string _insurance_id;
		private DateTime _insurance_expiry_date;
		private DateTime _client_since;
		/// <summary>
		/// Gender is a free string, not an enum, so any text is accepted.
		/// </summary>
		private string _gender;
		private int _active;
		/// <summary>
		/// Height and weight are decimals with no unit recorded beside them, unlike the string
		/// value-and-units pairs kept in Measurements.
		/// </summary>
		private decimal _height;
		private decimal _weight;
		private int _id_of_supervisor;
		private int _deceased;
		private string _notes;
		private string _medical_problems;
		private string _alergies;
		private string _medications;
		private Guid _customer_id;
		private int _location_id;

		// Constructors

		public Clients() {}

        /// <summary>
        /// Argument order must match the parameter list exactly. Many neighbours share a type, such
        /// as first_name and last_name, address1 and address2, phone1 and phone2, or
        /// insurance_expiry_date and client_since, so a swap compiles and silently stores values in
        /// the wrong fields.
        /// </summary>
        public Clients(string identity, string first_name, string last_name, string identity_number, DateTime dOB, string address1, string address2, string city, string country, string prov_state, string zip_code, string phone1, string phone2, string email, string ocupation, string company, string health_care_card_no, DateTime health_care_card_expiry_date, string insurance_company, string insurance_id, DateTime insurance_expiry_date, DateTime client_since, string gender, int active, decimal height, decimal weight, int id_of_supervisor, int deceased, string notes, string medical_problems, string alergies, string medications, Guid customer_id, int location_id)
        {
			this.Identity = identity;
			this.First_name = first_name;
			this.Last_name = last_name;
			this.Identity_number = identity_number;
			this.DOB = dOB;
			this.Address1 = address1;
			this.Address2 = address2;
			this.City = city;
			this.Country = country;
			this.Prov_state = prov_state;
			this.Zip_code = zip_code;
			this.Phone1 = phone1;
			this.Phone2 = phone2;
			this.Email = email;
			this.Ocupation = ocupation;
			this.Company = company;
			this.Health_care_card_no = health_care_card_no;
			this.Health_care_card_expiry_date = health_care_card_expiry_date;
			this.Insurance_company = insurance_company;
			this.Insurance_id = insurance_id;
			this.Insurance_expiry_date = insurance_expiry_date;
			this.Client_since = client_since;
			this.Gender = gender;
			this.Active = active;
			this.Height = height;
			this.Weight = weight;
			this.Id_of_supervisor = id_of_supervisor;
			this.Deceased = deceased;
			this.Notes = notes;
			this.Medical_problems = medical_problems;
			this.Alergies = alergies;
			this.Medications = medications;
			this.Customer_id = customer_id;
			this.Location_id = location_id;
		}

        /// <summary>
        /// Identical to the constructor above apart from the leading id, which makes this the form
        /// for a record that already holds its key.
        /// </summary>
        public Clients(int id, string identity, string first_name, string last_name, string identity_number, DateTime dOB, string address1, string address2, string city, string country, string prov_state, string zip_code, string phone1, string phone2, string email, string ocupation, string company, string health_care_card_no, DateTime health_care_card_expiry_date, string insurance_company, string insurance_id, DateTime insurance_expiry_date, DateTime client_since, string gender, int active, decimal height, decimal weight, int id_of_supervisor, int deceased, string notes, string medical_problems, string alergies, string medications, Guid customer_id, int location_id)
        {
            this.Id = id;
			this.Identity = identity;
			this.First_name = first_name;
			this.Last_name = last_name;
			this.Identity_number = identity_number;
			this.DOB = dOB;
			this.Address1 = address1;
			this.Address2 = address2;
			this.City = city;
			this.Country = country;
			this.Prov_state = prov_state;
			this.Zip_code = zip_code;
			this.Phone1 = phone1;
			this.Phone2 = phone2;
			this.Email = email;
			this.Ocupation = ocupation;
			this.Company = company;
			this.Health_care_card_no = health_care_card_no;
			this.Health_care_card_expiry_date = health_care_card_expiry_date;
			this.Insurance_company = insurance_company;
			this.Insurance_id = insurance_id;
			this.Insurance_expiry_date = insurance_expiry_date;
			this.Client_since = client_since;
			this.Gender = gender;
			this.Active = active;
			this.Height = height;
			this.Weight = weight;
			this.Id_of_supervisor = id_of_supervisor;
			this.Deceased = deceased;
			this.Notes = notes;
			this.Medical_problems = medical_problems;
			this.Alergies = alergies;
			this.Medications = medications;
			this.Customer_id = customer_id;
			this.Location_id = location_id;
		}

		// Properties

        public virtual int Id
		{
			// Id is the only value the shorter constructor does not set.
			get{ return _id; }
			set { _id = value; }
		}

        public virtual string Identity
		{
			get{ return _identity; }
			set { _identity = value; }
		}

        public virtual string First_name
		{
			get{ return _first_name; }
			set { _first_name = value; }
		}

        public virtual string Last_name
		{
			get{ return _last_name; }
			set { _last_name = value; }
		}

        public virtual string Identity_number
		{
			get{ return _identity_number; }
			set { _identity_number = value; }
		}

        public virtual DateTime DOB
		{
			get{ return _DOB; }
			set { _DOB = value; }
		}

        public virtual string Address1
		{
			get{ return _address1; }
			set { _address1 = value; }
		}

        public virtual string Address2
		{
			get{ return _address2; }
			set { _address2 = value; }
		}

        public virtual string City
		{
			get{ return _city; }
			set { _city = value; }
		}

        public virtual string Country
		{
			get{ return _country; }
			set { _country = value; }
		}

        public virtual string Prov_state
		{
			get{ return _prov_state; }
			set { _prov_state = value; }
		}

        public virtual string Zip_code
		{
			get{ return _zip_code; }
			set { _zip_code = value; }
		}

        public virtual string Phone1
		{
			get{ return _phone1; }
			set { _phone1 = value; }
		}

        public virtual string Phone2
		{
			get{ return _phone2; }
			set { _phone2 = value; }
		}

        public virtual string Email
		{
			get{ return _email; }
			set { _email = value; }
		}

        public virtual string Ocupation
		{
			get{ return _ocupation; }
			set { _ocupation = value; }
		}

        public virtual string Company
		{
			get{ return _company; }
			set { _company = value; }
		}

        public virtual string Health_care_card_no
		{
			get{ return _health_care_card_no; }
			set { _health_care_card_no = value; }
		}

        /// <summary>
        /// Stored as given; nothing compares it with the current date, so an expired card is kept
        /// without notice.
        /// </summary>
        public virtual DateTime Health_care_card_expiry_date
		{
			get{ return _health_care_card_expiry_date; }
			set { _health_care_card_expiry_date = value; }
		}

        public virtual string Insurance_company
		{
			get{ return _insurance_company; }
			set { _insurance_company = value; }
		}

        public virtual string Insurance_id
		{
			get{ return _insurance_id; }
			set { _insurance_id = value; }
		}

        /// <summary>
        /// The insurance company, id and expiry date are stored independently, so a record can hold
        /// an expiry date with no company.
        /// </summary>
        public virtual DateTime Insurance_expiry_date
		{
			get{ return _insurance_expiry_date; }
			set { _insurance_expiry_date = value; }
		}

        public virtual DateTime Client_since
		{
			get{ return _client_since; }
			set { _client_since = value; }
		}

        public virtual string Gender
		{
			get{ return _gender; }
			set { _gender = value; }
		}

        /// <summary>
        /// Active and Deceased are separate ints; the class does not stop a record from carrying
        /// any combination of them.
        /// </summary>
        public virtual int Active
		{
			get{ return _active; }
			set { _active = value; }
		}

        public virtual decimal Height
		{
			get{ return _height; }
			set { _height = value; }
		}

        public virtual decimal Weight
		{
			get{ return _weight; }
			set { _weight = value; }
		}

        /// <summary>
        /// Stored as a plain int; nothing here looks it up or checks that it exists.
        /// </summary>
        public virtual int Id_of_supervisor
		{
			get{ return _id_of_supervisor; }
			set { _id_of_supervisor = value; }
		}

        public virtual int Deceased
		{
			get{ return _deceased; }
			set { _deceased = value; }
		}

        /// <summary>
        /// Notes, medical problems, allergies and medications are free-text strings of any length,
        /// including null.
        /// </summary>
        public virtual string Notes
		{
			get{ return _notes; }
			set { _notes = value; }
		}

        public virtual string Medical_problems
		{
			get{ return _medical_problems; }
			set { _medical_problems = value; }
		}

        public virtual string Alergies
		{
			get{ return _alergies; }
			set { _alergies = value; }
		}

        public virtual string Medications
		{
			get{ return _medications; }
			set { _medications = value; }
		}

        /// <summary>
        /// Like the other entities here, each client carries a Guid customer key and an int
        /// location key, set only through the constructors or these setters.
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
