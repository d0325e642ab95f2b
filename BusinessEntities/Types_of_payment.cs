/*
 * Holds one payment type as a mutable record: a name, a comment, an integer active value, customer
 * and location keys and an order number. The properties read and write the fields directly.
 */
using System;

namespace BusinessEntities
{
    /// <summary>
    /// Has Id, Name and Active like IEntity but does not declare that interface.
    /// </summary>
    public class Types_of_payment
    {
        private int id;
        private string name;
        private string comment;
        private int active;
        private Guid customer_id;
        private int location_id;
        /// <summary>
        /// order is an int stored as given; this class does not sort by it or check for duplicate
        /// values.
        /// </summary>
        private int order;

        public Types_of_payment() { }

        /// <summary>
        /// Leaves id at 0; the other fields take the given values, and the next overload differs
        /// only by also setting id.
        /// </summary>
        public Types_of_payment(string name, string comment, int active, Guid customer_id, int location_id, int order)
        {
            this.name = name;
            this.comment = comment;
            this.active = active;
            this.customer_id = customer_id;
            this.location_id = location_id;
            this.order = order;
        }

        public Types_of_payment(int id, string name, string comment, int active, Guid customer_id, int location_id, int order)
        {
            this.id = id;
            this.name = name;
            this.comment = comment;
            this.active = active;
            this.customer_id = customer_id;
            this.location_id = location_id;
            this.order = order;
        }

        public virtual int Id { get { return id; } set { id = value; } }
        public virtual string Name { get { return name; } set { name = value; } }
        public virtual string Comment { get { return comment; } set { comment = value; } }
        public virtual int Active { get { return active; } set { active = value; } }
        public virtual Guid Customer_id { get { return customer_id; } set { customer_id = value; } }
        public virtual int Location_id { get { return location_id; } set { location_id = value; } }
        public virtual int Order { get { return order; } set { order = value; } }
    }
}
