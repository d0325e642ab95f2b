/*
 * Describes one attached file: a type string with an integer id from that type, the file name, a
 * path, a date, and customer and location keys. Values arrive through one of two constructors or
 * the virtual setters and are stored without checks.
 */
using System;

namespace BusinessEntities
{
    public class Attached_files
    {
		private int _id;
		/// <summary>
		/// Type and Id_from_type are kept as two separate values; nothing here checks that the id
		/// belongs to the named type.
		/// </summary>
		private string _type;
		private int _id_from_type;
		private string _file_name;
		private string _path;
		private DateTime _date;
		private Guid _customer_id;
		private int _location_id;

		// Constructors

		public Attached_files() {}

        /// <summary>
        /// Leaves Id at zero. File_name and Path are adjacent string arguments, so passing them
        /// swapped compiles without error.
        /// </summary>
        public Attached_files(string type, int id_from_type, string file_name, string path, DateTime date, Guid customer_id, int location_id)
        {
			this.Type = type;
			this.Id_from_type = id_from_type;
			this.File_name = file_name;
			this.Path = path;
			this.Date = date;
			this.Customer_id = customer_id;
			this.Location_id = location_id;
		}

        public Attached_files(int id, string type, int id_from_type, string file_name, string path, DateTime date, Guid customer_id, int location_id)
        {
            this.Id = id;
			this.Type = type;
			this.Id_from_type = id_from_type;
			this.File_name = file_name;
			this.Path = path;
			this.Date = date;
			this.Customer_id = customer_id;
			this.Location_id = location_id;
		}

		// Properties

        public virtual int Id
		{
			get{ return _id; }
			set { _id = value; }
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

        public virtual string File_name
		{
			get{ return _file_name; }
			set { _file_name = value; }
		}

        public virtual string Path
		{
			get{ return _path; }
			set { _path = value; }
		}

        /// <summary>
        /// Date is a non-nullable DateTime; after the parameterless constructor it reads
        /// DateTime.MinValue until set.
        /// </summary>
        public virtual DateTime Date
		{
			get{ return _date; }
			set { _date = value; }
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
