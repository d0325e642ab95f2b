#region Using Directives

using System.Collections.Generic;
using BusinessEntities;
using System.Data;
using DAL.DAO;

#endregion

namespace BLL.BDL
{
    /// <summary>
    /// Each method builds a fresh TreatmentsDAO per call and keeps no state, so instances can be
    /// created and dropped freely.
    /// </summary>
    public class TreatmentsBDL : BLL.BDLPartial.EntityBDL
    {
        public TreatmentsBDL()
        { }

        // Zeichnet ein(neue) Behandlung(auf)
        public virtual int Insert(Treatments treatment)
        {
            // The -1 start value is always overwritten by the DAO result, so callers see exactly
            // what the DAO returns.
            int result = -1;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            result = dataAccess.Insert(treatment);
            return result;
        }

        // Aendern einer(bestehenden) Behandlung
        public virtual int Update(Treatments treatment)
        {
            int result = -1;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            result = dataAccess.Update(treatment);
            return result;
        }

        // Loeschen einer(bestehenden) Behandlung
        public virtual int Delete(int id)
        {
            int result = -1;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            // Only the id is passed. Whether rows in other tables that point at this treatment
            // block the delete is decided below this layer; GetCountOfUsedTreatments lets a caller
            // check usage first.
            result = dataAccess.Delete(id);
            return result;
        }

        // Liefert eine(bestehende) Behandlung zurueck
        public virtual Treatments Select(int id)
        {
            Treatments result = null;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            // The DAO result, including null, is returned unchanged with no check here.
            result = dataAccess.Select(id);
            return result;
        }

        // Liefert alle bestehenden Behandlungen zurueck
        public virtual List<Treatments> SelectAll()
        {
            List<Treatments> result = null;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            // The list is returned as the DAO builds it; callers get no copy and no null check
            // from this layer.
            result = dataAccess.SelectAll();
            return result;
        }

        // Liefert alle bestehenden Behandlungen als DataTable zurueck
        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable result = null;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            result = dataAccess.SelectAllElementsIntoDataTable();
            return result;
        }

        // Erlaubt die Abfrage von Behandlungen eines bestimmten Behandlungsgruppe
        public DataTable SelectAllElementsIntoDataTableBy(string table, string name, int activity, int idOfGroup, bool calledFromReception, bool calledFromManagingTreatment)
        {
            DataTable result = null;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            // The two bool flags are forwarded unchanged; their effect on the query is decided in
            // the DAO.
            result = dataAccess.SelectAllElementsIntoDataTableBy(table, name, activity, idOfGroup, calledFromReception, calledFromManagingTreatment);
            return result;
        }

        // Zeichnet ein(neue) Behandlung(auf)
        public virtual int InsertWithInvariantCulture(Treatments treatment)
        {
            int result = -1;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            // The invariant-culture variants go to their own DAO methods, so the choice between
            // them and plain Insert/Update is left to the caller.
            result = dataAccess.InsertWithInvariantCulture(treatment);
            return result;
        }

        // Aendern einer(bestehenden) Behandlung
        public virtual int UpdateWithInvariantCulture(Treatments treatment)
        {
            int result = -1;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            result = dataAccess.UpdateWithInvariantCulture(treatment);
            return result;
        }

        /// <summary>
        /// Retrieves all Treatments beloning to a defined TreatmentGroup
        /// </summary>
        /// <param name="TreatmentGroupID">The ID of the TreatmentGroup to retrieve all belonging treatments for</param>
        /// <returns>All Treatments belonging to the defined TreatmentGroup</returns>
        public virtual List<BusinessEntities.Treatments> GetTreatmentsForGroup(int TreatmentGroupID)
        {
            List<BusinessEntities.Treatments> result = null;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            // Any result the DAO returns for an unknown group id, null or empty, reaches the
            // caller unchanged.
            result = dataAccess.GetTreatmentsForGroup(TreatmentGroupID);
            return result;
        }

        /// <summary>
        /// Gets the count using a specified treatment for both treatmentsOfAppointment and subtreatments
        /// </summary>
        /// <param name="treatmentID">ID of the treatment to count the uses for</param>
        /// <returns>Number of usages</returns>
        public virtual int GetCountOfUsedTreatments(int treatmentID)
        {
            // The sum covers subtreatments plus treatments of appointments. A null list from
            // either lookup counts as 0, so a treatment with no uses yields 0, never -1. Example:
            // 2 subtreatments and 3 appointment treatments give 5.
            int result = -1;
            // Two separate BDL objects are queried one after the other with no shared transaction,
            // so the total can include changes made between the two reads.
            Subtreatment_detailsBDL subtreatmentsBDL = new Subtreatment_detailsBDL();
            List<Subtreatment_details> subtreatments = subtreatmentsBDL.GetSubtreatmentsByTreatment(treatmentID);
            int subtreatmentCount = (subtreatments != null) ? subtreatments.Count : 0;
            Treatments_of_appointmentBDL treatmentsOfAppointmentBDL = new Treatments_of_appointmentBDL();
            List<Treatments_of_appointment> treatmentsofAppointment = treatmentsOfAppointmentBDL.GetTreatments_of_appointmentByTreatment(treatmentID);
            int treatmentsofAppointmentCount = (treatmentsofAppointment != null) ? treatmentsofAppointment.Count : 0;
            // The int addition is unchecked; list counts stay far below int.MaxValue in practice.
            result = subtreatmentCount + treatmentsofAppointmentCount;
            return result;
        }

        /// <summary>
        /// Gets all treatments using a defined uom
        /// </summary>
        /// <param name="uomID">ID of the uom to check for usage</param>
        /// <returns>List of all affected treatments</returns>
        public virtual List<Treatments> GetTreatmentsByUOM(int uomID)
        {
            List<Treatments> result = null;
            TreatmentsDAO dataAccess = new TreatmentsDAO();
            result = dataAccess.GetTreatmentsByUOM(uomID);
            return result;
        }
    }
}
