/*
 * Reads and writes the Treatment_groups table by building SQL text, running it through DBHelper
 * and mapping rows onto BusinessEntities.Treatment_groups. Two filtered reads select active groups
 * sorted by name, and only one of them also drops groups flagged hide_from_reception. Insert and
 * Update replace Customer_id with DBHelper.GetGuidWorkingDirectory and Escape the text fields, and
 * Insert returns the new id from last_insert_rowid(). All reads go through MakeTreatment_groups or
 * MakeTreatment_groupsList, which give null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessEntities;
using DAL.Helper;


namespace DAL.DAO
{
    public class Treatment_groupsDAO : DAL.DAOPartial.EntityDAO
    {
        public Treatment_groupsDAO()
        {

        }

         /// <summary>
         /// Keeps only rows with ACTIVE=1 and HIDE_FROM_RECEPTION=0, ordered by NAME. A group that
         /// is active but hidden is left out, which is the only difference from
         /// SelectAllForManagingTreatment.
         /// </summary>
         public virtual List<BusinessEntities.Treatment_groups> SelectAllForReception()
         {
             List<BusinessEntities.Treatment_groups> lBusinessEntityObjects = null;
             try
             {
                 // The explicit column list names exactly the seven columns
                 // MakeTreatment_groupsList reads. A column added to the mapper must also be
                 // listed here and in SelectAllForManagingTreatment, or it will be absent from
                 // these results.
                 string _Statement = "SELECT ID, NAME, COMMENT, ACTIVE, HIDE_FROM_RECEPTION, CUSTOMER_ID, LOCATION_ID FROM TREATMENT_GROUPS WHERE ACTIVE=1 AND HIDE_FROM_RECEPTION=0 ORDER BY NAME";
                 lBusinessEntityObjects = MakeTreatment_groupsList(_Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return lBusinessEntityObjects;
         }

         /// <summary>
         /// Uses the same columns and NAME ordering but filters on ACTIVE=1 alone, so groups hidden
         /// from reception are included.
         /// </summary>
         public virtual List<BusinessEntities.Treatment_groups> SelectAllForManagingTreatment()
         {
             List<BusinessEntities.Treatment_groups> lBusinessEntityObjects = null;
             try
             {
                 string _Statement = "SELECT ID, NAME, COMMENT, ACTIVE, HIDE_FROM_RECEPTION, CUSTOMER_ID, LOCATION_ID FROM TREATMENT_GROUPS WHERE ACTIVE=1  ORDER BY NAME";
                 lBusinessEntityObjects = MakeTreatment_groupsList(_Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return lBusinessEntityObjects;
         }


         /// <summary>
         /// Inserts one group and returns its new id, read by last_insert_rowid() in the same
         /// command. Convert.ToInt32 narrows that 64-bit value.
         /// </summary>
         public virtual int Insert(BusinessEntities.Treatment_groups treatment_group)
         {
             int result = -1;
             try
             {
                 // Replaces any Customer_id the caller set with the working-directory Guid before
                 // it is written.
                 treatment_group.Customer_id = DBHelper.GetGuidWorkingDirectory();

                 // Active and Hide_from_reception are appended unquoted. The reception query
                 // matches exactly 1 and 0, so a group appears there only when these are stored as
                 // 1 and 0.
                 string _Statement = "Insert into Treatment_groups (name, comment, Active, hide_from_reception, customer_id, location_id) values(" + "'" + Escape(treatment_group.Name) + "'" + "," + "'" + Escape(treatment_group.Comment) + "'" + "," + treatment_group.Active + "," + treatment_group.Hide_from_reception + ",'" + treatment_group.Customer_id + "'" + "," + treatment_group.Location_id + "); select last_insert_rowid()";
                 result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, _Statement));
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return result;
         }

         /// <summary>
         /// Rewrites every column except ID on the row matching treatment_group.Id, customer_id
         /// included, and returns DBHelper.ExecuteNonQuery's value.
         /// </summary>
         public virtual int Update(BusinessEntities.Treatment_groups treatment_group)
         {
             int result = -1;
             try
             {
                 // Same stamping as Insert: the caller's object and the updated row both take the
                 // working-directory Guid.
                 treatment_group.Customer_id = DBHelper.GetGuidWorkingDirectory();

                 string _Statement = "UPDATE Treatment_groups SET name=" + "'" + Escape(treatment_group.Name) + "'" + ", comment=" + "'" + Escape(treatment_group.Comment) + "'" + ", Active=" + treatment_group.Active + ", Hide_from_reception=" + treatment_group.Hide_from_reception + ", customer_id=" + "'" + treatment_group.Customer_id + "'" + ", location_id=" + treatment_group.Location_id + "  WHERE ID=" + treatment_group.Id;
                 result = DBHelper.ExecuteNonQuery(CommandType.Text, _Statement);

             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return result;
         }

         /// <summary>
         /// Removes the group with that ID. The return value is what DBHelper.ExecuteNonQuery
         /// reports.
         /// </summary>
         public virtual int Delete(int id)
         {
             int result = -1;
             try
             {
                 string _Statement = "Delete From Treatment_groups WHERE ID=" + id;
                 result = DBHelper.ExecuteNonQuery(CommandType.Text, _Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return result;
         }

         /// <summary>
         /// Returns the mapped group for that ID, or null when no row has it.
         /// </summary>
         public virtual BusinessEntities.Treatment_groups Select(int id)
         {
             BusinessEntities.Treatment_groups lBusinessEntityObject = null;
             try
             {
                 string _Statement = "Select * from Treatment_groups" + " WHERE ID=" + id;                 
                 lBusinessEntityObject = MakeTreatment_groups(_Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return lBusinessEntityObject;
         }

        /// <summary>
        /// Returns all rows and columns unmapped as a DataTable. This method is not virtual.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
         {
             DataTable dt=null;
             try
             {
                 string _Statement = "Select * from Treatment_groups";
                 dt = DBHelper.GetDataTable(CommandType.Text, _Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return dt;
         }

         /// <summary>
         /// Returns every group with no filter or ordering, or null when the table is empty.
         /// </summary>
         public virtual List<BusinessEntities.Treatment_groups> SelectAll()
         {
             List<BusinessEntities.Treatment_groups> lBusinessEntityObjects = null;
             try
             {
                 string _Statement = "Select * from Treatment_groups";
                 lBusinessEntityObjects = MakeTreatment_groupsList(_Statement);
             }
             catch (Exception _Exception)
             {
                 throw _Exception;
             }
             return lBusinessEntityObjects;
         }

         /// <summary>
         /// Maps only the first result row and gives null when there is none. Defaults are int 0,
         /// string.Empty and Guid.Empty.
         /// </summary>
         protected virtual BusinessEntities.Treatment_groups MakeTreatment_groups(string Statement)
         {
             BusinessEntities.Treatment_groups lBusinessEntityObject = null;
             DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
             if (dataTable.Rows.Count > 0)
             {
                 lBusinessEntityObject = new BusinessEntities.Treatment_groups();
                 lBusinessEntityObject.Id = DBHelper.GetValue(dataTable.Rows[0], "id", (int)0);
                 lBusinessEntityObject.Name = DBHelper.GetValue(dataTable.Rows[0], "name", (string)string.Empty);
                 lBusinessEntityObject.Comment = DBHelper.GetValue(dataTable.Rows[0], "Comment", (string)string.Empty);
                 lBusinessEntityObject.Active = DBHelper.GetValue(dataTable.Rows[0], "Active", (int)0);
                 lBusinessEntityObject.Hide_from_reception = DBHelper.GetValue(dataTable.Rows[0], "Hide_from_reception", (int)0);
                 lBusinessEntityObject.Customer_id = DBHelper.GetValue(dataTable.Rows[0], "customer_id", Guid.Empty);
                 lBusinessEntityObject.Location_id = DBHelper.GetValue(dataTable.Rows[0], "location_id", (int)0);
             }
             return lBusinessEntityObject;

         }

         /// <summary>
         /// Maps every returned row in query order. The list is created only when rows exist, so an
         /// empty result is null. The reception and managing queries depend on this mapper reading
         /// only their seven selected columns.
         /// </summary>
         protected virtual List<BusinessEntities.Treatment_groups> MakeTreatment_groupsList(string Statement)
         {
             #region

                List<BusinessEntities.Treatment_groups> lBusinessEntityObjects = null;
             DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
             if (dataTable.Rows.Count > 0)
             {
                 lBusinessEntityObjects = new List<BusinessEntities.Treatment_groups>();
                 BusinessEntities.Treatment_groups lEntityObject;
                 foreach (DataRow dataRow in dataTable.Rows)
                 {
                     lEntityObject = new BusinessEntities.Treatment_groups();
                     lEntityObject.Id = DBHelper.GetValue(dataRow, "id", (int)0);
                     lEntityObject.Name = DBHelper.GetValue(dataRow, "name", (string)string.Empty);
                     lEntityObject.Comment = DBHelper.GetValue(dataRow, "Comment", (string)string.Empty);
                     lEntityObject.Active = DBHelper.GetValue(dataRow, "Active", (int)0);
                     lEntityObject.Hide_from_reception = DBHelper.GetValue(dataRow, "Hide_from_reception", (int)0);
                     lEntityObject.Customer_id = DBHelper.GetValue(dataRow, "customer_id", Guid.Empty);
                     lEntityObject.Location_id = DBHelper.GetValue(dataRow, "location_id", (int)0);
                     lBusinessEntityObjects.Add(lEntityObject);
                 }
             }
             return lBusinessEntityObjects;
             #endregion
         }

         /// <summary>
         /// Doubles single quotes for use inside a quoted SQL literal: it's becomes it''s. Null
         /// passes through and concatenates as nothing.
         /// </summary>
         private static string Escape(string value)
         {
             return value == null ? null : value.Replace("'", "''");
         }


    }
}
