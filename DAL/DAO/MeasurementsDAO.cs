/*
 * Reads and writes rows of the SQLite measurements table and turns them into
 * BusinessEntities.Measurements objects. Each public method builds an SQL string and hands it to
 * DBHelper. Integer ids, the date and the customer id are concatenated into that string, while
 * text fields travel as SQLiteParameter values made by CreateTextParameter. Results pass through
 * one of three mappers: MakeMeasurements keeps only the first row, MakeMeasurementsList maps every
 * row, and MakeMeasurementsListDaoPartial maps every row plus the From and *_builded properties.
 * The class keeps no state, but Insert and Update first write DBHelper.GetGuidWorkingDirectory()
 * into the entity they are given.
 */
using System;
using System.Collections.Generic;
using BusinessEntities;
using System.Data.SQLite;
using System.Data;
using DAL.Helper;

namespace DAL.DAO
{
    /// <summary>
    /// The class has no fields, so each call depends only on its arguments and on DBHelper. Every
    /// public data method is virtual except SelectAllElementsIntoDataTable, which a subclass cannot
    /// override.
    /// </summary>
    public class MeasurementsDAO
    {

        #region public methods

        /// <summary>
        /// Does nothing: nothing is opened or cached here, because DBHelper is called through its
        /// type name on every operation.
        /// </summary>
        public MeasurementsDAO()
        {
        }


