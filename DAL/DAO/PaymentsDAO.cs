/*
 * Reads and writes rows of the Payments table, each a Credit amount with a Date, a Comment and a
 * payment type, linked to TreatmentsOfAppointments through Id_of_treatment_of_appointment. One
 * query adds the TypesOfPayments name to each payment of a treatment, and another lists an
 * appointment's payments as a raw DataTable. Each insert and update overwrites Customer_id with
 * the working directory's GUID, formats Credit with the invariant culture and binds Date as
 * formatted text. Insert and Update also write Location_id; the WithInvariantCulture versions
 * leave it out. Lists come back null instead of empty.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using DAL.Helper;
using BusinessEntities;
using DAL.DAOPartial;
using System.Globalization;

namespace DAL.DAO
{
    /// <summary>
    /// Data-access class for Payments. Every method except GetPaymentsByTypeOfPayment and
    /// SelectAllElementsIntoDataTable is virtual.
    /// </summary>
    public class PaymentsDAO : EntityDAO
    {
        public PaymentsDAO()
        {
        }

        /// <summary>
        /// Select all payments of a treatment of an appointment, with the name of their type of payment
        /// </summary>
        /// <returns>Payments corresponding to the request</returns>
        public virtual List<Payments> SelectAll(int idOfTreatmentOfAppointment)
        {
            List<Payments> result = null;
            try
            {
                // The inner join drops any payment whose Id_of_type_of_payment has no
                // TypesOfPayments row. Only Payments.* and the type's Name are selected, so the Id
                // read back is the payment's, and the name is aliased Type_of_payment for the
                // mapper. Rows are sorted by Date descending.
                string myStatement = "SELECT Payments.*, TypesOfPayments.Name AS Type_of_payment "
                + "FROM Payments INNER JOIN TypesOfPayments ON (Payments.Id_of_type_of_payment = TypesOfPayments.Id) WHERE "
                + "Id_of_treatment_of_appointment = " + idOfTreatmentOfAppointment + " ORDER BY Date DESC";

                // Null when the treatment has no payments with a matching type.
                result = MakePaymentsListWithPaymentType(myStatement);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Lists the raw Payments rows of an appointment, optionally narrowed to one treatment of
        /// it, without mapping them to entities.
        /// </summary>
        public virtual DataTable SelectPaymentsOfAppointmentBy(int idOfAppointment, int idOfTreatmentOfAppointment)
        {
            DataTable result = null;

            try
            {
                // An idOfTreatmentOfAppointment of 0 drops the treatment filter. For example, (5,
                // 0) gives WHERE Id_of_appointment = 5 ORDER BY Date DESC, while (5, 12) adds AND
                // Id_of_treatment_of_appointment = 12 before the ORDER BY. The join links each
                // payment to its TreatmentsOfAppointments row, and only Payments columns are
                // returned.
                string myStatement = "SELECT Payments.* FROM Payments INNER JOIN TreatmentsOfAppointments ON "
                    + "(Payments.Id_of_treatment_of_appointment = TreatmentsOfAppointments.Id) WHERE "
                    + "Id_of_appointment = " + idOfAppointment + (idOfTreatmentOfAppointment != 0 ? " AND Id_of_treatment_of_appointment = " + idOfTreatmentOfAppointment : string.Empty)
                    + " ORDER BY Date DESC";

                result = DBHelper.GetDataTable(CommandType.Text, myStatement, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Maps the joined rows of SelectAll(int), including the Type_of_payment alias. Customer_id
        /// and Location_id are not read here, so those properties keep whatever a new Payments has.
        /// </summary>
        protected virtual List<Payments> MakePaymentsListWithPaymentType(string Statement)
        {
            //output
            List<Payments> result = null;

            // to get the data
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                result = new List<Payments>();
                Payments payment;
                foreach (DataRow dr in dt.Rows)
                {
                    payment = new Payments();
                    payment.Id = DBHelper.GetValue(dr, "Id", 0);
                    payment.Id_of_treatment_of_appointment = DBHelper.GetValue(dr, "Id_of_treatment_of_appointment", 0);
                    payment.Credit = DBHelper.GetValue(dr, "Credit", 0m);
                    payment.Date = DBHelper.GetValue(dr, "Date", DateTime.MinValue);
                    payment.Comment = DBHelper.GetValue(dr, "Comment", string.Empty);
                    payment.Id_of_type_of_payment = DBHelper.GetValue(dr, "Id_of_type_of_payment", 0);
                    payment.Type_of_payment = DBHelper.GetValue(dr, "Type_of_payment", string.Empty);

                    result.Add(payment);
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts a payment without writing Location_id; otherwise it builds the same statement as
        /// Insert.
        /// </summary>
        public virtual int InsertWithInvariantCulture(Payments payment)
        {
            int result = -1;
            try
            {
                // include the customer_id
                payment.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Credit is concatenated into the SQL, so it needs the invariant '.' decimal
                // separator: 12.5 stays 12.5, whereas a culture writing 12,5 would split it into
                // an extra value in the VALUES list.
                CultureInfo culture = CultureInfo.InvariantCulture;

                // The two ids and Credit are written as literals, and Date, Comment and
                // Customer_id as parameters. The trailing SELECT last_insert_rowid() returns the
                // id SQLite gave the new row.
                string myStatement = "INSERT INTO [Payments] ([Id_of_treatment_of_appointment],[Credit],[Date],[Comment],[Id_of_type_of_payment], [Customer_id]) "
                + "VALUES (" + payment.Id_of_treatment_of_appointment + "," + payment.Credit.ToString(culture) + ",@Date"
                + ",@Comment," + payment.Id_of_type_of_payment + ",@Customer_id); SELECT last_insert_rowid();"; // this works only with INTEGERs

                // Date is bound as a string formatted with Constants.DB_INVARIANT_DATEHOUR_FORMAT,
                // and a null Comment is stored as an empty string.
                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@Date", payment.Date.ToString(Constants.DB_INVARIANT_DATEHOUR_FORMAT)),
                    new SQLiteParameter("@Comment", payment.Comment ?? string.Empty),
                    new SQLiteParameter("@Customer_id", payment.Customer_id.ToString()) };

                // The id from last_insert_rowid() is converted to int and returned as the new Id.
                result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, myStatement, parameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Overwrites every column except Location_id for the row whose Id equals payment.Id.
        /// Update is the variant that also writes Location_id.
        /// </summary>
        public virtual int UpdateWithInvariantCulture(Payments payment)
        {
            int result = -1;
            try
            {
                // include the customer_id
                payment.Customer_id = DBHelper.GetGuidWorkingDirectory();

                CultureInfo culture = CultureInfo.InvariantCulture;

                // Credit again uses invariant formatting because it is spliced into the SET list.
                // Credit = 7.25 and Id = 40 give [Credit] = 7.25 ... WHERE Id = 40.
                string myStatement = "UPDATE [Payments] SET [Id_of_treatment_of_appointment] = " + payment.Id_of_treatment_of_appointment + ",[Credit] = " + payment.Credit.ToString(culture)
                    + ",[Date] = @Date,[Comment] = @Comment, [Id_of_type_of_payment] = " + payment.Id_of_type_of_payment
                    + ", [Customer_id] = @Customer_id"
                    + " WHERE Id = " + payment.Id;

                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@Date", payment.Date.ToString(Constants.DB_INVARIANT_DATEHOUR_FORMAT)),
                    new SQLiteParameter("@Comment", payment.Comment ?? string.Empty),
                    new SQLiteParameter("@Customer_id", payment.Customer_id.ToString()) };

                // Returns whatever DBHelper.ExecuteNonQuery reports for the UPDATE.
                result = DBHelper.ExecuteNonQuery(CommandType.Text, myStatement, parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #region OLD METHODS (no invariant culture)

        /// <summary>
        /// Select all payments which belong to a specific typeOfPayment
        /// </summary>
        /// <param name="typeOfPaymentID">Id of the typeOfPayment</param>
        /// <returns>The Payment's list corresponding to the typeOfPaymentID</returns>
        public List<Payments> GetPaymentsByTypeOfPayment(int typeOfPaymentID)
        {
            List<Payments> result = null;
            // No try/catch wraps this query, so a failure reaches the caller directly, just as the
            // other methods' rethrow lets it.
            string myStatement = "SELECT * From [Payments] WHERE Id_of_type_of_payment = " + typeOfPaymentID;

            // Null when no payment has this type.
            result = MakePaymentsList(myStatement);

            return result;
        }

        /// <summary>
        /// Insert a new entity in the database
        /// </summary>
        /// <param name="payment">Payments</param>
        /// <returns>Value greater than 0 if entity is inserted in database. Otherwise -1.</returns>
        public virtual int Insert(Payments payment)
        {
            int result = -1;
            try
            {
                // include the customer_id
                payment.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Same as InsertWithInvariantCulture plus Location_id, appended as digits before
                // the closing parenthesis.
                string myStatement = "INSERT INTO [Payments] ([Id_of_treatment_of_appointment],[Credit],[Date],[Comment],[Id_of_type_of_payment], [Customer_id], [Location_id]) "
                + "VALUES (" + payment.Id_of_treatment_of_appointment + "," + payment.Credit.ToString(CultureInfo.InvariantCulture) + ",@Date"
                + ",@Comment," + payment.Id_of_type_of_payment + ",@Customer_id," + payment.Location_id + "); SELECT last_insert_rowid();"; // this works only with INTEGERs

                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@Date", payment.Date.ToString(Constants.DB_INVARIANT_DATEHOUR_FORMAT)),
                    new SQLiteParameter("@Comment", payment.Comment ?? string.Empty),
                    new SQLiteParameter("@Customer_id", payment.Customer_id.ToString()) };

                // Returns the new row's id from last_insert_rowid().
                result = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, myStatement, parameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Update a entity in the database
        /// </summary>
        /// <param name="payment">Payment</param>
        /// <returns>Value greater than 0 if the entity has been modified. Otherwise -1</returns>
        public virtual int Update(Payments payment)
        {
            int result = -1;
            try
            {
                // include the customer_id
                payment.Customer_id = DBHelper.GetGuidWorkingDirectory();

                // Also sets Location_id. A row Id that does not exist leaves the table unchanged.
                string myStatement = "UPDATE [Payments] SET [Id_of_treatment_of_appointment] = " + payment.Id_of_treatment_of_appointment + ",[Credit] = " + payment.Credit.ToString(CultureInfo.InvariantCulture)
                    + ",[Date] = @Date,[Comment] = @Comment, [Id_of_type_of_payment] = " + payment.Id_of_type_of_payment
                    + ", [Customer_id] = @Customer_id, [Location_id] = " + payment.Location_id
                    + " WHERE Id = " + payment.Id;

                SQLiteParameter[] parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@Date", payment.Date.ToString(Constants.DB_INVARIANT_DATEHOUR_FORMAT)),
                    new SQLiteParameter("@Comment", payment.Comment ?? string.Empty),
                    new SQLiteParameter("@Customer_id", payment.Customer_id.ToString()) };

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
                // The id is concatenated as digits, so no parameters are passed.
                string myStatement = "DELETE FROM [Payments] WHERE Id = " + id;

                result = DBHelper.ExecuteNonQuery(CommandType.Text, myStatement, null);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Select an entity in the database
        /// </summary>
        /// <param name="id">Id of entity</param>
        /// <returns>Payment corresponding to the id</returns>
        public virtual Payments Select(int id)
        {
            Payments result = null;
            try
            {
                string myStatement = "SELECT * From [Payments] WHERE Id = " + id;

                // Null when no row has this Id.
                result = MakePayments(myStatement);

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
                string myStatement = "SELECT * From [Payments]";

                // Raw DataTable of every Payments column.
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
        public virtual List<Payments> SelectAll()
        {
            List<Payments> result = null;
            try
            {
                string myStatement = "SELECT * From [Payments]";

                // Uses MakePaymentsList, which reads no type name, so Type_of_payment is not set
                // on these entities. The result is null when the table is empty.
                result = MakePaymentsList(myStatement);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Maps only the first row of the result, with typed defaults: 0 for ids, 0m for Credit,
        /// DateTime.MinValue for Date, Guid.Empty for Customer_id and an empty string for Comment.
        /// </summary>
        protected virtual Payments MakePayments(string Statement)
        {
            //output
            Payments result = null;

            // to get the data
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                result = new Payments();
                result.Id = DBHelper.GetValue(dt.Rows[0], "Id", 0);
                result.Id_of_treatment_of_appointment = DBHelper.GetValue(dt.Rows[0], "Id_of_treatment_of_appointment", 0);
                result.Credit = DBHelper.GetValue(dt.Rows[0], "Credit", 0m);
                result.Date = DBHelper.GetValue(dt.Rows[0], "Date", DateTime.MinValue);
                result.Comment = DBHelper.GetValue(dt.Rows[0], "Comment", string.Empty);
                result.Id_of_type_of_payment = DBHelper.GetValue(dt.Rows[0], "Id_of_type_of_payment", 0);
                result.Customer_id = DBHelper.GetValue(dt.Rows[0], "Customer_id", System.Guid.Empty);
                result.Location_id = DBHelper.GetValue(dt.Rows[0], "Location_id", 0);
            }

            return result;
        }

        /// <summary>
        /// Applies the same mapping as MakePayments to every row, in result order. The list is
        /// created only when at least one row exists.
        /// </summary>
        protected virtual List<Payments> MakePaymentsList(string Statement)
        {
            //output
            List<Payments> result = null;

            // to get the data
            DataTable dt = DBHelper.GetDataTable(CommandType.Text, Statement, null);

            if (dt.Rows.Count > 0)
            {
                result = new List<Payments>();
                Payments payment;
                foreach (DataRow dr in dt.Rows)
                {
                    payment = new Payments();

                    payment.Id = DBHelper.GetValue(dr, "Id", 0);
                    payment.Id_of_treatment_of_appointment = DBHelper.GetValue(dr, "Id_of_treatment_of_appointment", 0);
                    payment.Credit = DBHelper.GetValue(dr, "Credit", 0m);
                    payment.Date = DBHelper.GetValue(dr, "Date", DateTime.MinValue);
                    payment.Comment = DBHelper.GetValue(dr, "Comment", string.Empty);
                    payment.Id_of_type_of_payment = DBHelper.GetValue(dr, "Id_of_type_of_payment", 0);
                    payment.Customer_id = DBHelper.GetValue(dr, "Customer_id", System.Guid.Empty);
                    payment.Location_id = DBHelper.GetValue(dr, "Location_id", 0);

                    result.Add(payment);
                }
            }
            return result;
        }
    }
}
