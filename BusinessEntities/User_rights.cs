/*
 * Links a user id to a user group id as one mutable record, together with a comment and customer
 * and location keys. The properties expose each field directly.
 */
using System;

namespace BusinessEntities
{
    /// <summary>
    /// Holds only the two integer ids, not Users or User_groups objects, so reaching the user or
    /// the group takes a lookup by those ids.
    /// </summary>
    public class User_rights
    {
        private int id;
        private int id_of_user;
        private int id_of_user_group;
        private string comment;
        private Guid customer_id;
        private int location_id;

        public User_rights() { }

        /// <summary>
        /// Keeps id at 0 and sets the rest. Nothing here prevents two records with the same user
        /// and group pair.
        /// </summary>
        public User_rights(int id_of_user, int id_of_user_group, string comment, Guid customer_id, int location_id)
        {
            this.id_of_user = id_of_user;
            this.id_of_user_group = id_of_user_group;
            this.comment = comment;
            this.customer_id = customer_id;
            this.location_id = location_id;
        }

        public User_rights(int id,int id_of_user, int id_of_user_group, string comment, Guid customer_id, int location_id)
        {
            this.id = id;
            this.id_of_user = id_of_user;
            this.id_of_user_group = id_of_user_group;
            this.comment = comment;
            this.customer_id = customer_id;
            this.location_id = location_id;
        }

        public virtual int Id { get { return id; } set { id = value; } }
        public virtual int Id_of_user { get { return id_of_user; } set { id_of_user = value; } }
        public virtual int Id_of_user_group { get { return id_of_user_group; } set { id_of_user_group = value; } }
        public virtual string Comment { get { return comment; } set { comment = value; } }
        public virtual Guid Customer_id { get { return customer_id; } set { customer_id = value; } }
        public virtual int Location_id { get { return location_id; } set { location_id = value; } }
    }
}
