/*
 * Holds one customer's profile: a name and comment, an integer active value, a location name,
 * three address lines with country and state, three phones plus a fax, email and website, and
 * customer and location keys. Two constructors fill every value, one without Id and one with it,
 * and virtual properties expose each one. No field is checked or formatted.
 */
using System;

namespace BusinessEntities
{
    public class Customer_data
    {
		private int _id;
		private string _name;
		private string _comment;
		private int _active;
		/// <summary>
		/// Location_name is a string and Location_id an int; nothing here keeps the name in step
		/// with the id.
		/// </summary>
		private string _location_name;
		private string _address_line1;
		private string _address_line2;
		private string _address_line3;
		private string _country;
		private string _state;
		/// <summary>
		/// Phone numbers are plain strings, so formatting and any empty or null value are passed
		/// through unchanged.
		/// </summary>
		private string _phone1;
		private string _phone2;
		private string _phone3;
		private string _phone_fax;
		private string _email;
		private string _website;
		private Guid _customer_id;
		private int _location_id;

		// Constructors

		public Customer_data() {}

        /// <summary>
        /// Every parameter from location_name through website is a string, so a reordered call
        /// still compiles and stores text in the wrong fields. Id stays at zero here.
        /// </summary>
        public Customer_data(string name, string comment, int active, string location_name, string address_line1, string address_line2, string address_line3, string country, string state, string phone1, string phone2, string phone3, string phone_fax, string email, string website, Guid customer_id, int location_id)
        {
			this.Name = name;
			this.Comment = comment;
			this.Active = active;
			this.Location_name = location_name;
			this.Address_line1 = address_line1;
			this.Address_line2 = address_line2;
			this.Address_line3 = address_line3;
			this.Country = country;
			this.State = state;
			this.Phone1 = phone1;
			this.Phone2 = phone2;
			this.Phone3 = phone3;
			this.Phone_fax = phone_fax;
			this.Email = email;
			this.Website = website;
			this.Customer_id = customer_id;
			this.Location_id = location_id;
		}

        /// <summary>
        /// Same as above, with the key supplied first.
        /// </summary>
        public Customer_data(int id, string name, string comment, int active, string location_name, string address_line1, string address_line2, string address_line3, string country, string state, string phone1, string phone2, string phone3, string phone_fax, string email, string website, Guid customer_id, int location_id)
        {
            this.Id = id;
			this.Name = name;
			this.Comment = comment;
			this.Active = active;
			this.Location_name = location_name;
			this.Address_line1 = address_line1;
			this.Address_line2 = address_line2;
			this.Address_line3 = address_line3;
			this.Country = country;
			this.State = state;
			this.Phone1 = phone1;
			this.Phone2 = phone2;
			this.Phone3 = phone3;
			this.Phone_fax = phone_fax;
			this.Email = email;
			this.Website = website;
			this.Customer_id = customer_id;
			this.Location_id = location_id;
		}

		// Properties

        public virtual int Id
		{
			get{ return _id; }
			set { _id = value; }
		}

        public virtual string Name
		{
			get{ return _name; }
			set { _name = value; }
		}

        public virtual string Comment
		{
			get{ return _comment; }
			set { _comment = value; }
		}

        /// <summary>
        /// An int, not a bool; any value is stored.
        /// </summary>
        public virtual int Active
		{
			get{ return _active; }
			set { _active = value; }
		}

        public virtual string Location_name
		{
			get{ return _location_name; }
			set { _location_name = value; }
		}

        /// <summary>
        /// The three address lines are independent; a caller may fill line3 while leaving line1
        /// empty, and the class accepts it.
        /// </summary>
        public virtual string Address_line1
		{
			get{ return _address_line1; }
			set { _address_line1 = value; }
		}

        public virtual string Address_line2
		{
			get{ return _address_line2; }
			set { _address_line2 = value; }
		}

        public virtual string Address_line3
		{
			get{ return _address_line3; }
			set { _address_line3 = value; }
		}

        public virtual string Country
		{
			get{ return _country; }
			set { _country = value; }
		}

        public virtual string State
		{
			get{ return _state; }
			set { _state = value; }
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

        public virtual string Phone3
		{
			get{ return _phone3; }
			set { _phone3 = value; }
		}

        public virtual string Phone_fax
		{
			get{ return _phone_fax; }
			set { _phone_fax = value; }
		}

        public virtual string Email
		{
			get{ return _email; }
			set { _email = value; }
		}

        /// <summary>
        /// Stored as text; nothing checks that it is well formed.
        /// </summary>
        public virtual string Website
		{
			get{ return _website; }
			set { _website = value; }
		}

        /// <summary>
        /// Customer_id is a Guid and Location_id an int, both stored without lookup.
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
