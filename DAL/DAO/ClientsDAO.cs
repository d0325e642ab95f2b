/*
 * Maps client records between the SQLite Clients table and Clients objects. There are three insert
 * paths. Two open their own connection, start a serializable transaction, stamp a fresh GUID on
 * the client, insert without location_id, and commit or roll back based on the scalar the insert
 * returns. The first of those also runs a second query against Locations before deciding. The
 * plain insert, update, delete and select methods go through DBHelper overloads that take no
 * connection. CreateParameters builds the bound values for every insert and update, and
 * MakeClients and MakeClientsList share one column-to-property mapping for reads.
 */
using System;
using System.Collections.Generic;

using System.Data;

using DAL.DAOPartial;
using DAL.Helper;

using System.Data.SQLite;
using BusinessEntities;

namespace DAL.DAO 
{
	/// <summary>
	/// Data access object for the Clients table, derived from EntityDAO. Every method except the
	/// constructor, SelectAllElementsIntoDataTable and the private static CreateParameters is
	/// virtual, so a subclass can replace any query or mapping step.
	/// </summary>
	public class ClientsDAO : EntityDAO
	{
		public ClientsDAO() 
		{
		}
		
		/// <summary>
		/// 
		/// Inserts a Clients record and checks the dependency with other tables
        /// using its own connection and a serializable transaction
		/// 
		/// </summary>
        /// <param name="client"> Specifies the client to be inserted </param>
		public virtual int InsertWithAutoIncrementIdentityInTransaction(Clients client) 
		{
            // The -1 start value never reaches the return. Any path that gets there has
            // overwritten it with the helper's result, and every failure rethrows.
            int rowsAffected = -1;
            // This connection belongs to this call alone and is disposed when the using block
            // ends. Both statements below run on it, not on whatever connection DBHelper's
            // connectionless overloads use.
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionHelper.GetConnectionString()))
            {
                connection.Open();

                // Both statements share this one transaction, so the second query runs inside the
                // same transaction as the uncommitted insert. Nothing is visible outside it until
                // Commit.
                SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable);
                try
                {
                    //Sets unique GUID before insert
                    client.Customer_id = Guid.NewGuid();

                    // The column list has no location_id, which is why CreateParameters is called
                    // with includeLocation false here. Customer_id is set just above, so
                    // @customer_id carries the new GUID. The Clients object keeps that GUID even
                    // if the transaction is later rolled back or an exception is thrown.
                    string statement = "INSERT INTO Clients (" +
                                    "identity" +
                                    ",first_name" +
                                    ",last_name" +
                                    ",identity_number" +
                                    ",dob" +
                                    ",address1" +
                                    ",address2" +
                                    ",city" +
                                    ",country" +
                                    ",prov_state" +
                                    ",zip_code" +
                                    ",phone1" +
                                    ",phone2" +
                                    ",email" +
                                    ",ocupation" +
                                    ",company" +
                                    ",health_care_card_no" +
                                    ",health_care_card_expiry_date" +
                                    ",insurance_company" +
                                    ",insurance_id" +
                                    ",insurance_expiry_date" +
                                    ",client_since" +
                                    ",gender" +
                                    ",notes" +
                                    ",active" +
                                    ",height" +
                                    ",weight" +
                                    ",customer_id" +
                                    ",id_of_supervisor" +
                                    ",deceased" +
                                    ",medical_problems" +
                                    ",alergies" +
                                    ",medications" +
                                    ") " +
									"VALUES (" +
                                    "@identity" +
                                    ",@first_name" +
                                    ",@last_name" +
                                    ",@identity_number" +
                                    ",@dob" +
                                    ",@address1" +
                                    ",@address2" +
                                    ",@city" +
                                    ",@country" +
                                    ",@prov_state" +
                                    ",@zip_code" +
                                    ",@phone1" +
                                    ",@phone2" +
                                    ",@email" +
                                    ",@ocupation" +
                                    ",@company" +
                                    ",@health_care_card_no" +
                                    ",@health_care_card_expiry_date" +
                                    ",@insurance_company" +
                                    ",@insurance_id" +
                                    ",@insurance_expiry_date" +
                                    ",@client_since" +
                                    ",@gender" +
                                    ",@notes" +
                                    ",@active" +
                                    ",@height" +
                                    ",@weight" +
                                    ",@customer_id" +
                                    ",@id_of_supervisor" +
                                    ",@deceased" +
                                    ",@medical_problems" +
                                    ",@alergies" +
                                    ",@medications" +
                                    ")";

                    // This helper overload takes the connection and transaction explicitly so the
                    // insert joins this transaction. Its scalar result is converted to int, stored
                    // in rowsAffected, returned to the caller, concatenated into the next query,
                    // and tested by the commit condition.
                    rowsAffected = Convert.ToInt32(DBHelper.ExecuteScalarWithLastInsertedRowIdReturned(connection, transaction, CommandType.Text, statement, CreateParameters(client, false)));
                    
                    // If no errors inserting the client, verify dependency
                    statement = "SELECT RowNum='IFNULL((SELECT RowNum FROM Clients WHERE ROWID = " + rowsAffected + "), 0)', " +
                                "Exist='COUNT(ROWID)' " +
                                "FROM    Locations " +
                                "WHERE   ROWID = " + rowsAffected;
                    
                    // The check statement is plain text with rowsAffected concatenated twice.
                    // Because that value is an int, only digits and a minus sign can enter the
                    // SQL. For example, a result of 7 yields "WHERE ROWID = 7" in both the
                    // subquery and the outer clause. The scalar this query returns becomes
                    // existenceRow. No parameters are bound, so null is passed.
                    int existenceRow = Convert.ToInt32(DBHelper.ExecuteScalar(connection, transaction, CommandType.Text, statement, null));

                    // If the client was inserted and the check succeeded
                    if (rowsAffected > 0 && existenceRow >= 0)
                    {
                        // Commit needs both conditions. For example, rowsAffected 7 with
                        // existenceRow 0 commits, while rowsAffected 0 rolls back whatever
                        // existenceRow is.
                        transaction.Commit();
                    }
                    //Otherwise, rollback all transaction
                    else
                    {
                        // A rollback here throws nothing. The method still returns rowsAffected,
                        // for example 0, so callers must test the return value for greater than
                        // zero to know whether the row was kept.
                        transaction.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // The transaction is rolled back and the connection closed before the
                    // exception is rethrown. The using block then disposes the closed connection
                    // as the exception leaves it.
                    transaction.Rollback();
                    connection.Close();

                    // Throw the captured exception
                    throw ex;
                }
            }

