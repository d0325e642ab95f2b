/*
 * Holds one appointment as a set of mutable values: a client reference, price and debt amounts,
 * three integer status values, a grid row colour, a comment, and customer and location keys. The
 * two constructors fill every value, one without Id and one with it, and each value is then read
 * or replaced through a virtual property over its private field. Nothing here checks or relates
 * the values, so a rule such as debt not exceeding price has to be kept by whoever sets them.
 */
using System;

namespace BusinessEntities
{
    public class Appointments
    {
        private int _id;
        private int _id_of_client;
        /// <summary>
        /// Both amounts are decimal, so values like 0.10 are held exactly in base ten. The class
        /// never compares the two or keeps one within the other.
        /// </summary>
        private decimal _price_sum;
        private decimal _debt_sum;
        /// <summary>
        /// These three ints take any value passed in; no range or ordering between them is enforced
        /// here.
        /// </summary>
        private int _started;
        private int _finished;
        private int _accomplished;
        private string _grid_row_color;
        private string _comment;
        private Guid _customer_id;
        private int _location_id;
        
        // Constructors

		public Appointments() {}

		/// <summary>
		/// Leaves Id at its default of zero. Values go through the virtual setters, so a subclass
		/// override of a property already runs during construction.
		/// </summary>
		public Appointments(int id_of_client, decimal price_sum, decimal debt_sum, int started, int finished, int accomplished, string grid_row_color, string comment, Guid customer_id, int location_id) 
        {
            this.Id_of_client = id_of_client;
            this.Price_sum = price_sum;
            this.Debt_sum = debt_sum;
            this.Started = started;
            this.Finished = finished;
            this.Accomplished = accomplished;
            this.Grid_row_color = grid_row_color;
            this.Comment = comment;
            this.Customer_id = customer_id;
            this.Location_id = location_id;
        }

        /// <summary>
        /// Arguments are positional and neighbours share types (three ints, two decimals, two
        /// strings), so swapping two of them still compiles and stores a value in the wrong field.
        /// </summary>
        public Appointments(int id, int id_of_client, decimal price_sum, decimal debt_sum, int started, int finished, int accomplished, string grid_row_color, string comment, Guid customer_id, int location_id) 
        {
            this.Id = id;
            this.Id_of_client = id_of_client;
            this.Price_sum = price_sum;
            this.Debt_sum = debt_sum;
            this.Started = started;
            this.Finished = finished;
            this.Accomplished = accomplished;
            this.Grid_row_color = grid_row_color;
            this.Comment = comment;
            this.Customer_id = customer_id;
            this.Location_id = location_id;
        }

		// Properties

        public virtual int Id
        {
            get { return _id; }
            set { _id = value; }
        }

		public virtual int Id_of_client
		{
			get{ return _id_of_client; }
			set { _id_of_client = value; }
		}

        public virtual decimal Price_sum
		{
			get{ return _price_sum; }
			set { _price_sum = value; }
		}

        public virtual decimal Debt_sum
		{
			get{ return _debt_sum; }
			set { _debt_sum = value; }
		}

        public virtual int Started
		{
			get{ return _started; }
			set { _started = value; }
		}

        public virtual int Finished
		{
			get{ return _finished; }
			set { _finished = value; }
		}

        public virtual int Accomplished
		{
			get{ return _accomplished; }
			set { _accomplished = value; }
		}

        public virtual string Grid_row_color
		{
			get{ return _grid_row_color; }
			set { _grid_row_color = value; }
		}

        public virtual string Comment
		{
			get{ return _comment; }
			set { _comment = value; }
		}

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
