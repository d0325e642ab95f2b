/*
 * Reads and writes the Templates table by building SQL text, running it through DBHelper and
 * mapping rows onto BusinessEntities.Templates. Before building their statement, Insert and Update
 * replace the entity's Customer_id with DBHelper.GetGuidWorkingDirectory, Escape and quote the
 * text fields, and write the date as yyyy-MM-dd. Insert reads the new id back through
 * last_insert_rowid(). Reads go through MakeTemplates for one row or MakeTemplatesList for many,
 * and both give null when nothing matches. The class has no base class and keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessEntities;
using DAL.Helper;


namespace DAL.DAO
{
    public class TemplatesDAO
    {
        public TemplatesDAO()
        {

        }

        /// <summary>
        /// Inserts one row and returns its new id, read by last_insert_rowid() in the same command.
        /// Id_of_treatment_group and Location_id go in unquoted. Type, Name and Template are quoted
        /// after Escape.
        /// </summary>
        public virtual int Insert(BusinessEntities.Templates template)
        {
            int result = -1;
            try
            {
                // Overwrites the caller's Customer_id, so the passed object and the stored row
                // both carry the working-directory Guid.
                template.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // The seven columns and seven values must stay in matching order. Date keeps only
                // its day, because the yyyy-MM-dd format drops the time of day.
                string _Statement = "Insert into Templates (type, id_of_treatment_group, name, template, date, customer_id, location_id) values(" + "'" + Escape(template.Type) + "'" + "," + template.Id_of_treatment_group + "," + "'" + Escape(template.Name) + "'" + "," + "'" + Escape(template.Template) + "'" + "," + "'" + template.Date.ToString("yyyy-MM-dd") + "'" + ",'" + template.Customer_id + "'" + "," + template.Location_id + "); select last_insert_rowid()";
                // Convert.ToInt32 narrows SQLite's 64-bit rowid, so an id above int.MaxValue would
                // throw OverflowException.
                result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, _Statement));
            }
            catch (Exception _Exception)
            {
                throw _Exception;
            }
            return result;
        }

        /// <summary>
        /// Rewrites every column except ID on the row matching template.Id, and customer_id is
        /// stamped again first. It returns whatever DBHelper.ExecuteNonQuery reports.
        /// </summary>
        public virtual int Update(BusinessEntities.Templates template)
        {
            int result = -1;
            try
            {
                template.Customer_id = DBHelper.GetGuidWorkingDirectory();
                
                string _Statement = "UPDATE Templates SET type=" + "'" + Escape(template.Type) + "'" + ", id_of_treatment_group=" + template.Id_of_treatment_group + ", name=" + "'" + Escape(template.Name) + "'" + ", template=" + "'" + Escape(template.Template) + "'" + ", date=" + "'" + template.Date.ToString("yyyy-MM-dd") + "'" + ", customer_id=" + "'" + template.Customer_id + "'" + ", location_id=" + template.Location_id + "  WHERE ID=" + template.Id;
                result = DBHelper.ExecuteNonQuery(CommandType.Text, _Statement);

            }
            catch (Exception _Exception)
            {
                throw _Exception;
            }
            return result;
        }

        /// <summary>
        /// Removes the row with that ID and returns DBHelper.ExecuteNonQuery's value. The int id is
        /// appended unquoted.
        /// </summary>
        public virtual int Delete(int id)
        {
            int result = -1;
            try
            {
                string _Statement = "Delete From Templates WHERE ID=" + id;
                result = DBHelper.ExecuteNonQuery(CommandType.Text, _Statement);
            }
            catch (Exception _Exception)
            {
                throw _Exception;
            }
            return result;
        }

        /// <summary>
        /// Returns the mapped row for that ID, or null when no row has it.
        /// </summary>
        public virtual BusinessEntities.Templates Select(int id)
        {
            BusinessEntities.Templates lBusinessEntityObject = null;
            try
            {
                string _Statement = "Select * from Templates" + " WHERE ID=" + id;                 
                lBusinessEntityObject = MakeTemplates(_Statement);
            }
            catch (Exception _Exception)
            {
                throw _Exception;
            }
            return lBusinessEntityObject;
        }

        /// <summary>
        /// Returns all rows and columns as a raw DataTable with no mapping. This method is not
        /// virtual.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dt=null;
            try
            {
                string _Statement = "Select * from Templates";
                dt = DBHelper.GetDataTable(CommandType.Text, _Statement);
            }
            catch (Exception _Exception)
            {
                throw _Exception;
            }
            return dt;
        }

        /// <summary>
        /// Maps every row. The result is null, not an empty list, when the table is empty.
        /// </summary>
        public virtual List<BusinessEntities.Templates> SelectAll()
        {
            List<BusinessEntities.Templates> lBusinessEntityObjects = null;
            try
            {
                string _Statement = "Select * from Templates";
                lBusinessEntityObjects = MakeTemplatesList(_Statement);
            }
            catch (Exception _Exception)
            {
                throw _Exception;
            }
            return lBusinessEntityObjects;
        }

        /// <summary>
        /// Maps only the first row of the result and gives null when there is none. The defaults
        /// passed to GetValue are int 0, string.Empty, DateTime.MinValue and Guid.Empty.
        /// </summary>
        protected virtual BusinessEntities.Templates MakeTemplates(string Statement)
        {
            BusinessEntities.Templates lBusinessEntityObject = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                lBusinessEntityObject = new BusinessEntities.Templates();
                lBusinessEntityObject.Id = DBHelper.GetValue(dataTable.Rows[0], "id", (int)0);
                lBusinessEntityObject.Type = DBHelper.GetValue(dataTable.Rows[0], "type", (string)string.Empty);
                lBusinessEntityObject.Id_of_treatment_group = DBHelper.GetValue(dataTable.Rows[0], "id_of_treatment_group", (int)0);
                lBusinessEntityObject.Name = DBHelper.GetValue(dataTable.Rows[0], "name", (string)string.Empty);
                lBusinessEntityObject.Template = DBHelper.GetValue(dataTable.Rows[0], "template", (string)string.Empty);
                lBusinessEntityObject.Date = DBHelper.GetValue(dataTable.Rows[0], "date", (DateTime)DateTime.MinValue);
                lBusinessEntityObject.Customer_id = DBHelper.GetValue(dataTable.Rows[0], "customer_id", Guid.Empty);
                lBusinessEntityObject.Location_id = DBHelper.GetValue(dataTable.Rows[0], "location_id", (int)0);
            }
            return lBusinessEntityObject;

        }

        /// <summary>
        /// Uses the same mapping as MakeTemplates for every row, in the order the query returned
        /// them. The list exists only when at least one row came back, so callers must handle null.
        /// </summary>
        protected virtual List<BusinessEntities.Templates> MakeTemplatesList(string Statement)
        {
            #region

            List<BusinessEntities.Templates> lBusinessEntityObjects = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                lBusinessEntityObjects = new List<BusinessEntities.Templates>();
                BusinessEntities.Templates lEntityObject;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    lEntityObject = new BusinessEntities.Templates();
                    lEntityObject.Id = DBHelper.GetValue(dataRow, "id", (int)0);
                    lEntityObject.Type = DBHelper.GetValue(dataRow, "type", (string)string.Empty);
                    lEntityObject.Id_of_treatment_group = DBHelper.GetValue(dataRow, "id_of_treatment_group", (int)0);
                    lEntityObject.Name = DBHelper.GetValue(dataRow, "name", (string)string.Empty);
                    lEntityObject.Template = DBHelper.GetValue(dataRow, "template", (string)string.Empty);
                    lEntityObject.Date = DBHelper.GetValue(dataRow, "date", (DateTime)DateTime.MinValue);
                    lEntityObject.Customer_id = DBHelper.GetValue(dataRow, "customer_id", Guid.Empty);
                    lEntityObject.Location_id = DBHelper.GetValue(dataRow, "location_id", (int)0);
                    lBusinessEntityObjects.Add(lEntityObject);
                }
            }
            return lBusinessEntityObjects;
            #endregion
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal: it's becomes it''s.
        /// Null stays null and concatenates as nothing.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


    }
}
