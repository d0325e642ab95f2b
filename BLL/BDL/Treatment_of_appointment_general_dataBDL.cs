/*
 * Passes reads and writes of general appointment-treatment data straight through to
 * Treatment_of_appointment_general_dataDAO, creating a new DAO for each call and returning its
 * result untouched. Records can be looked up by their own id, or by the pair of a
 * treatment-of-appointment id and a history id, either as a single record or as a list. The class
 * holds no fields and derives from no other type, so calls are independent and need no particular
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using BusinessEntities;
using DAL.DAO;
using System.Data;

namespace BLL.BDL
{
    public class Treatment_of_appointment_general_dataBDL
    {
        public Treatment_of_appointment_general_dataBDL()
        {
        }

        /// <summary>
        /// Both ids go to the DAO in the order they arrive, so swapping them would query a
        /// different pair. This returns every match as a list, while SelectBy below asks the DAO
        /// for a single record for the same pair.
        /// </summary>
        public virtual List<Treatment_of_appointment_general_data> SelectAllBy(int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history)
        {
            List<Treatment_of_appointment_general_data> groups = null;

            Treatment_of_appointment_general_dataDAO groupDAO = new Treatment_of_appointment_general_dataDAO();
            groups = groupDAO.SelectAllBy(id_of_treatment_of_appointment, id_of_treatment_of_appointment_history);

            return groups;
        }

        public virtual Treatment_of_appointment_general_data SelectBy(int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history)
        {
            Treatment_of_appointment_general_data treatment_of_appointment_general_data = null;

            Treatment_of_appointment_general_dataDAO toagdDAO = new Treatment_of_appointment_general_dataDAO();
            treatment_of_appointment_general_data = toagdDAO.SelectBy(id_of_treatment_of_appointment, id_of_treatment_of_appointment_history);

            return treatment_of_appointment_general_data;
        }

        /// <summary>
        /// The write methods start from -1 but always return the DAO's own result, because the
        /// assignment replaces the seed before the return. Exceptions from the DAO are not caught
        /// here.
        /// </summary>
        public virtual int Insert(Treatment_of_appointment_general_data treatment_of_appointment_general_data)
        {
            int execResult = -1;

            Treatment_of_appointment_general_dataDAO toagdDAO = new Treatment_of_appointment_general_dataDAO();
            execResult = toagdDAO.Insert(treatment_of_appointment_general_data);

            return execResult;
        }

        public virtual int Update(Treatment_of_appointment_general_data treatment_of_appointment_general_data)
        {
            int execResult = -1;

            Treatment_of_appointment_general_dataDAO toagdDAO = new Treatment_of_appointment_general_dataDAO();
            execResult = toagdDAO.Update(treatment_of_appointment_general_data);

            return execResult;
        }

        public virtual int Delete(int id)
        {
            int execResult = -1;

            Treatment_of_appointment_general_dataDAO toagdDAO = new Treatment_of_appointment_general_dataDAO();
            execResult = toagdDAO.Delete(id);

            return execResult;
        }

        public virtual Treatment_of_appointment_general_data Select(int id)
        {
            Treatment_of_appointment_general_data tp = null;

            Treatment_of_appointment_general_dataDAO toagdDAO = new Treatment_of_appointment_general_dataDAO();
            tp = toagdDAO.Select(id);

            return tp;
        }

        public virtual List<Treatment_of_appointment_general_data> SelectAll()
        {
            List<Treatment_of_appointment_general_data> groups = null;

            Treatment_of_appointment_general_dataDAO groupDAO = new Treatment_of_appointment_general_dataDAO();
            groups = groupDAO.SelectAll();

            return groups;
        }

        /// <summary>
        /// Unlike SelectAll, this hands back the DAO's DataTable directly, without mapping its rows
        /// to entity objects.
        /// </summary>
        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable groupsDT = null;

            Treatment_of_appointment_general_dataDAO groupDAO = new Treatment_of_appointment_general_dataDAO();
            groupsDT = groupDAO.SelectAllElementsIntoDataTable();

            return groupsDT;
        }
    }
}
