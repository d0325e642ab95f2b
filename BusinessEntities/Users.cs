/*
 * Holds one user account as a mutable record: login name, password, first and last name, identity
 * number, integer active value, a supervisor id and customer and location keys. Two constructors
 * set the fields, one of them also taking the record id. The virtual properties read and write the
 * fields directly.
 */
using System;

namespace BusinessEntities
{
    /// <summary>
    /// Has Id and Active but no Name, so it does not match IEntity.
    /// </summary>
    public class Users
    {
        private int id;
        private string user_name;
        /// <summary>
        /// The password string is stored and returned exactly as passed in; this class does no
        /// hashing or comparison on it.
        /// </summary>
        private string password;
        private string first_name;
        private string last_name;
        private string identity_number;
        private int active;
        /// <summary>
        /// supervisor_id is a plain int, not a Users reference; nothing here checks it against
        /// another record.
        /// </summary>
        private int supervisor_id;
        private Guid customer_id;
        private int location_id;

        public Users() { }

        /// <summary>
        /// Leaves id at 0 while setting every other field.
        /// </summary>
        public Users(string user_name, string password, string first_name, string last_name, string identity_number, int active, int supervisor_id, Guid customer_id, int location_id)
        {
            this.user_name = user_name;
            this.password = password;
            this.first_name = first_name;
            this.last_name = last_name;
            this.identity_number = identity_number;
            this.active = active;
            this.supervisor_id = supervisor_id;
            this.customer_id = customer_id;
            this.location_id = location_id;
        }

        /// <summary>
        /// Adds id as the first argument. The five string parameters that follow share one type, so
        /// a swapped pair, such as first_name and last_name, still compiles.
        /// </summary>
        public Users(int id, string user_name, string password, string first_name, string last_name, string identity_number, int active, int supervisor_id, Guid customer_id, int location_id)
        {
            this.id = id;
            this.user_name = user_name;
            this.password = password;
            this.first_name = first_name;
            this.last_name = last_name;
            this.identity_number = identity_number;
            this.active = active;
            this.supervisor_id = supervisor_id;
            this.customer_id = customer_id;
            this.location_id = location_id;
        }

        public virtual int Id { get { return id; } set { id = value; } }
        public virtual string User_name { get { return user_name; } set { user_name = value; } }
        public virtual string Password { get { return password; } set { password = value; } }
        public virtual string First_name { get { return first_name; } set { first_name = value; } }
        public virtual string Last_name { get { return last_name; } set { last_name = value; } }
        public virtual string Identity_number { get { return identity_number; } set { identity_number = value; } }
        public virtual int Active { get { return active; } set { active = value; } }
        public virtual int Supervisor_id { get { return supervisor_id; } set { supervisor_id = value; } }
        public virtual Guid Customer_id { get { return customer_id; } set { customer_id = value; } }
        public virtual int Location_id { get { return location_id; } set { location_id = value; } }
    }
}
