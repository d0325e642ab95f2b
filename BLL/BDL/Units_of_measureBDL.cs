/*
 * Forwards unit-of-measure records to Units_of_measureDAO, creating a new DAO for every call and
 * returning its result untouched. It also counts how often a unit is referenced by sub-treatment
 * details, appointment treatments and treatments, combining lookups from three other business
 * classes. It holds no fields, so calls are independent and their order does not matter.
 */
#region Using Directives

using System.Collections.Generic;
using BusinessEntities;
using System.Data;
using DAL.DAO;

#endregion

namespace BLL.BDL
{
    public class Units_of_measureBDL : BLL.BDLPartial.EntityBDL
    {
        public Units_of_measureBDL()
        { }

        // Zeichnet ein(neue) Masseinheit(auf)
        public virtual int Insert(Units_of_measure units_of_measure)
        {
            // Each DAO is local to one call and is never shared or reused.
            int result = -1;
            Units_of_measureDAO dataAccess = new Units_of_measureDAO();
            result = dataAccess.Insert(units_of_measure);
            return result;
        }

        // Aendern einer(bestehenden) Masseinheit
        public virtual int Update(Units_of_measure units_of_measure)
        {
            int result = -1;
            Units_of_measureDAO dataAccess = new Units_of_measureDAO();
            result = dataAccess.Update(units_of_measure);
            return result;
        }

        // Loeschen einer(bestehenden) Masseinheit
        public virtual int Delete(int id)
        {
            int result = -1;
            Units_of_measureDAO dataAccess = new Units_of_measureDAO();
            result = dataAccess.Delete(id);
            return result;
        }

        // Liefert eine(bestehende) Masseinheit zurueck
        public virtual Units_of_measure Select(int id)
        {
            Units_of_measure result = null;
            Units_of_measureDAO dataAccess = new Units_of_measureDAO();
            result = dataAccess.Select(id);
            return result;
        }

        // Liefert alle bestehenden Masseinheiten zurueck
        public virtual List<Units_of_measure> SelectAll()
        {
            List<Units_of_measure> result = null;
            Units_of_measureDAO dataAccess = new Units_of_measureDAO();
            result = dataAccess.SelectAll();
            return result;
        }

        // Liefert alle bestehenden Masseinheiten als DataTable zurueck
        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable result = null;
            Units_of_measureDAO dataAccess = new Units_of_measureDAO();
            result = dataAccess.SelectAllElementsIntoDataTable();
            return result;
        }

        /// <summary>
        /// Gets the count using a specified uom for treatments, treatmentsOfAppointment and subtreatments
        /// </summary>
        /// <param name="uomID">ID of the uom to count the uses for</param>
        /// <returns>Number of usages</returns>
        public virtual int GetCountOfUsedUOM(int uomID)
        {
            // The -1 start value is always replaced by the sum below. An exception from any of the
            // three lookups propagates, since nothing here catches it.
            int result = -1;
            Subtreatment_detailsBDL subtreatmentsBDL = new Subtreatment_detailsBDL();
            List<Subtreatment_details> subtreatments = subtreatmentsBDL.GetSubtreatmentsByUOM(uomID);
            // A null list counts as zero, so a lookup that finds nothing adds 0 instead of
            // throwing on Count.
            int subtreatmentCount = (subtreatments != null) ? subtreatments.Count : 0;
            Treatments_of_appointmentBDL treatmentsOfAppointmentBDL = new Treatments_of_appointmentBDL();
            List<Treatments_of_appointment> treatmentsofAppointment = treatmentsOfAppointmentBDL.GetTreatments_of_appointmentByUOM(uomID);
            int treatmentsofAppointmentCount = (treatmentsofAppointment != null) ? treatmentsofAppointment.Count : 0;
            TreatmentsBDL treatmentsBDL = new TreatmentsBDL();
            List<Treatments> treatments = treatmentsBDL.GetTreatmentsByUOM(uomID);
            int treatmentsCount = (treatments != null) ? treatments.Count : 0;
            // The three counts are simply added. For example, 2 sub-treatment details, 3
            // appointment treatments and 1 treatment give 6. A result of 0 means none of the three
            // lookups returned an entry, and an entry returned by more than one lookup is counted
            // once per list.
            result = subtreatmentCount + treatmentsofAppointmentCount + treatmentsCount;
            return result;
        }
    }
}
