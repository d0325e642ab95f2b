/*
 * Holds one user group as a mutable record of name, comment, integer active value and customer and
 * location keys. Its properties pass the fields through unchanged.
 */
using System;

namespace BusinessEntities
{
    /// <summary>
    /// Shares IEntity's member names and types but does not declare that it implements the
    /// interface.
    /// </summary>
    public class User_groups
    {
        private int id;
        private string name;
        private string comment;
        private int active;
        private Guid customer_id;
        private int location_id;

        public User_groups() { }

        /// <summary>
        /// Without an id argument the id stays 0; otherwise both constructors assign the same five
        /// fields.
        /// </summary>
        public User_groups(string name,string comment, int active,  Guid customer_id, int location_id )
        {
            this.name = name;
            this.comment = comment;
            this.active = active;
            this.customer_id = customer_id;
            this.location_id = location_id;

        }

        public User_groups(int id, string name, string comment, int active, Guid customer_id, int location_id)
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
