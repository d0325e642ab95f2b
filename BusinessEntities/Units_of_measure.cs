/*
 * Holds one unit of measure as a mutable record of name, comment, integer active value and
 * customer and location keys. Each property returns or replaces its field with no checks.
 */
using System;

namespace BusinessEntities
{
    /// <summary>
    /// Matches IEntity's Id, Name and Active members without implementing the interface.
    /// </summary>
    public class Units_of_measure
    {
        private int id;
        private string name;
        private string comment;
        private int active;
        private Guid customer_id;
        private int location_id;

        public Units_of_measure() { }

        /// <summary>
        /// Omits the id, which keeps its default of 0; the overload below takes the id as its first
        /// argument and sets it.
        /// </summary>
        public Units_of_measure(string name, string comment, int active, Guid customer_id, int location_id)
        {
            this.name = name;
            this.comment = comment;
            this.active = active;
            this.customer_id = customer_id;
            this.location_id = location_id;
        }

        public Units_of_measure(int id, string name, string comment, int active, Guid customer_id, int location_id)
        {
            this.id = id;
            this.name = name;
            this.comment = comment;
            this.active = active;
            this.customer_id = customer_id;
            this.location_id = location_id;
        }

        public virtual int Id { get { return id; } set { id = value; } }
        public virtual string Name { get { return name; } set { name = value; } }
        public virtual string Comment { get { return comment; } set { comment = value; } }
        public virtual int Active { get { return active; } set { active = value; } }
        public virtual Guid Customer_id { get { return customer_id; } set { customer_id = value; } }
        public virtual int Location_id { get { return location_id; } set { location_id = value; } }
     
    }
}
