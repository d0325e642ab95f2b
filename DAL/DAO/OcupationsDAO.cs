/*
 * Reads and writes rows of the Ocupations table in SQLite through static DBHelper calls, and maps
 * each row to an Ocupations object and back. Inserts and updates first overwrite the entity's
 * Customer_id with the working directory's GUID, so a caller's own Customer_id is never kept. Text
 * columns are bound as SQLite parameters, while integer columns and ids are written into the SQL
 * text. Selects share two mappers, one for a single row and one for every row, and both return
 * null rather than an empty result when nothing matches. The public methods catch and rethrow any
 * exception, so failures reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using DAL.Helper;
using BusinessEntities;
using DAL.DAOPartial;

namespace DAL.DAO
{
    /// <summary>
    /// Data-access class for the Ocupations table. Every method except
    /// SelectAllElementsIntoDataTable is virtual, so a subclass can replace it.
    /// </summary>
    public class OcupationsDAO : EntityDAO
    {
        public OcupationsDAO()
        {
        }

        /// <summary>
        /// Insert a new entity in the database
        /// </summary>
        /// <param name="ocupation">Ocupation</param>
        /// <returns>Value greater than 0 if entity is inserted in database. Otherwise -1.</returns>
        public virtual int Insert(Ocupations ocupation)
        {
            int result = -1;
            try
            {
                // include the customer_id
                ocupation.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Active and Location_id are ints concatenated as digits, so Active = 1 and
                // Location_id = 3 give VALUES (@Name,@Comment,1,@Customer_id,3). The trailing
                // SELECT last_insert_rowid() returns the rowid SQLite assigned to the inserted
                // row.
                string myStatement = "INSERT INTO [Ocupations] ([Name],[Comment],[Active],[Customer_id],[Location_id]) "
                + "VALUES (@Name,@Comment," + ocupation.Active + ",@Customer_id," + ocupation.Location_id + "); SELECT last_insert_rowid();"; // this works only with INTEGERs

                // A null Name or Comment is stored as an empty string, and the Guid is bound as
                // its hyphenated text.
                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@Name", ocupation.Name ?? string.Empty),
                    new SQLiteParameter("@Comment", ocupation.Comment ?? string.Empty),
                    new SQLiteParameter("@Customer_id", ocupation.Customer_id.ToString()) };

                // ExecuteScalar yields the id from the trailing SELECT, and Convert.ToInt32 turns
                // it into the method's return value.
                result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, myStatement, parameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Update an entity in the database
        /// </summary>
        /// <param name="ocupation">Ocupation</param>
        /// <returns>Value greater than 0 if the entity has been modified. Otherwise -1</returns>
         public virtual int Update(Ocupations ocupation)
        {
            int result = -1;
            try
            {
                // include the customer_id
                ocupation.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Overwrites every column of the row whose Id equals ocupation.Id, so an Id with
                // no row changes nothing. For example, Id = 7 ends the statement with WHERE Id =
                // 7.
                string myStatement = "UPDATE [Ocupations] SET [Name] = @Name,[Comment] = @Comment,[Active] = " + ocupation.Active + ",[Customer_id] = @Customer_id,[Location_id] = " + ocupation.Location_id
                + " WHERE Id = " + ocupation.Id;

                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@Name", ocupation.Name ?? string.Empty),
                    new SQLiteParameter("@Comment", ocupation.Comment ?? string.Empty),
                    new SQLiteParameter("@Customer_id", ocupation.Customer_id.ToString()) };

                // The return value is whatever DBHelper.ExecuteNonQuery reports for this
                // statement, and it replaces the initial -1.
                result = DBHelper.ExecuteNonQuery(CommandType.Text, myStatement, parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Delete one entity in the database
        /// </summary>
        /// <param name="id">Id of entity</param>
        /// <returns>Value greater than 0 if the entity has been deleted. Otherwise -1</returns>
        public virtual int Delete(int id)
        {
            int result = -1;
            try
            {
                // The id is written into the SQL as digits, so no parameter array is needed and
                // null is passed.
                string myStatement = "DELETE FROM [Ocupations] WHERE Id = " + id;

                result = DBHelper.ExecuteNonQuery(CommandType.Text, myStatement, null);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Select an entity in the database
        /// </summary>
        /// <param name="id">Id of entity</param>
        /// <returns>Ocupation corresponding to the id</returns>
        public virtual Ocupations Select(int id)
        {
            Ocupations result = null;
            try
            {
                string myStatement = "SELECT * From [Ocupations] WHERE Id = " + id;

                // MakeOcupations returns null when no row has this Id, and otherwise reads only
                // the first row.
                result = MakeOcupations(myStatement);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Select all entities in the database
        /// </summary>
        /// <returns> All entities in the database </returns>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable result = null;
            try
            {
                string myStatement = "SELECT * From [Ocupations]";

                // Returns the raw table with every Ocupations column, for callers that use rows
                // directly instead of entities.
                result = DBHelper.GetDataTable(CommandType.Text, myStatement, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Select all entities in the database
        /// </summary>
        /// <returns> All entities in the database</returns>
        public virtual List<Ocupations> SelectAll()
        {
            List<Ocupations> result = null;
            try
            {
                string myStatement = "SELECT * From [Ocupations]";

                // Yields null, not an empty list, when the table has no rows.
                result = MakeOcupationsList(myStatement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Runs the given SELECT and maps its first row; any further rows are ignored. Each
        /// DBHelper.GetValue call gets a default of the property's type: Guid.Empty for
        /// Customer_id, 0 for the ints and an empty string for the texts.
        /// </summary>
        protected virtual Ocupations MakeOcupations(string Statement)
        {
            //output
            Ocupations result = null;

            // to get the data
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                result = new Ocupations();
                result.Id = DBHelper.GetValue(dt.Rows[0], "Id", 0);
                result.Name = DBHelper.GetValue(dt.Rows[0], "Name", string.Empty);
                result.Comment = DBHelper.GetValue(dt.Rows[0], "Comment", string.Empty);
                result.Active = DBHelper.GetValue(dt.Rows[0], "Active", 0);
                result.Customer_id = DBHelper.GetValue(dt.Rows[0], "Customer_id", System.Guid.Empty);
                result.Location_id = DBHelper.GetValue(dt.Rows[0], "Location_id", 0);
            }

            return result;
        }

        /// <summary>
        /// Applies the same column mapping as MakeOcupations to every row, in result order. The
        /// list is created only when at least one row exists.
        /// </summary>
        protected virtual List<Ocupations> MakeOcupationsList(string Statement)
        {
            //output
             List<Ocupations> result = null;

            // to get the data
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                result = new List<Ocupations>();
                Ocupations ocupation;
                foreach (DataRow dr in dt.Rows)
                {
                    ocupation = new Ocupations();

                    ocupation.Id = DBHelper.GetValue(dr, "Id", 0);
                    ocupation.Name = DBHelper.GetValue(dr, "Name", string.Empty);
                    ocupation.Comment = DBHelper.GetValue(dr, "Comment", string.Empty);
                    ocupation.Active = DBHelper.GetValue(dr, "Active", 0);
                    ocupation.Customer_id = DBHelper.GetValue(dr, "Customer_id", System.Guid.Empty);
                    ocupation.Location_id = DBHelper.GetValue(dr, "Location_id", 0);

                    result.Add(ocupation);
                }
            }
            return result;
        }
    }
}