        /// <summary>
        /// Returns a client's measurements newest first, filtered by type according to two 0/1
        /// flags. Flags 1,1 keep rows whose type equals either string; 1,0 keep
        /// fromClientProfileType; 0,1 keep fromTreatmentsType. Flags 0,0 with id_from_type set keep
        /// rows of that id_from_type and fromTreatmentsType. Flags 0,0 without id_from_type, or any
        /// flag value other than 0 or 1 (for example 2), add no type filter at all.
        /// </summary>
        public virtual List<BusinessEntities.Measurements> SelectAllBy(int clientID, int fromClientProfile, int fromTreatments, string fromClientProfileType, string fromTreatmentsType, DateTime dateFrom, int? id_from_type=null)
        {
            // Stays null unless the mapper finds rows, so a query with no matches returns null
            // rather than an empty list, and callers must test for null before iterating.
            List<BusinessEntities.Measurements> listMeasurements = null;
            // Any exception from building or running the query is caught only to be rethrown, so a
            // DBHelper failure always reaches the caller and no partial list is returned.
            try
            {
                // Each of the four flag branches tests a distinct combination, so at most one
                // contributes text. Example: clientID 12, flags 0 and 0, id_from_type 5, dateFrom
                // set gives "where client_id=12 and id_from_type = 5 and type =
                // @fromTreatmentsType and [date] = '<dateFrom as yyyy-MM-dd HH:mm:ss>'". The date
                // test is an exact text match to the second, the same format Insert and Update
                // write. Passing DateTime.MinValue leaves the date test out.
                string statementSQL = @" select * from measurements
                                        where client_id=" + clientID
                                        + (fromClientProfile == 1 && fromTreatments == 1 ? @" and (type = @fromClientProfileType or (type = @fromTreatmentsType))" : string.Empty)
                                        + (fromClientProfile == 1 && fromTreatments == 0 ? @" and type = @fromClientProfileType" : string.Empty)
                                        + (fromClientProfile == 0 && fromTreatments == 1 ? @" and type = @fromTreatmentsType" : string.Empty)
                                        + (fromClientProfile == 0 && fromTreatments == 0 && id_from_type.HasValue && id_from_type != null ? @" and id_from_type = " + id_from_type + @" and type = @fromTreatmentsType" : string.Empty)
                                        + (dateFrom != DateTime.MinValue ? " and [date] = '" + dateFrom.ToString("yyyy-MM-dd HH:mm:ss") + "'" : string.Empty) + @"
                                        order by [date] desc";
                // Both type parameters are always supplied, even when the chosen branch references
                // one or neither placeholder. A null type string is turned into an empty string by
                // CreateTextParameter.
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    CreateTextParameter("@fromClientProfileType", fromClientProfileType),
                    CreateTextParameter("@fromTreatmentsType", fromTreatmentsType)
                };
                // Uses the partial mapper, so besides the usual fields each entity also gets From
                // and the *_builded values. The statement is select *, so every table column is
                // present in the rows it reads.
                listMeasurements = MakeMeasurementsListDaoPartial(statementSQL, parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Either null or one entity per matching row, in descending date order.
            return listMeasurements;
        }

        /// <summary>
        /// Lists a client's measurements for one id_from_type, newest first. Unlike the first
        /// overload, the id_from_type test is always applied. A null or empty fromTreatmentsType
        /// drops the type test rather than matching rows whose type is empty.
        /// </summary>
        public virtual List<BusinessEntities.Measurements> SelectAllBy(int clientID, int id_from_type, string fromTreatmentsType)
        {
            // Null is kept when nothing matches, as in the first overload.
            List<BusinessEntities.Measurements> listMeasurements = null;
            try
            {
                // For clientID 3, id_from_type 8 and a non-empty type, the text reads "where
                // client_id=3 and id_from_type = 8 and type = @fromTreatmentsType order by [date]
                // desc". With an empty type it reads the same without the type clause.
                string statementSQL = @" select * from measurements
                                        where client_id=" + clientID + @"
                                        and id_from_type = " + id_from_type + (!string.IsNullOrEmpty(fromTreatmentsType) ? @" and type = @fromTreatmentsType" : string.Empty) + @"
                                        order by [date] desc";
                // The parameter is added even when the type clause was left out of the text; its
                // value is then the empty string.
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    CreateTextParameter("@fromTreatmentsType", fromTreatmentsType)
                };
                // The same partial mapper as the first overload, so From and the *_builded
                // properties are filled here too.
                listMeasurements = MakeMeasurementsListDaoPartial(statementSQL, parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Null when no row matched.
            return listMeasurements;
        }


        /// <summary>
        /// Applies the same filter as the second SelectAllBy overload but returns one entity: the
        /// first row of the result, or null. The query has no order by, so when several rows share
        /// the client, id_from_type and type, it does not fix which one comes first.
        /// MakeMeasurements leaves From and the *_builded properties unset on this path.
        /// </summary>
        public virtual BusinessEntities.Measurements SelectBy(int clientID, int id_from_type, string fromTreatmentsType)
        {
            // Remains null when the query returns no rows.
            BusinessEntities.Measurements measurement = null;
            try
            {
                // The text is the same as in the second SelectAllBy overload minus the order by
                // clause, so both methods select the same rows.
                string statementSQL = @" select * from measurements
                                        where client_id=" + clientID + @"
                                        and id_from_type = " + id_from_type + (!string.IsNullOrEmpty(fromTreatmentsType) ? @" and type = @fromTreatmentsType" : string.Empty);
                // Built the same way as in SelectAllBy. When the type clause is absent the value
                // is the empty string and no placeholder uses it.
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    CreateTextParameter("@fromTreatmentsType", fromTreatmentsType)
                };
                // MakeMeasurements reads only Rows[0] of the result.
                measurement = MakeMeasurements(statementSQL, parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Either the first matching entity or null.
            return measurement;
        }

        /// <summary>
        /// Overload for statements with no placeholders.
        /// </summary>
        protected virtual List<BusinessEntities.Measurements> MakeMeasurementsListDaoPartial(string Statement)
        {
            // Forwards a null parameter array, which is passed unchanged to DBHelper.GetDataTable.
            return MakeMeasurementsListDaoPartial(Statement, null);
        }

        /// <summary>
        /// Runs the statement and maps every row into a new entity, in the order the query returns
        /// them. Compared with MakeMeasurementsList, it also accepts parameters and reads the
        /// client_profile_data_sheet and *_builded columns by name. Both SelectAllBy overloads use
        /// it.
        /// </summary>
        protected virtual List<BusinessEntities.Measurements> MakeMeasurementsListDaoPartial(string Statement, SQLiteParameter[] parameters)
        {
            // Null is the result for an empty table; a list is created only when there are rows.
            List<BusinessEntities.Measurements> listMeasurements = null;
            // The whole result is loaded into a DataTable before mapping begins, so every matching
            // row is held in memory at once.
            DataTable measurements = DBHelper.GetDataTable(CommandType.Text, Statement, parameters);
            // Zero rows skips allocation and the method returns null. This check must stay before
            // any row access.
            if (measurements.Rows.Count > 0)
            {
                listMeasurements = new List<BusinessEntities.Measurements>();
                // One variable is reused across iterations, but a new entity is assigned on each
                // pass, so list entries are distinct objects.
                BusinessEntities.Measurements measurement = null;
                foreach (DataRow row in measurements.Rows)
                {
                    measurement = new BusinessEntities.Measurements();
                    // Each column is read by its lower-case table name. The third argument is 0,
                    // string.Empty, DateTime.MinValue or Guid.Empty, matching the property's type.
                    // All vital signs and body measures below are read as strings, not numbers.
                    measurement.Id = DBHelper.GetValue(row, "id", 0);
                    measurement.Client_id = DBHelper.GetValue(row, "client_id", 0);
                    measurement.Type = DBHelper.GetValue(row, "type", string.Empty);
                    measurement.Id_from_type = DBHelper.GetValue(row, "id_from_type", 0);
                    // The date gets DateTime.MinValue as its third argument, the same value
                    // SelectAllBy treats as "no date filter".
                    measurement.Date = DBHelper.GetValue(row, "date", DateTime.MinValue);
                    measurement.Temperature = DBHelper.GetValue(row, "temperature", string.Empty);
                    measurement.Temperature_units = DBHelper.GetValue(row, "temperature_units", string.Empty);
                    // Blood pressure is kept as two separate text columns, diastolic and systolic,
                    // rather than one combined value.
                    measurement.Blood_presure_bottom_diastolic = DBHelper.GetValue(row, "blood_presure_bottom_diastolic", string.Empty);
                    measurement.Blood_presure_top_systolic = DBHelper.GetValue(row, "blood_presure_top_systolic", string.Empty);
                    measurement.Breath_rate = DBHelper.GetValue(row, "breath_rate", string.Empty);
                    measurement.Blood_glucose = DBHelper.GetValue(row, "blood_glucose", string.Empty);
                    measurement.Blood_glucose_units = DBHelper.GetValue(row, "blood_glucose_units", string.Empty);
                    measurement.Hearth_rate = DBHelper.GetValue(row, "hearth_rate", string.Empty);
                    measurement.Hearth_rate_state = DBHelper.GetValue(row, "hearth_rate_state", string.Empty);
                    measurement.Oxygen_saturation = DBHelper.GetValue(row, "oxygen_saturation", string.Empty);
                    // Weight, height and every body measure below pair a value column with a
                    // *_units column. The two are read independently, so a value can come back
                    // with an empty unit string.
                    measurement.Weight = DBHelper.GetValue(row, "weight", string.Empty);
                    measurement.Weight_units = DBHelper.GetValue(row, "weight_units", string.Empty);
                    measurement.Height = DBHelper.GetValue(row, "height", string.Empty);
                    measurement.Height_units = DBHelper.GetValue(row, "height_units", string.Empty);
                    measurement.Pain_level = DBHelper.GetValue(row, "pain_level", string.Empty);
                    measurement.Bmi = DBHelper.GetValue(row, "bmi", string.Empty);
                    measurement.Daily_physical_activities_state = DBHelper.GetValue(row, "daily_physical_activities_state", string.Empty);
                    measurement.Focus_or_attention_state = DBHelper.GetValue(row, "focus_or_attention_state", string.Empty);
                    measurement.Metabolism_state = DBHelper.GetValue(row, "metabolism_state", string.Empty);
                    measurement.Body_fat = DBHelper.GetValue(row, "body_fat", string.Empty);
                    measurement.Neck = DBHelper.GetValue(row, "neck", string.Empty);
                    measurement.Neck_units = DBHelper.GetValue(row, "neck_units", string.Empty);
                    measurement.Chest = DBHelper.GetValue(row, "chest", string.Empty);
                    measurement.Chest_units = DBHelper.GetValue(row, "chest_units", string.Empty);
                    measurement.Waist = DBHelper.GetValue(row, "waist", string.Empty);
                    measurement.Waist_units = DBHelper.GetValue(row, "waist_units", string.Empty);
                    measurement.Abdomen = DBHelper.GetValue(row, "abdomen", string.Empty);
                    measurement.Abdomen_units = DBHelper.GetValue(row, "abdomen_units", string.Empty);
                    measurement.Hips = DBHelper.GetValue(row, "hips", string.Empty);
                    measurement.Hips_units = DBHelper.GetValue(row, "hips_units", string.Empty);
                    measurement.Left_forearm = DBHelper.GetValue(row, "left_forearm", string.Empty);
                    measurement.Left_forearm_units = DBHelper.GetValue(row, "left_forearm_units", string.Empty);
                    measurement.Right_forearm = DBHelper.GetValue(row, "right_forearm", string.Empty);
                    measurement.Right_forearm_units = DBHelper.GetValue(row, "right_forearm_units", string.Empty);
                    measurement.Left_upperarm = DBHelper.GetValue(row, "left_upperarm", string.Empty);
                    measurement.Left_upperarm_units = DBHelper.GetValue(row, "left_upperarm_units", string.Empty);
                    measurement.Right_upperarm = DBHelper.GetValue(row, "right_upperarm", string.Empty);
                    measurement.Right_upperarm_units = DBHelper.GetValue(row, "right_upperarm_units", string.Empty);
                    measurement.Left_thigh = DBHelper.GetValue(row, "left_thigh", string.Empty);
                    measurement.Left_thigh_units = DBHelper.GetValue(row, "left_thigh_units", string.Empty);
                    measurement.Right_thigh = DBHelper.GetValue(row, "right_thigh", string.Empty);
                    measurement.Right_thigh_units = DBHelper.GetValue(row, "right_thigh_units", string.Empty);
                    measurement.Left_calf = DBHelper.GetValue(row, "left_calf", string.Empty);
                    measurement.Left_calf_units = DBHelper.GetValue(row, "left_calf_units", string.Empty);
                    measurement.Right_calf = DBHelper.GetValue(row, "right_calf", string.Empty);
                    measurement.Right_calf_units = DBHelper.GetValue(row, "right_calf_units", string.Empty);
                    measurement.Client_notes = DBHelper.GetValue(row, "client_notes", string.Empty);
                    measurement.Supervisor_notes = DBHelper.GetValue(row, "supervisor_notes", string.Empty);
                    // customer_id is read as a Guid, matching the GUID text that Insert and Update
                    // write between quotes.
                    measurement.Customer_id = DBHelper.GetValue(row, "customer_id", Guid.Empty);
                    // location_id is read as an int; like client_id, it is written by Insert and
                    // Update as literal text, not as a parameter.
                    measurement.Location_id = DBHelper.GetValue(row, "location_id", 0);

                    // From is filled from the client_profile_data_sheet column. This read and the
                    // *_builded reads below are the fields that MakeMeasurements and
                    // MakeMeasurementsList never set.
                    measurement.From = DBHelper.GetValue(row, "client_profile_data_sheet", string.Empty);
                    // None of the *_builded columns appears in Insert or Update, so this class
                    // reads them but never writes them.
                    measurement.Temperature_builded = DBHelper.GetValue(row, "temperature_builded", string.Empty);
                    measurement.Blood_glucose_builded = DBHelper.GetValue(row, "blood_glucose_builded", string.Empty);
                    measurement.Hearth_rate_builded = DBHelper.GetValue(row, "hearth_rate_builded", string.Empty);
                    measurement.Weight_builded = DBHelper.GetValue(row, "weight_builded", string.Empty);
                    measurement.Height_builded = DBHelper.GetValue(row, "height_builded", string.Empty);
                    measurement.Blood_presure_builded = DBHelper.GetValue(row, "blood_presure_builded", string.Empty);
                    measurement.Neck_builded = DBHelper.GetValue(row, "neck_builded", string.Empty);
                    measurement.Chest_builded = DBHelper.GetValue(row, "chest_builded", string.Empty);
                    measurement.Waist_builded = DBHelper.GetValue(row, "waist_builded", string.Empty);
                    measurement.Abdomen_builded = DBHelper.GetValue(row, "abdomen_builded", string.Empty);
                    measurement.Hips_builded = DBHelper.GetValue(row, "hips_builded", string.Empty);
                    measurement.Left_forearm_builded = DBHelper.GetValue(row, "left_forearm_builded", string.Empty);
                    measurement.Right_forearm_builded = DBHelper.GetValue(row, "right_forearm_builded", string.Empty);
                    measurement.Left_upperarm_builded = DBHelper.GetValue(row, "left_upperarm_builded", string.Empty);
                    measurement.Right_upperarm_builded = DBHelper.GetValue(row, "right_upperarm_builded", string.Empty);
                    measurement.Left_thigh_builded = DBHelper.GetValue(row, "left_thigh_builded", string.Empty);
                    measurement.Right_thigh_builded = DBHelper.GetValue(row, "right_thigh_builded", string.Empty);
                    measurement.Left_calf_builded = DBHelper.GetValue(row, "left_calf_builded", string.Empty);
                    measurement.Right_calf_builded = DBHelper.GetValue(row, "right_calf_builded", string.Empty);
                    // The entity is added only after every property is assigned, so a failing read
                    // leaves no half-filled item in the list; the exception then leaves this
                    // method.
                    listMeasurements.Add(measurement);
                }
            }
            // Null or a list with one entity per row of the result.
            return listMeasurements;
        }


        /// <summary>
        /// Adds one row and returns the rowid SQLite assigns to it. measurement.Customer_id is
        /// overwritten first, so the caller's object changes even if the insert then fails.
        /// client_id, id_from_type, the date, customer_id and location_id are written into the SQL
        /// text. Every text field goes through CreateMeasurementParameters.
        /// </summary>
        public virtual int Insert(BusinessEntities.Measurements measurement)
        {
            // Only a starting value: success replaces it and failure rethrows, so -1 is not
            // returned from this method.
            int resultId = -1;
            try
            {
                // Must run before the SQL string is built, because the string reads
                // measurement.Customer_id to fill the customer_id column.
                measurement.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // The column list and VALUES list must stay in the same order, position for
                // position. The date is written as 'yyyy-MM-dd HH:mm:ss' text, dropping fractions
                // of a second, which is the form SelectAllBy compares against. last_update comes
                // from SQLite's datetime('now'), which is UTC. The insert and select
                // last_insert_rowid() are sent as one command, because last_insert_rowid is
                // tracked per connection and must be read on the connection that did the insert.
                String queryToCreateDB = @"insert into measurements
                                        (
                                        client_id, 
                                        type,
                                        id_from_type,
                                        date,
                                        temperature,
                                        temperature_units,
                                        blood_presure_bottom_diastolic,
                                        blood_presure_top_systolic,
                                        breath_rate,
                                        blood_glucose,
                                        blood_glucose_units,
                                        hearth_rate,
                                        hearth_rate_state,
                                        oxygen_saturation,
                                        weight,
                                        weight_units,
                                        height,
                                        height_units,
                                        pain_level,
                                        bmi,
                                        daily_physical_activities_state,
                                        focus_or_attention_state,
                                        metabolism_state,
                                        body_fat,
                                        neck,
                                        neck_units,
                                        chest,
                                        chest_units,
                                        waist,
                                        waist_units,
                                        abdomen,
                                        abdomen_units,
                                        hips,
                                        hips_units,
                                        left_forearm,
                                        left_forearm_units,
                                        right_forearm,
                                        right_forearm_units,
                                        left_upperarm,
                                        left_upperarm_units,
                                        right_upperarm,
                                        right_upperarm_units,
                                        left_thigh,
                                        left_thigh_units,
                                        right_thigh,
                                        right_thigh_units,
                                        left_calf,
                                        left_calf_units,
                                        right_calf,
                                        right_calf_units,
                                        client_notes,
                                        supervisor_notes,
                                        customer_id,
                                        location_id,
                                        last_update
                                        )
                                          VALUES
                                        (
                                            " + measurement.Client_id + @",
                                            @type,
                                            " + measurement.Id_from_type + @",
                                            '" + measurement.Date.ToString("yyyy-MM-dd HH:mm:ss") + @"',
                                            @temperature,
                                            @temperature_units,
                                            @blood_presure_bottom_diastolic,
                                            @blood_presure_top_systolic,
                                            @breath_rate,
                                            @blood_glucose,
                                            @blood_glucose_units,
                                            @hearth_rate,
                                            @hearth_rate_state,
                                            @oxygen_saturation,
                                            @weight,
                                            @weight_units,
                                            @height,
                                            @height_units,
                                            @pain_level,
                                            @bmi,
                                            @daily_physical_activities_state,
                                            @focus_or_attention_state,
                                            @metabolism_state,
                                            @body_fat,
                                            @neck,
                                            @neck_units,
                                            @chest,
                                            @chest_units,
                                            @waist,
                                            @waist_units,
                                            @abdomen,
                                            @abdomen_units,
                                            @hips,
                                            @hips_units,
                                            @left_forearm,
                                            @left_forearm_units,
                                            @right_forearm,
                                            @right_forearm_units,
                                            @left_upperarm,
                                            @left_upperarm_units,
                                            @right_upperarm,
                                            @right_upperarm_units,
                                            @left_thigh,
                                            @left_thigh_units,
                                            @right_thigh,
                                            @right_thigh_units,
                                            @left_calf,
                                            @left_calf_units,
                                            @right_calf,
                                            @right_calf_units,
                                            @client_notes,
                                            @supervisor_notes,
                                            '" + measurement.Customer_id + @"',
                                            " + measurement.Location_id + @",
                                            datetime('now')
                                            );
                                        select last_insert_rowid();";
                // The scalar that DBHelper.ExecuteScalar yields for this two-statement text is
                // converted with Convert.ToInt32. SQLite rowids are 64-bit, so a rowid above
                // int.MaxValue would make Convert.ToInt32 throw OverflowException.
                resultId = Convert.ToInt32(DBHelper.ExecuteScalar(CommandType.Text, queryToCreateDB, CreateMeasurementParameters(measurement)));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The new rowid on success.
            return resultId;
        }


        /// <summary>
        /// Rewrites every column that Insert writes, except last_update, for the row whose id is
        /// measurement.Id, and returns DBHelper.ExecuteNonQuery's result. Like Insert, it first
        /// replaces measurement.Customer_id on the caller's object. If no row has that id, the
        /// statement matches nothing and the SQL itself raises no error.
        /// </summary>
        public virtual int Update(BusinessEntities.Measurements measurement)
        {
            // Replaced on success; a failure is rethrown, so -1 is not returned.
            int resultId = -1;
            try
            {
                // Must precede the string below, which reads Customer_id into the set list.
                measurement.Customer_id = DBHelper.GetGuidWorkingDirectory();
                // client_id and id_from_type are rewritten too, so an update can move the row to
                // another client or source record. measurement.Id is written into the where clause
                // as given, so an entity whose Id was never loaded (0) targets id 0. This
                // statement does not set last_update.
                String queryToCreateDB = @"update measurements set        
                                        client_id = " + measurement.Client_id + @", 
                                        type = @type, 
                                        id_from_type = " + measurement.Id_from_type + @", 
                                        date = '" + measurement.Date.ToString("yyyy-MM-dd HH:mm:ss") + @"', 
                                        temperature = @temperature, 
                                        temperature_units = @temperature_units, 
                                        blood_presure_bottom_diastolic = @blood_presure_bottom_diastolic, 
                                        blood_presure_top_systolic = @blood_presure_top_systolic, 
                                        breath_rate = @breath_rate, 
                                        blood_glucose = @blood_glucose, 
                                        blood_glucose_units = @blood_glucose_units, 
                                        hearth_rate = @hearth_rate, 
                                        hearth_rate_state = @hearth_rate_state, 
                                        oxygen_saturation = @oxygen_saturation, 
                                        weight = @weight, 
                                        weight_units = @weight_units, 
                                        height = @height, 
                                        height_units = @height_units, 
                                        pain_level = @pain_level, 
                                        bmi = @bmi, 
                                        daily_physical_activities_state = @daily_physical_activities_state, 
                                        focus_or_attention_state = @focus_or_attention_state, 
                                        metabolism_state = @metabolism_state, 
                                        body_fat = @body_fat, 
                                        neck = @neck, 
                                        neck_units = @neck_units, 
                                        chest = @chest, 
                                        chest_units = @chest_units, 
                                        waist = @waist, 
                                        waist_units = @waist_units, 
                                        abdomen = @abdomen, 
                                        abdomen_units = @abdomen_units, 
                                        hips = @hips, 
                                        hips_units = @hips_units, 
                                        left_forearm = @left_forearm, 
                                        left_forearm_units = @left_forearm_units, 
                                        right_forearm = @right_forearm, 
                                        right_forearm_units = @right_forearm_units, 
                                        left_upperarm = @left_upperarm, 
                                        left_upperarm_units = @left_upperarm_units, 
                                        right_upperarm = @right_upperarm, 
                                        right_upperarm_units = @right_upperarm_units, 
                                        left_thigh = @left_thigh, 
                                        left_thigh_units = @left_thigh_units, 
                                        right_thigh = @right_thigh, 
                                        right_thigh_units = @right_thigh_units, 
                                        left_calf = @left_calf, 
                                        left_calf_units = @left_calf_units, 
                                        right_calf = @right_calf, 
                                        right_calf_units = @right_calf_units, 
                                        client_notes = @client_notes, 
                                        supervisor_notes = @supervisor_notes,
                                        customer_id = '" + measurement.Customer_id + @"',
                                        location_id = " + measurement.Location_id + @"
                                        where id = " + measurement.Id;
                // Uses the same parameter set as Insert, so placeholder names in both statements
                // must match those in CreateMeasurementParameters.
                resultId = DBHelper.ExecuteNonQuery(CommandType.Text, queryToCreateDB, CreateMeasurementParameters(measurement));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // DBHelper.ExecuteNonQuery's result for the update statement.
            return resultId;
        }


        /// <summary>
        /// Removes the row with the given id. The id is written into the text as an integer, so no
        /// parameters are needed. Deleting an id that does not exist is not an error in SQL; the
        /// result is whatever DBHelper.ExecuteNonQuery returns for it.
        /// </summary>
        public virtual int Delete(int id)
        {
            int resultId = -1;
            try
            {
                // Only the measurements table is touched; no other table is changed by this
                // statement.
                String queryToCreateDB = @"delete from measurements where id=" + id;
                // A null parameter array is passed because the text has no placeholders.
                resultId = DBHelper.ExecuteNonQuery(CommandType.Text, queryToCreateDB, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // DBHelper.ExecuteNonQuery's result, or nothing if an exception was rethrown.
            return resultId;
        }


        /// <summary>
        /// Loads one entity by its id through MakeMeasurements, or returns null when no row has
        /// that id. From and the *_builded properties are not filled on this path.
        /// </summary>
        public virtual BusinessEntities.Measurements Select(int id)
        {
            BusinessEntities.Measurements measurement = null;
            try
            {
                // The id is concatenated as an integer, so this statement needs no parameters and
                // uses the one-argument MakeMeasurements.
                string statementSQL = @" select * from measurements
                                        where id=" + id;
                measurement = MakeMeasurements(statementSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Null when the id was not found.
            return measurement;
        }

        /// <summary>
        /// Returns the whole table as a DataTable whose column names are display headers, such as
        /// [Client code] and [Date &amp; time], not the lower-case names the mappers look up. It is
        /// the only public method here that is not virtual.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTable()
        {
            DataTable result = null;
            try
            {
                // date and last_update are wrapped in datetime(..., 'localtime'). That modifier
                // treats the stored text as UTC and converts it to local time, so [Date & time]
                // can differ from the raw date the mappers return. There is no order by, so the
                // query does not fix row order.
                string statementSQL = @" select id as 'ID'
                                            ,client_id as [Client code]
                                            ,type as [Type]
                                            ,datetime([date], 'localtime') as [Date & time]
                                            
                                            ,Temperature as [Temperature]
                                            ,Temperature_units as [Temperature_units]
                                            ,Blood_presure_bottom_diastolic as [Blood_presure_bottom_diastolic]
                                            ,Blood_presure_top_systolic as [Blood_presure_top_systolic]
                                            ,Breath_rate as [Breath_rate]
                                            ,Blood_glucose as [Blood_glucose]
                                            ,Blood_glucose_units as [Blood_glucose_units]
                                            ,Hearth_rate as [Hearth_rate]
                                            ,Hearth_rate_state as [Hearth_rate_state]
                                            ,Oxygen_saturation as [Oxygen_saturation]
                                            ,Weight as [Weight]
                                            ,Weight_units as [Weight_units]
                                            ,Height as [Height]
                                            ,Height_units as [Height_units]
                                            ,Pain_level as [Pain_level]
                                            ,Bmi as [Bmi]
                                            ,Daily_physical_activities_state as [Daily_physical_activities_state]
                                            ,Focus_or_attention_state as [Focus_or_attention_state]
                                            ,Metabolism_state as [Metabolism_state]
                                            ,Body_fat as [Body_fat]
                                            ,Neck as [Neck]
                                            ,Neck_units as [Neck_units]
                                            ,Chest as [Chest]
                                            ,Chest_units as [Chest_units]
                                            ,Waist as [Waist]
                                            ,Waist_units as [Waist_units]
                                            ,Abdomen as [Abdomen]
                                            ,Abdomen_units as [Abdomen_units]
                                            ,Hips as [Hips]
                                            ,Hips_units as [Hips_units]
                                            ,Left_forearm as [Left_forearm]
                                            ,Left_forearm_units as [Left_forearm_units]
                                            ,Right_forearm as [Right_forearm]
                                            ,Right_forearm_units as [Right_forearm_units]
                                            ,Left_upperarm as [Left_upperarm]
                                            ,Left_upperarm_units as [Left_upperarm_units]
                                            ,Right_upperarm as [Right_upperarm]
                                            ,Right_upperarm_units as [Right_upperarm_units]
                                            ,Left_thigh as [Left_thigh]
                                            ,Left_thigh_units as [Left_thigh_units]
                                            ,Right_thigh as [Right_thigh]
                                            ,Right_thigh_units as [Right_thigh_units]
                                            ,Left_calf as [Left_calf]
                                            ,Left_calf_units as [Left_calf_units]
                                            ,Right_calf as [Right_calf]
                                            ,Right_calf_units as [Right_calf_units]
                                            ,Client_notes as [Client_notes]
                                            ,Supervisor_notes as [Supervisor_notes]
                                            ,customer_id as [Customer code]
                                            ,location_id as [Account Location]
                                            ,datetime(last_update, 'localtime') as [Last time update] 
                                        from measurements m ";
                // Null parameters are passed since the text has no placeholders; the DataTable is
                // returned as DBHelper builds it.
                result = DBHelper.GetDataTable(CommandType.Text, statementSQL, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // A DataTable with one row per stored measurement.
            return result;
        }
        /// <summary>
        /// This uses the column list of SelectAllElementsIntoDataTable, less the aliases of the
        /// columns that MakeMeasurementsList reads by name, and the rows are then mapped by it.
        /// </summary>
        public virtual List<BusinessEntities.Measurements> SelectAll()
        {
            // Null if the table has no rows, as MakeMeasurementsList returns for an empty result.
            List<BusinessEntities.Measurements> listMeasurements = null;
            try
            {
                // [date] is selected unconverted here, unlike the localtime version in
                // SelectAllElementsIntoDataTable, so mapped dates are the stored values. The 'ID'
                // and [Type] aliases differ from the names the mapper reads only in letter case,
                // and DataTable column lookup by name falls back to a case-insensitive match.
                listMeasurements = MakeMeasurementsList(@" select id as 'ID'
                                            ,client_id
                                            ,type as [Type]
                                            ,[date]
                                            
                                            ,Temperature as [Temperature]
                                            ,Temperature_units as [Temperature_units]
                                            ,Blood_presure_bottom_diastolic as [Blood_presure_bottom_diastolic]
                                            ,Blood_presure_top_systolic as [Blood_presure_top_systolic]
                                            ,Breath_rate as [Breath_rate]
                                            ,Blood_glucose as [Blood_glucose]
                                            ,Blood_glucose_units as [Blood_glucose_units]
                                            ,Hearth_rate as [Hearth_rate]
                                            ,Hearth_rate_state as [Hearth_rate_state]
                                            ,Oxygen_saturation as [Oxygen_saturation]
                                            ,Weight as [Weight]
                                            ,Weight_units as [Weight_units]
                                            ,Height as [Height]
                                            ,Height_units as [Height_units]
                                            ,Pain_level as [Pain_level]
                                            ,Bmi as [Bmi]
                                            ,Daily_physical_activities_state as [Daily_physical_activities_state]
                                            ,Focus_or_attention_state as [Focus_or_attention_state]
                                            ,Metabolism_state as [Metabolism_state]
                                            ,Body_fat as [Body_fat]
                                            ,Neck as [Neck]
                                            ,Neck_units as [Neck_units]
                                            ,Chest as [Chest]
                                            ,Chest_units as [Chest_units]
                                            ,Waist as [Waist]
                                            ,Waist_units as [Waist_units]
                                            ,Abdomen as [Abdomen]
                                            ,Abdomen_units as [Abdomen_units]
                                            ,Hips as [Hips]
                                            ,Hips_units as [Hips_units]
                                            ,Left_forearm as [Left_forearm]
                                            ,Left_forearm_units as [Left_forearm_units]
                                            ,Right_forearm as [Right_forearm]
                                            ,Right_forearm_units as [Right_forearm_units]
                                            ,Left_upperarm as [Left_upperarm]
                                            ,Left_upperarm_units as [Left_upperarm_units]
                                            ,Right_upperarm as [Right_upperarm]
                                            ,Right_upperarm_units as [Right_upperarm_units]
                                            ,Left_thigh as [Left_thigh]
                                            ,Left_thigh_units as [Left_thigh_units]
                                            ,Right_thigh as [Right_thigh]
                                            ,Right_thigh_units as [Right_thigh_units]
                                            ,Left_calf as [Left_calf]
                                            ,Left_calf_units as [Left_calf_units]
                                            ,Right_calf as [Right_calf]
                                            ,Right_calf_units as [Right_calf_units]
                                            ,Client_notes as [Client_notes]
                                            ,Supervisor_notes as [Supervisor_notes]
                                            ,customer_id
                                            ,location_id
                                            ,datetime(last_update, 'localtime') as [Last time update] 
                                        from measurements m ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Null or one entity per row, in the order SQLite returns them.
            return listMeasurements;
        }


        /// <summary>
        /// Overload used by Select, whose id is already part of the text.
        /// </summary>
        protected virtual BusinessEntities.Measurements MakeMeasurements(string Statement)
        {
            // A null parameter array is forwarded to the two-argument version.
            return MakeMeasurements(Statement, null);
        }

        /// <summary>
        /// Runs the statement and maps only the first row; further rows are ignored and an empty
        /// result gives null. It reads the same columns as MakeMeasurementsList, without From or
        /// the *_builded fields.
        /// </summary>
        protected virtual BusinessEntities.Measurements MakeMeasurements(string Statement, SQLiteParameter[] parameters)
        {
            // Null is kept when the result has no rows.
            BusinessEntities.Measurements measurement = null;
            // Loads the full result into a DataTable even though only the first row is used.
            DataTable measurements = DBHelper.GetDataTable(CommandType.Text, Statement, parameters);
            // Guards the Rows[0] reads below; indexing an empty DataRowCollection would throw
            // IndexOutOfRangeException.
            if (measurements.Rows.Count > 0)
            {
                measurement = new BusinessEntities.Measurements();
                // Every read indexes Rows[0] directly, with the same column names and third
                // arguments as the list mappers.
                measurement.Id = DBHelper.GetValue(measurements.Rows[0], "id", 0);
                measurement.Client_id = DBHelper.GetValue(measurements.Rows[0], "client_id", 0);
                measurement.Type = DBHelper.GetValue(measurements.Rows[0], "type", string.Empty);
                measurement.Id_from_type = DBHelper.GetValue(measurements.Rows[0], "id_from_type", 0);
                // DateTime.MinValue is passed as the third argument, as in the list mappers.
                measurement.Date = DBHelper.GetValue(measurements.Rows[0], "date", DateTime.MinValue);
                measurement.Temperature = DBHelper.GetValue(measurements.Rows[0], "temperature", string.Empty);
                measurement.Temperature_units = DBHelper.GetValue(measurements.Rows[0], "temperature_units", string.Empty);
                measurement.Blood_presure_bottom_diastolic = DBHelper.GetValue(measurements.Rows[0], "blood_presure_bottom_diastolic", string.Empty);
                measurement.Blood_presure_top_systolic = DBHelper.GetValue(measurements.Rows[0], "blood_presure_top_systolic", string.Empty);
                measurement.Breath_rate = DBHelper.GetValue(measurements.Rows[0], "breath_rate", string.Empty);
                measurement.Blood_glucose = DBHelper.GetValue(measurements.Rows[0], "blood_glucose", string.Empty);
                measurement.Blood_glucose_units = DBHelper.GetValue(measurements.Rows[0], "blood_glucose_units", string.Empty);
                measurement.Hearth_rate = DBHelper.GetValue(measurements.Rows[0], "hearth_rate", string.Empty);
                measurement.Hearth_rate_state = DBHelper.GetValue(measurements.Rows[0], "hearth_rate_state", string.Empty);
                measurement.Oxygen_saturation = DBHelper.GetValue(measurements.Rows[0], "oxygen_saturation", string.Empty);
                measurement.Weight = DBHelper.GetValue(measurements.Rows[0], "weight", string.Empty);
                measurement.Weight_units = DBHelper.GetValue(measurements.Rows[0], "weight_units", string.Empty);
                measurement.Height = DBHelper.GetValue(measurements.Rows[0], "height", string.Empty);
                measurement.Height_units = DBHelper.GetValue(measurements.Rows[0], "height_units", string.Empty);
                measurement.Pain_level = DBHelper.GetValue(measurements.Rows[0], "pain_level", string.Empty);
                measurement.Bmi = DBHelper.GetValue(measurements.Rows[0], "bmi", string.Empty);
                measurement.Daily_physical_activities_state = DBHelper.GetValue(measurements.Rows[0], "daily_physical_activities_state", string.Empty);
                measurement.Focus_or_attention_state = DBHelper.GetValue(measurements.Rows[0], "focus_or_attention_state", string.Empty);
                measurement.Metabolism_state = DBHelper.GetValue(measurements.Rows[0], "metabolism_state", string.Empty);
                measurement.Body_fat = DBHelper.GetValue(measurements.Rows[0], "body_fat", string.Empty);
                measurement.Neck = DBHelper.GetValue(measurements.Rows[0], "neck", string.Empty);
                measurement.Neck_units = DBHelper.GetValue(measurements.Rows[0], "neck_units", string.Empty);
                measurement.Chest = DBHelper.GetValue(measurements.Rows[0], "chest", string.Empty);
                measurement.Chest_units = DBHelper.GetValue(measurements.Rows[0], "chest_units", string.Empty);
                measurement.Waist = DBHelper.GetValue(measurements.Rows[0], "waist", string.Empty);
                measurement.Waist_units = DBHelper.GetValue(measurements.Rows[0], "waist_units", string.Empty);
                measurement.Abdomen = DBHelper.GetValue(measurements.Rows[0], "abdomen", string.Empty);
                measurement.Abdomen_units = DBHelper.GetValue(measurements.Rows[0], "abdomen_units", string.Empty);
                measurement.Hips = DBHelper.GetValue(measurements.Rows[0], "hips", string.Empty);
                measurement.Hips_units = DBHelper.GetValue(measurements.Rows[0], "hips_units", string.Empty);
                measurement.Left_forearm = DBHelper.GetValue(measurements.Rows[0], "left_forearm", string.Empty);
                measurement.Left_forearm_units = DBHelper.GetValue(measurements.Rows[0], "left_forearm_units", string.Empty);
                measurement.Right_forearm = DBHelper.GetValue(measurements.Rows[0], "right_forearm", string.Empty);
                measurement.Right_forearm_units = DBHelper.GetValue(measurements.Rows[0], "right_forearm_units", string.Empty);
                measurement.Left_upperarm = DBHelper.GetValue(measurements.Rows[0], "left_upperarm", string.Empty);
                measurement.Left_upperarm_units = DBHelper.GetValue(measurements.Rows[0], "left_upperarm_units", string.Empty);
                measurement.Right_upperarm = DBHelper.GetValue(measurements.Rows[0], "right_upperarm", string.Empty);
                measurement.Right_upperarm_units = DBHelper.GetValue(measurements.Rows[0], "right_upperarm_units", string.Empty);
                measurement.Left_thigh = DBHelper.GetValue(measurements.Rows[0], "left_thigh", string.Empty);
                measurement.Left_thigh_units = DBHelper.GetValue(measurements.Rows[0], "left_thigh_units", string.Empty);
                measurement.Right_thigh = DBHelper.GetValue(measurements.Rows[0], "right_thigh", string.Empty);
                measurement.Right_thigh_units = DBHelper.GetValue(measurements.Rows[0], "right_thigh_units", string.Empty);
                measurement.Left_calf = DBHelper.GetValue(measurements.Rows[0], "left_calf", string.Empty);
                measurement.Left_calf_units = DBHelper.GetValue(measurements.Rows[0], "left_calf_units", string.Empty);
                measurement.Right_calf = DBHelper.GetValue(measurements.Rows[0], "right_calf", string.Empty);
                measurement.Right_calf_units = DBHelper.GetValue(measurements.Rows[0], "right_calf_units", string.Empty);
                measurement.Client_notes = DBHelper.GetValue(measurements.Rows[0], "client_notes", string.Empty);
                measurement.Supervisor_notes = DBHelper.GetValue(measurements.Rows[0], "supervisor_notes", string.Empty);
                // Read as a Guid with Guid.Empty as the third argument, matching the list mappers.
                measurement.Customer_id = DBHelper.GetValue(measurements.Rows[0], "customer_id", Guid.Empty);
                measurement.Location_id = DBHelper.GetValue(measurements.Rows[0], "location_id", 0);
            }
            // The first row's entity or null.
            return measurement;
        }

        /// <summary>
        /// Maps every row like MakeMeasurementsListDaoPartial, but takes no parameters and skips
        /// From and the *_builded columns. In this class only SelectAll calls it.
        /// </summary>
        protected virtual List<BusinessEntities.Measurements> MakeMeasurementsList(string Statement)
        {
            List<BusinessEntities.Measurements> listMeasurements = null;
            // No parameters are passed, so statements given to this method cannot contain
            // placeholders.
            DataTable measurements = DBHelper.GetDataTable(CommandType.Text, Statement, null);
            // Zero rows skips allocation and the method returns null.
            if (measurements.Rows.Count > 0)
            {
                listMeasurements = new List<BusinessEntities.Measurements>();
                // Reused per iteration; each pass assigns a new entity, so list items are distinct
                // objects.
                BusinessEntities.Measurements measurement = null;
                foreach (DataRow row in measurements.Rows)
                {
                    measurement = new BusinessEntities.Measurements();
                    // SelectAll supplies this column under the alias 'ID'; the by-name read finds
                    // it because DataTable lookup falls back to a case-insensitive match.
                    measurement.Id = DBHelper.GetValue(row, "id", 0);
                    measurement.Client_id = DBHelper.GetValue(row, "client_id", 0);
                    measurement.Type = DBHelper.GetValue(row, "type", string.Empty);
                    measurement.Id_from_type = DBHelper.GetValue(row, "id_from_type", 0);
                    // SelectAll passes [date] unconverted, so this is the stored value, not a
                    // localtime one.
                    measurement.Date = DBHelper.GetValue(row, "date", DateTime.MinValue);
                    measurement.Temperature = DBHelper.GetValue(row, "temperature", string.Empty);
                    measurement.Temperature_units = DBHelper.GetValue(row, "temperature_units", string.Empty);
                    measurement.Blood_presure_bottom_diastolic = DBHelper.GetValue(row, "blood_presure_bottom_diastolic", string.Empty);
                    measurement.Blood_presure_top_systolic = DBHelper.GetValue(row, "blood_presure_top_systolic", string.Empty);
                    measurement.Breath_rate = DBHelper.GetValue(row, "breath_rate", string.Empty);
                    measurement.Blood_glucose = DBHelper.GetValue(row, "blood_glucose", string.Empty);
                    measurement.Blood_glucose_units = DBHelper.GetValue(row, "blood_glucose_units", string.Empty);
                    measurement.Hearth_rate = DBHelper.GetValue(row, "hearth_rate", string.Empty);
                    measurement.Hearth_rate_state = DBHelper.GetValue(row, "hearth_rate_state", string.Empty);
                    measurement.Oxygen_saturation = DBHelper.GetValue(row, "oxygen_saturation", string.Empty);
                    measurement.Weight = DBHelper.GetValue(row, "weight", string.Empty);
                    measurement.Weight_units = DBHelper.GetValue(row, "weight_units", string.Empty);
                    measurement.Height = DBHelper.GetValue(row, "height", string.Empty);
                    measurement.Height_units = DBHelper.GetValue(row, "height_units", string.Empty);
                    measurement.Pain_level = DBHelper.GetValue(row, "pain_level", string.Empty);
                    measurement.Bmi = DBHelper.GetValue(row, "bmi", string.Empty);
                    measurement.Daily_physical_activities_state = DBHelper.GetValue(row, "daily_physical_activities_state", string.Empty);
                    measurement.Focus_or_attention_state = DBHelper.GetValue(row, "focus_or_attention_state", string.Empty);
                    measurement.Metabolism_state = DBHelper.GetValue(row, "metabolism_state", string.Empty);
                    measurement.Body_fat = DBHelper.GetValue(row, "body_fat", string.Empty);
                    measurement.Neck = DBHelper.GetValue(row, "neck", string.Empty);
                    measurement.Neck_units = DBHelper.GetValue(row, "neck_units", string.Empty);
                    measurement.Chest = DBHelper.GetValue(row, "chest", string.Empty);
                    measurement.Chest_units = DBHelper.GetValue(row, "chest_units", string.Empty);
                    measurement.Waist = DBHelper.GetValue(row, "waist", string.Empty);
                    measurement.Waist_units = DBHelper.GetValue(row, "waist_units", string.Empty);
                    measurement.Abdomen = DBHelper.GetValue(row, "abdomen", string.Empty);
                    measurement.Abdomen_units = DBHelper.GetValue(row, "abdomen_units", string.Empty);
                    measurement.Hips = DBHelper.GetValue(row, "hips", string.Empty);
                    measurement.Hips_units = DBHelper.GetValue(row, "hips_units", string.Empty);
                    measurement.Left_forearm = DBHelper.GetValue(row, "left_forearm", string.Empty);
                    measurement.Left_forearm_units = DBHelper.GetValue(row, "left_forearm_units", string.Empty);
                    measurement.Right_forearm = DBHelper.GetValue(row, "right_forearm", string.Empty);
                    measurement.Right_forearm_units = DBHelper.GetValue(row, "right_forearm_units", string.Empty);
                    measurement.Left_upperarm = DBHelper.GetValue(row, "left_upperarm", string.Empty);
                    measurement.Left_upperarm_units = DBHelper.GetValue(row, "left_upperarm_units", string.Empty);
                    measurement.Right_upperarm = DBHelper.GetValue(row, "right_upperarm", string.Empty);
                    measurement.Right_upperarm_units = DBHelper.GetValue(row, "right_upperarm_units", string.Empty);
                    measurement.Left_thigh = DBHelper.GetValue(row, "left_thigh", string.Empty);
                    measurement.Left_thigh_units = DBHelper.GetValue(row, "left_thigh_units", string.Empty);
                    measurement.Right_thigh = DBHelper.GetValue(row, "right_thigh", string.Empty);
                    measurement.Right_thigh_units = DBHelper.GetValue(row, "right_thigh_units", string.Empty);
                    measurement.Left_calf = DBHelper.GetValue(row, "left_calf", string.Empty);
                    measurement.Left_calf_units = DBHelper.GetValue(row, "left_calf_units", string.Empty);
                    measurement.Right_calf = DBHelper.GetValue(row, "right_calf", string.Empty);
                    measurement.Right_calf_units = DBHelper.GetValue(row, "right_calf_units", string.Empty);
                    measurement.Client_notes = DBHelper.GetValue(row, "client_notes", string.Empty);
                    measurement.Supervisor_notes = DBHelper.GetValue(row, "supervisor_notes", string.Empty);
                    // customer_id is selected unaliased in SelectAll so this lookup finds it by
                    // its own name.
                    measurement.Customer_id = DBHelper.GetValue(row, "customer_id", Guid.Empty);
                    // location_id is likewise selected unaliased in SelectAll.
                    measurement.Location_id = DBHelper.GetValue(row, "location_id", 0);
                    listMeasurements.Add(measurement);
                }
            }
            // Null or one entity per row, in query order.
            return listMeasurements;
        }
        #endregion

        /// <summary>
        /// Builds a named parameter whose value is never null. Null becomes the empty string, so a
        /// null text property is saved as '' and a null type filter compares against ''.
        /// </summary>
        private static SQLiteParameter CreateTextParameter(string name, string value)
        {
            return new SQLiteParameter(name, value ?? string.Empty);
        }

        /// <summary>
        /// Supplies one text parameter for each @ placeholder in Insert and Update, every value
        /// taken from the entity. Numeric ids, the date and the customer id are absent because
        /// those statements write them into the SQL text. A new column needs its placeholder added
        /// here as well as to both statements and to the mappers.
        /// </summary>
        private static SQLiteParameter[] CreateMeasurementParameters(BusinessEntities.Measurements measurement)
        {
            // A new array is built on every call, so Insert and Update never share parameter
            // objects.
            return new SQLiteParameter[]
            {
                CreateTextParameter("@type", measurement.Type),
                CreateTextParameter("@temperature", measurement.Temperature),
                CreateTextParameter("@temperature_units", measurement.Temperature_units),
                CreateTextParameter("@blood_presure_bottom_diastolic", measurement.Blood_presure_bottom_diastolic),
                CreateTextParameter("@blood_presure_top_systolic", measurement.Blood_presure_top_systolic),
                CreateTextParameter("@breath_rate", measurement.Breath_rate),
                CreateTextParameter("@blood_glucose", measurement.Blood_glucose),
                CreateTextParameter("@blood_glucose_units", measurement.Blood_glucose_units),
                CreateTextParameter("@hearth_rate", measurement.Hearth_rate),
                CreateTextParameter("@hearth_rate_state", measurement.Hearth_rate_state),
                CreateTextParameter("@oxygen_saturation", measurement.Oxygen_saturation),
                CreateTextParameter("@weight", measurement.Weight),
                CreateTextParameter("@weight_units", measurement.Weight_units),
                CreateTextParameter("@height", measurement.Height),
                CreateTextParameter("@height_units", measurement.Height_units),
                CreateTextParameter("@pain_level", measurement.Pain_level),
                CreateTextParameter("@bmi", measurement.Bmi),
                CreateTextParameter("@daily_physical_activities_state", measurement.Daily_physical_activities_state),
                CreateTextParameter("@focus_or_attention_state", measurement.Focus_or_attention_state),
                CreateTextParameter("@metabolism_state", measurement.Metabolism_state),
                CreateTextParameter("@body_fat", measurement.Body_fat),
                CreateTextParameter("@neck", measurement.Neck),
                CreateTextParameter("@neck_units", measurement.Neck_units),
                CreateTextParameter("@chest", measurement.Chest),
                CreateTextParameter("@chest_units", measurement.Chest_units),
                CreateTextParameter("@waist", measurement.Waist),
                CreateTextParameter("@waist_units", measurement.Waist_units),
                CreateTextParameter("@abdomen", measurement.Abdomen),
                CreateTextParameter("@abdomen_units", measurement.Abdomen_units),
                CreateTextParameter("@hips", measurement.Hips),
                CreateTextParameter("@hips_units", measurement.Hips_units),
                CreateTextParameter("@left_forearm", measurement.Left_forearm),
                CreateTextParameter("@left_forearm_units", measurement.Left_forearm_units),
                CreateTextParameter("@right_forearm", measurement.Right_forearm),
                CreateTextParameter("@right_forearm_units", measurement.Right_forearm_units),
                CreateTextParameter("@left_upperarm", measurement.Left_upperarm),
                CreateTextParameter("@left_upperarm_units", measurement.Left_upperarm_units),
                CreateTextParameter("@right_upperarm", measurement.Right_upperarm),
                CreateTextParameter("@right_upperarm_units", measurement.Right_upperarm_units),
                CreateTextParameter("@left_thigh", measurement.Left_thigh),
                CreateTextParameter("@left_thigh_units", measurement.Left_thigh_units),
                CreateTextParameter("@right_thigh", measurement.Right_thigh),
                CreateTextParameter("@right_thigh_units", measurement.Right_thigh_units),
                CreateTextParameter("@left_calf", measurement.Left_calf),
                CreateTextParameter("@left_calf_units", measurement.Left_calf_units),
                CreateTextParameter("@right_calf", measurement.Right_calf),
                CreateTextParameter("@right_calf_units", measurement.Right_calf_units),
                CreateTextParameter("@client_notes", measurement.Client_notes),
                CreateTextParameter("@supervisor_notes", measurement.Supervisor_notes)
            };
        }
    }
}
