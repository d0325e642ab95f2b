using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using BusinessEntities;
using DAL;
using DAL.DAOPartial;
using DAL.Helper;

namespace DAL.DAO
{
    /// <summary>
    /// Data Access Class for Units_of_measure.
    /// </summary>
    public  class Units_of_measureDAO : EntityDAO
    {
        // class constructor
        public Units_of_measureDAO()
        {
        }

        /// <summary>
        /// Inserts a record into the Units_of_measure table.
        /// </summary>
        /// <returns>Returns Id of the new row inserted.</returns>
        public virtual int Insert(Units_of_measure units_of_measure)
        {
            int ID = -1;
            try
            {
                //Assign Customer GUID
                units_of_measure.Customer_id = DBHelper.GetGuidWorkingDirectory();

                //sql insert statement
                string sSQLInsertQuery = "INSERT INTO units_of_measure (Name, Comment, " +
                        "Active, Customer_id, Location_id) " +
                        " VALUES (@Name,@Comment," + units_of_measure.Active +
                        ",'" + units_of_measure.Customer_id + "'," + units_of_measure.Location_id + ")";

                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@Name", units_of_measure.Name ?? string.Empty),
                    new SQLiteParameter("@Comment", units_of_measure.Comment ?? string.Empty)
                };

                //execute query now
                ID = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, sSQLInsertQuery, parameters));
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return ID;
        }

        /// <summary>
        /// Updates a record into the Units_of_measure table.
        /// </summary>
        /// <returns>Returns no of rows affected.</returns>
        public virtual int Update(Units_of_measure units_of_measure)
        {
            int rowsAffected = -1;
            try
            {
                //Assign Customer GUID
                units_of_measure.Customer_id = DBHelper.GetGuidWorkingDirectory();

                //sql update statement
                String sSQLUpdateQuery = "UPDATE units_of_measure SET Name = @Name" +
                        ", Comment = @Comment, Active = " + units_of_measure.Active + ", Customer_id = '" + units_of_measure.Customer_id +
                        "', Location_id = " + units_of_measure.Location_id +
                        " WHERE ID = " + units_of_measure.Id;

                // The parameter names must match the @Name and @Comment placeholders in the
                // statement above.
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@Name", units_of_measure.Name ?? string.Empty),
                    new SQLiteParameter("@Comment", units_of_measure.Comment ?? string.Empty)
                };

                //execute query now
                rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, sSQLUpdateQuery, parameters);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return rowsAffected;
        }

        /// <summary>
        /// Deletes a record from the Units_of_measure table by a Key.
        /// </summary>
        /// <returns>Returns no of rows deleted.</returns>
        public virtual int Delete(int id)
        {
            int rowsAffected = -1;
            try
            {
                String sSQLDeleteQuery = "DELETE FROM units_of_measure WHERE ID = " + id; // Here Id is key

                rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, sSQLDeleteQuery);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return rowsAffected;
        }

        /// <summary>
        /// Fetches a single record from the Units_of_measure table by a Key.
        /// Could be used for Edit or Detailed view.
        /// </summary>
        /// <returns>Returns a single row using Units_of_measure class.</returns>
        public virtual Units_of_measure Select(int id)
        {
            Units_of_measure units_of_measure = null;
            try
            {
                String sSqlQuery = "SELECT * FROM units_of_measure WHERE ID = " + id;

                units_of_measure = MakeUnits_of_measure(sSqlQuery);

            }
            catch (Exception exc)
            {
                throw exc;
            }
            return units_of_measure;
        }

        /// <summary>
        /// Returns every column of every row, unfiltered and unmapped.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable dataTable = null;
            try
            {
                String sSQLSelectQuery = "SELECT * FROM units_of_measure";
                dataTable = DBHelper.GetDataTable(CommandType.Text, sSQLSelectQuery);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return dataTable;
        }

        /// <summary>
        /// Fetches the records from the Units_of_measure table.
        /// </summary>
        /// <returns>Returns a List<> collection of Units_of_measure class.</returns>
        public virtual List<Units_of_measure> SelectAll()
        {
            List<Units_of_measure> units_of_measures = null;
            try
            {
                units_of_measures = MakeUnits_of_measureList("SELECT * FROM units_of_measure");
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return units_of_measures;
        }

        /// <summary>
        /// This method references a single record from the specified sql query and returns a Units_of_measure
        /// object with its properties populated from database.
        /// </summary>
        protected virtual Units_of_measure MakeUnits_of_measure(String Statement)
        {
            Units_of_measure units_of_measure = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                units_of_measure = new Units_of_measure();
                units_of_measure.Id = DBHelper.GetValue(dataTable.Rows[0], "ID", 0);
                units_of_measure.Name = DBHelper.GetValue(dataTable.Rows[0], "Name", string.Empty);
                units_of_measure.Comment = DBHelper.GetValue(dataTable.Rows[0], "Comment", string.Empty);
                units_of_measure.Active = DBHelper.GetValue(dataTable.Rows[0], "Active", 0);
                units_of_measure.Customer_id = DBHelper.GetValue(dataTable.Rows[0], "Customer_id", Guid.Empty);
                units_of_measure.Location_id = DBHelper.GetValue(dataTable.Rows[0], "Location_id", 0);
            }
            return units_of_measure;
        }
        
        /// <summary>
        /// This method references a series of records from the specified sql query and return a collection of 
        /// Units_of_measure class and populates its properties from database.
        /// </summary>
        protected virtual List<Units_of_measure> MakeUnits_of_measureList(String Statement)
        {
            List<Units_of_measure> units_of_measures = null;
            DataTable dataTable = DBHelper.GetDataTable(CommandType.Text, Statement);
            if (dataTable.Rows.Count > 0)
            {
                units_of_measures = new List<Units_of_measure>();
                foreach (DataRow row in dataTable.Rows)
                {
                    Units_of_measure units_of_measure = new Units_of_measure();
                    units_of_measure.Id = DBHelper.GetValue(row, "ID", 0);
                    units_of_measure.Name = DBHelper.GetValue(row, "Name", string.Empty);
                    units_of_measure.Comment = DBHelper.GetValue(row, "Comment", string.Empty);
                    units_of_measure.Active = DBHelper.GetValue(row, "Active", 0);
                    units_of_measure.Customer_id = DBHelper.GetValue(row, "Customer_id", Guid.Empty);
                    units_of_measure.Location_id = DBHelper.GetValue(row, "Location_id", 0);
                    units_of_measures.Add(units_of_measure);
                }
            }
            return units_of_measures;
        }
    }
}