            // After a commit this is the insert helper's result. After a non-exceptional rollback
            // it is the same value that failed the condition.
            return rowsAffected;
		}

        /// <summary>
        /// 
        /// Inserts a Clients record
        /// using its own connection and a serializable transaction
        /// 
        /// </summary>
        /// <param name="client"> Specifies the client to be inserted </param>
        public virtual int InsertInTransaction(Clients client)
        {
            // Same start-value rule as the method above: any return path has replaced -1 with the
            // converted helper result.
            int rowsAffected = -1;
            // Runs on its own connection and serializable transaction like
            // InsertWithAutoIncrementIdentityInTransaction, but without the second query against
            // Locations.
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionHelper.GetConnectionString()))
            {
                connection.Open();

                SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable);
                try
                {
                    //Sets unique GUID before insert
                    client.Customer_id = Guid.NewGuid();

                    // Same column list as the other transactional insert, so location_id is left
                    // out and includeLocation is false below.
                    string statement = "INSERT INTO Clients (" +
                                    "identity" +
                                    ",first_name" +
                                    ",last_name" +
                                    ",identity_number" +
                                    ",dob" +
                                    ",address1" +
                                    ",address2" +
                                    ",city" +
                                    ",country" +
                                    ",prov_state" +
                                    ",zip_code" +
                                    ",phone1" +
                                    ",phone2" +
                                    ",email" +
                                    ",ocupation" +
                                    ",company" +
                                    ",health_care_card_no" +
                                    ",health_care_card_expiry_date" +
                                    ",insurance_company" +
                                    ",insurance_id" +
                                    ",insurance_expiry_date" +
                                    ",client_since" +
                                    ",gender" +
                                    ",notes" +
                                    ",active" +
                                    ",height" +
                                    ",weight" +
                                    ",customer_id" +
                                    ",id_of_supervisor" +
                                    ",deceased" +
                                    ",medical_problems" +
                                    ",alergies" +
                                    ",medications" +
                                    ") " +
                                    "VALUES (" +
                                    "@identity" +
                                    ",@first_name" +
                                    ",@last_name" +
                                    ",@identity_number" +
                                    ",@dob" +
                                    ",@address1" +
                                    ",@address2" +
                                    ",@city" +
                                    ",@country" +
                                    ",@prov_state" +
                                    ",@zip_code" +
                                    ",@phone1" +
                                    ",@phone2" +
                                    ",@email" +
                                    ",@ocupation" +
                                    ",@company" +
                                    ",@health_care_card_no" +
                                    ",@health_care_card_expiry_date" +
                                    ",@insurance_company" +
                                    ",@insurance_id" +
                                    ",@insurance_expiry_date" +
                                    ",@client_since" +
                                    ",@gender" +
                                    ",@notes" +
                                    ",@active" +
                                    ",@height" +
                                    ",@weight" +
                                    ",@customer_id" +
                                    ",@id_of_supervisor" +
                                    ",@deceased" +
                                    ",@medical_problems" +
                                    ",@alergies" +
                                    ",@medications" +
                                    ")";

                    // The insert runs inside this call's transaction through the overload that
                    // takes connection and transaction. Its converted scalar is both the commit
                    // test and the return value.
                    rowsAffected = Convert.ToInt32(DBHelper.ExecuteScalarWithLastInsertedRowIdReturned(connection, transaction, CommandType.Text, statement, CreateParameters(client, false)));

                    // Only a result above zero commits. Zero or a negative value rolls back and is
                    // still returned unchanged, with no exception.
                    if (rowsAffected > 0)
                    {
                        transaction.Commit();
                    }
                    else 
                    {
                        transaction.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // Undoes the insert before the exception propagates. The client object keeps
                    // the GUID assigned above.
                    transaction.Rollback();
                    connection.Close();

                    // Throw the captured exception
                    throw ex;
                }
            }

            // Either the committed result or the value that caused the rollback.
            return rowsAffected;
        }
		
		/// <summary>
		/// 
		/// Inserts a Clients record
		/// 
		/// </summary>
		public virtual int Insert(Clients client) 
		{
			// Overwritten by the helper's result or bypassed by the rethrow, so -1 is never
			// returned.
			int rowsAffected = -1;
			try 
			{
                //Sets unique GUID before insert
                client.Customer_id = Guid.NewGuid();

				// Unlike the transactional inserts, this list includes location_id, so
				// CreateParameters is called with true. The column order differs from the order in
				// which CreateParameters adds values. That is harmless because every value is
				// bound by its @name, not by position.
				string statement = "INSERT INTO Clients (" +
									"identity" +
									",first_name" +
									",last_name" +
									",identity_number" +
									",dob" +
									",address1" +
									",address2" +
									",city" +
									",country" +
									",prov_state" +
									",zip_code" +
									",phone1" +
									",phone2" +
									",email" +
									",ocupation" +
									",company" +
									",health_care_card_no" +
									",health_care_card_expiry_date" +
									",insurance_company" +
									",insurance_id" +
									",insurance_expiry_date" +
									",client_since" +
									",gender" +
									",active" +
									",height" +
									",weight" +
									",id_of_supervisor" +
									",deceased" +
									",notes" +
									",medical_problems" +
									",alergies" +
									",medications" +
									",customer_id" +
									",location_id" +
									") " +
								  	"VALUES (" +
									"@identity" +
									",@first_name" +
									",@last_name" +
									",@identity_number" +
									",@dob" +
									",@address1" +
									",@address2" +
									",@city" +
									",@country" +
									",@prov_state" +
									",@zip_code" +
									",@phone1" +
									",@phone2" +
									",@email" +
									",@ocupation" +
									",@company" +
									",@health_care_card_no" +
									",@health_care_card_expiry_date" +
									",@insurance_company" +
									",@insurance_id" +
									",@insurance_expiry_date" +
									",@client_since" +
									",@gender" +
									",@active" +
									",@height" +
									",@weight" +
									",@id_of_supervisor" +
                                    ",@deceased" +
									",@notes" +
									",@medical_problems" +
									",@alergies" +
									",@medications" +
                                    ",@customer_id" +
                                    ",@location_id" +
									")";

				// Runs through DBHelper's connectionless ExecuteScalar with no explicit
				// transaction. Whatever scalar that call produces for an INSERT statement is
				// converted to int and returned as rowsAffected.
				rowsAffected = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, statement, CreateParameters(client, true)));
            }
			catch (Exception ex) 
			{
				// Rethrows whatever the GUID assignment, statement building or DBHelper call
				// raised.
				throw ex;
			}

			// Return the rows affected
			return rowsAffected;
		}
		
		/// <summary>
		/// 
		/// Updates a Clients record
		/// 
		/// </summary>
		public virtual int Update(Clients client) 
		{
			// Either replaced by ExecuteNonQuery's count or bypassed by the rethrow.
			int rowsAffected = -1;
			try 
			{
				// customer_id is written back as the client holds it, so the GUID given at the
				// insert is kept.
				string statement = "UPDATE Clients SET " +
									"identity = @identity" +
									",first_name = @first_name" +
									",last_name = @last_name" +
									",identity_number = @identity_number" +
									",dob = @dob" +
									",address1 = @address1" +
									",address2 = @address2" +
									",city = @city" +
									",country = @country" +
									",prov_state = @prov_state" +
									",zip_code = @zip_code" +
									",phone1 = @phone1" +
									",phone2 = @phone2" +
									",ocupation = @ocupation" +
									",email = @email" +
									",company = @company" +
									",health_care_card_no = @health_care_card_no" +
									",health_care_card_expiry_date = @health_care_card_expiry_date" +
									",insurance_company = @insurance_company" +
									",insurance_id = @insurance_id" +
									",insurance_expiry_date = @insurance_expiry_date" +
									",client_since = @client_since" +
									",gender = @gender" +
									",active = @active" +
									",height = @height" +
									",weight = @weight" +
									",id_of_supervisor = @id_of_supervisor" +
									",deceased = @deceased" +
									",notes = @notes" +
									",medical_problems = @medical_problems" +
									",alergies = @alergies" +
									",medications = @medications" +
									",customer_id = @customer_id" +
                                    ",location_id = @location_id" +
                                    " WHERE id = " + client.Id;

				// The WHERE clause above concatenates client.Id, an int, so only digits and a
				// minus sign reach the SQL. Every other value, including location_id
				// (includeLocation true), is bound by name. The returned count is 0 when no row
				// has that id, for example when Id is still 0 on a client that was never loaded.
				rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, statement, CreateParameters(client, true));
            }
			catch (Exception ex) 
			{
				throw ex;
			}

			// Return the rows affected
			return rowsAffected;
		}
		
		/// <summary>
		/// 
		/// Deletes a Clients record
		/// 
		/// </summary>
		public virtual int Delete(int id) 
		{
			int rowsAffected = -1;
			try 
			{
				// id is an int, so the concatenated text is digits only. ExecuteNonQuery's count
				// is returned, 0 when no row matches.
				string statement = "DELETE FROM Clients WHERE id = " + id;

				// Executes a non query statement
				rowsAffected = DBHelper.ExecuteNonQuery(CommandType.Text, statement, null);
			}
			catch (Exception ex) 
			{
				throw ex;
			}

			// Return the rows affected
			return rowsAffected;
		}
		
		/// <summary>
		/// 
		/// Gets a single Clients record
		/// 
		/// </summary>
		public virtual Clients Select(int id) 
		{
			// Stays null when no row matches, because MakeClients returns null for an empty
			// result.
			Clients client = null;
			try 
			{
				// The int id is concatenated into the text. MakeClients reads only the first row
				// of whatever comes back.
				string statement = "SELECT * FROM Clients WHERE id = " + id;

				// Obtain the Clients
				client = MakeClients(statement);
			}
			catch (Exception ex) 
			{
				throw ex;
			}

			// Return the Clients
			return client;
		}
		
		/// <summary>
		/// 
		/// Selects all the available Clients returning a DataTable
		/// 
		/// </summary>
		public DataTable SelectAllElementsIntoDataTable() 
		{
			// Unlike SelectAll, this hands back DBHelper's DataTable as is, with raw column values
			// and none of the defaults that MakeClientsList applies.
			DataTable clientsTable = null;
			try 
			{	
				// No WHERE and no ORDER BY, so row order is whatever SQLite returns.
				string statement = "SELECT * FROM Clients";

				// Obtain the DataTable
				clientsTable = DBHelper.GetDataTable(CommandType.Text, statement, null);
            }
			catch (Exception ex) 
			{
				throw ex;
			}

			// Return the list of Clients
			return clientsTable;
		}
		
		/// <summary>
		/// 
		/// Selects all the available Clients returning a list
		/// 
		/// </summary>
		public virtual List<Clients> SelectAll() 
		{
			// Stays null both on an empty table and when MakeClientsList returns null. Callers
			// must check for null rather than an empty list.
			List<Clients> clientsList = null;
			try 
			{	
				// Same unfiltered, unordered query as SelectAllElementsIntoDataTable, but each row
				// is mapped into a Clients object.
				string statement = "SELECT * FROM Clients";

				// Obtain the list
				clientsList = MakeClientsList(statement);
			}
			catch (Exception ex) 
			{
				throw ex;
			}

			// Return the list of Clients
			return clientsList;
		}
		
		/// <summary>
		/// Runs the given statement and maps only row 0 of the result into a new Clients. Any
		/// further rows are ignored, and an empty result gives null.
		/// </summary>
		protected virtual Clients MakeClients(string Statement)
		{
			// Returned as null when the statement yields no rows.
			Clients client = null;

			// Generates a data table
			DataTable Table = DBHelper.GetDataTable(CommandType.Text, Statement, null);
			
			// Iterates the single row
			if (Table.Rows.Count > 0) 
			{
                // A new object is created only after at least one row exists, so callers never get
                // a half-filled client.
                client = new Clients();
                // Each third argument is the fallback passed to DBHelper.GetValue. Its type (int,
                // string, DateTime, decimal or Guid) selects which GetValue is called, so changing
                // a property's type means changing its fallback as well.
                client.Id = DBHelper.GetValue(Table.Rows[0], "id", 0);
                client.Identity = DBHelper.GetValue(Table.Rows[0], "identity", String.Empty);
                client.First_name = DBHelper.GetValue(Table.Rows[0], "first_name", String.Empty);
                client.Last_name = DBHelper.GetValue(Table.Rows[0], "last_name", String.Empty);
                client.Identity_number = DBHelper.GetValue(Table.Rows[0], "identity_number", String.Empty);
                // Date columns fall back to DateTime.MinValue. When such a client is saved again,
                // CreateParameters writes that value as "0001-1-1".
                client.DOB = DBHelper.GetValue(Table.Rows[0], "dob", DateTime.MinValue);
                client.Address1 = DBHelper.GetValue(Table.Rows[0], "address1", String.Empty);
                client.Address2 = DBHelper.GetValue(Table.Rows[0], "address2", String.Empty);
                client.City = DBHelper.GetValue(Table.Rows[0], "city", String.Empty);
                client.Country = DBHelper.GetValue(Table.Rows[0], "country", String.Empty);
                client.Prov_state = DBHelper.GetValue(Table.Rows[0], "prov_state", String.Empty);
                client.Zip_code = DBHelper.GetValue(Table.Rows[0], "zip_code", String.Empty);
                client.Phone1 = DBHelper.GetValue(Table.Rows[0], "phone1", String.Empty);
                client.Phone2 = DBHelper.GetValue(Table.Rows[0], "phone2", String.Empty);
                client.Email = DBHelper.GetValue(Table.Rows[0], "email", String.Empty);
                client.Ocupation = DBHelper.GetValue(Table.Rows[0], "ocupation", String.Empty);
                client.Company = DBHelper.GetValue(Table.Rows[0], "company", String.Empty);
                client.Health_care_card_no = DBHelper.GetValue(Table.Rows[0], "health_care_card_no", String.Empty);
                client.Health_care_card_expiry_date = DBHelper.GetValue(Table.Rows[0], "health_care_card_expiry_date", DateTime.MinValue);
                client.Insurance_company = DBHelper.GetValue(Table.Rows[0], "insurance_company", String.Empty);
                client.Insurance_id = DBHelper.GetValue(Table.Rows[0], "insurance_id", String.Empty);
                client.Insurance_expiry_date = DBHelper.GetValue(Table.Rows[0], "insurance_expiry_date", DateTime.MinValue);
                client.Client_since = DBHelper.GetValue(Table.Rows[0], "client_since", DateTime.MinValue);
                client.Gender = DBHelper.GetValue(Table.Rows[0], "gender", String.Empty);
                // Active and Deceased are read as ints with fallback 0, and CreateParameters
                // writes them back as those same ints.
                client.Active = DBHelper.GetValue(Table.Rows[0], "active", 0);
                // Height and Weight fall back to the decimal 0.0M, so their properties must be
                // decimals for this call to match.
                client.Height = DBHelper.GetValue(Table.Rows[0], "height", 0.0M);
                client.Weight = DBHelper.GetValue(Table.Rows[0], "weight", 0.0M);
                client.Id_of_supervisor = DBHelper.GetValue(Table.Rows[0], "id_of_supervisor", 0);
                client.Deceased = DBHelper.GetValue(Table.Rows[0], "deceased", 0);
                client.Notes = DBHelper.GetValue(Table.Rows[0], "notes", String.Empty);
                client.Medical_problems = DBHelper.GetValue(Table.Rows[0], "medical_problems", String.Empty);
                client.Alergies = DBHelper.GetValue(Table.Rows[0], "alergies", String.Empty);
                client.Medications = DBHelper.GetValue(Table.Rows[0], "medications", String.Empty);
                // customer_id falls back to Guid.Empty. Writing that client back through Update
                // stores the text form of Guid.Empty in customer_id.
                client.Customer_id = DBHelper.GetValue(Table.Rows[0], "customer_id", Guid.Empty);
                client.Location_id = DBHelper.GetValue(Table.Rows[0], "location_id", 0);
            }
			
			// Returns the Clients
			return client;
		}			

		/// <summary>
		/// Same mapping as MakeClients but applied to every row. A column added to one method must
		/// be added to the other, or the two reads will disagree.
		/// </summary>
		protected virtual List<Clients> MakeClientsList(string Statement) 
		{
			// Returned as null, not as an empty list, when the statement yields no rows.
			List<Clients> clientsList = null;
			
			// Iterates the datatable
			DataTable table = DBHelper.GetDataTable(CommandType.Text, Statement, null);
			// The list is allocated only when there is at least one row, which is why an empty
			// table yields null.
			if (table.Rows.Count > 0) 
			{
				clientsList = new List<Clients>() ;
                // One new Clients per DataRow, added in the table's row order.
                foreach (DataRow row in table.Rows)
                {
					Clients client = new Clients();
                    client.Id = DBHelper.GetValue(row, "id", 0);
                    client.Identity = DBHelper.GetValue(row, "identity", String.Empty);
                    client.First_name = DBHelper.GetValue(row, "first_name", String.Empty);
                    client.Last_name = DBHelper.GetValue(row, "last_name", String.Empty);
                    client.Identity_number = DBHelper.GetValue(row, "identity_number", String.Empty);
                    client.DOB = DBHelper.GetValue(row, "dob", DateTime.MinValue);
                    client.Address1 = DBHelper.GetValue(row, "address1", String.Empty);
                    client.Address2 = DBHelper.GetValue(row, "address2", String.Empty);
                    client.City = DBHelper.GetValue(row, "city", String.Empty);
                    client.Country = DBHelper.GetValue(row, "country", String.Empty);
                    client.Prov_state = DBHelper.GetValue(row, "prov_state", String.Empty);
                    client.Zip_code = DBHelper.GetValue(row, "zip_code", String.Empty);
                    client.Phone1 = DBHelper.GetValue(row, "phone1", String.Empty);
                    client.Phone2 = DBHelper.GetValue(row, "phone2", String.Empty);
                    client.Email = DBHelper.GetValue(row, "email", String.Empty);
                    client.Ocupation = DBHelper.GetValue(row, "ocupation", String.Empty);
                    client.Company = DBHelper.GetValue(row, "company", String.Empty);
                    client.Health_care_card_no = DBHelper.GetValue(row, "health_care_card_no", String.Empty);
                    client.Health_care_card_expiry_date = DBHelper.GetValue(row, "health_care_card_expiry_date", DateTime.MinValue);
                    client.Insurance_company = DBHelper.GetValue(row, "insurance_company", String.Empty);
                    client.Insurance_id = DBHelper.GetValue(row, "insurance_id", String.Empty);
                    client.Insurance_expiry_date = DBHelper.GetValue(row, "insurance_expiry_date", DateTime.MinValue);
                    client.Client_since = DBHelper.GetValue(row, "client_since", DateTime.MinValue);
                    client.Gender = DBHelper.GetValue(row, "gender", String.Empty);
                    client.Active = DBHelper.GetValue(row, "active", 0);
                    client.Height = DBHelper.GetValue(row, "height", 0.0M);
                    client.Weight = DBHelper.GetValue(row, "weight", 0.0M);
                    client.Id_of_supervisor = DBHelper.GetValue(row, "id_of_supervisor", 0);
                    client.Deceased = DBHelper.GetValue(row, "deceased", 0);
                    client.Notes = DBHelper.GetValue(row, "notes", String.Empty);
                    client.Medical_problems = DBHelper.GetValue(row, "medical_problems", String.Empty);
                    client.Alergies = DBHelper.GetValue(row, "alergies", String.Empty);
                    client.Medications = DBHelper.GetValue(row, "medications", String.Empty);
                    // As in MakeClients, customer_id falls back to Guid.Empty and location_id to
                    // 0.
                    client.Customer_id = DBHelper.GetValue(row, "customer_id", Guid.Empty);
                    client.Location_id = DBHelper.GetValue(row, "location_id", 0);
					
					// Adds the item to the list
					clientsList.Add(client);
				}
			}
			
			// Returns the list
			return clientsList;
		}

		private static SQLiteParameter[] CreateParameters(Clients client, bool includeLocation)
		{
			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			// Null strings are replaced by String.Empty for every text column, so these columns
			// receive an empty string rather than a null from this method.
			parameters.Add(new SQLiteParameter("@identity", client.Identity ?? String.Empty));
			parameters.Add(new SQLiteParameter("@first_name", client.First_name ?? String.Empty));
			parameters.Add(new SQLiteParameter("@last_name", client.Last_name ?? String.Empty));
			parameters.Add(new SQLiteParameter("@identity_number", client.Identity_number ?? String.Empty));
			// Dates are bound as text in "yyyy-M-d" form, where a month or day below 10 is written
			// with a single digit. For example, month 3 and day 5 end in "-3-5", not "-03-05".
			parameters.Add(new SQLiteParameter("@dob", client.DOB.ToString("yyyy-M-d")));
			parameters.Add(new SQLiteParameter("@address1", client.Address1 ?? String.Empty));
			parameters.Add(new SQLiteParameter("@address2", client.Address2 ?? String.Empty));
			parameters.Add(new SQLiteParameter("@city", client.City ?? String.Empty));
			parameters.Add(new SQLiteParameter("@country", client.Country ?? String.Empty));
			parameters.Add(new SQLiteParameter("@prov_state", client.Prov_state ?? String.Empty));
			parameters.Add(new SQLiteParameter("@zip_code", client.Zip_code ?? String.Empty));
			parameters.Add(new SQLiteParameter("@phone1", client.Phone1 ?? String.Empty));
			parameters.Add(new SQLiteParameter("@phone2", client.Phone2 ?? String.Empty));
			parameters.Add(new SQLiteParameter("@email", client.Email ?? String.Empty));
			parameters.Add(new SQLiteParameter("@ocupation", client.Ocupation ?? String.Empty));
			parameters.Add(new SQLiteParameter("@company", client.Company ?? String.Empty));
			parameters.Add(new SQLiteParameter("@health_care_card_no", client.Health_care_card_no ?? String.Empty));
			parameters.Add(new SQLiteParameter("@health_care_card_expiry_date", client.Health_care_card_expiry_date.ToString("yyyy-M-d")));
			parameters.Add(new SQLiteParameter("@insurance_company", client.Insurance_company ?? String.Empty));
			parameters.Add(new SQLiteParameter("@insurance_id", client.Insurance_id ?? String.Empty));
			parameters.Add(new SQLiteParameter("@insurance_expiry_date", client.Insurance_expiry_date.ToString("yyyy-M-d")));
			parameters.Add(new SQLiteParameter("@client_since", client.Client_since.ToString("yyyy-M-d")));
			parameters.Add(new SQLiteParameter("@gender", client.Gender ?? String.Empty));
			parameters.Add(new SQLiteParameter("@notes", client.Notes ?? String.Empty));
			// Active, Height, Weight, Id_of_supervisor and Deceased are bound as their own values
			// with no null handling, because the mapping code reads them as int or decimal.
			parameters.Add(new SQLiteParameter("@active", client.Active));
			parameters.Add(new SQLiteParameter("@height", client.Height));
			parameters.Add(new SQLiteParameter("@weight", client.Weight));
			// The GUID is bound as its default string form, 36 characters with hyphens.
			parameters.Add(new SQLiteParameter("@customer_id", client.Customer_id.ToString()));
			parameters.Add(new SQLiteParameter("@id_of_supervisor", client.Id_of_supervisor));
			parameters.Add(new SQLiteParameter("@deceased", client.Deceased));
			parameters.Add(new SQLiteParameter("@medical_problems", client.Medical_problems ?? String.Empty));
			parameters.Add(new SQLiteParameter("@alergies", client.Alergies ?? String.Empty));
			parameters.Add(new SQLiteParameter("@medications", client.Medications ?? String.Empty));
			// Adding @location_id to a statement that does not name it, or leaving it out of one
			// that does, would break the match between parameters and SQL. This flag keeps the two
			// in step.
			if (includeLocation)
			{
				parameters.Add(new SQLiteParameter("@location_id", client.Location_id));
			}
			// Returns a fresh array on every call, so no parameter object is shared between
			// commands.
			return parameters.ToArray();
		}
	}
}
