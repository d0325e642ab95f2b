/*
 * Holds one city entry, its name, an integer active value, and customer and location keys, built
 * either without Id or with it and then read through virtual properties.
 */
using System;

namespace BusinessEntities
{
    public class Cities
    {
		private int _id;
		private string _name;
		private int _active;
		private Guid _customer_id;
		private int _location_id;

		// Constructors

		public Cities() {}

        /// <summary>
        /// Leaves Id at zero; each value passes through its virtual setter.
        /// </summary>
        public Cities(string name, int active, Guid customer_id, int location_id)
        {
			this.Name = name;
			this.Active = active;
			this.Customer_id = customer_id;
			this.Location_id = location_id;
		}

        public Cities(int id, string name, int active, Guid customer_id, int location_id)
        {
            this.Id = id;
			this.Name = name;
			this.Active = active;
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

        /// <summary>
        /// Active is an int rather than a bool, and nothing here limits it to two values.
        /// </summary>
        public virtual int Active
		{
			get{ return _active; }
			set { _active = value; }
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
