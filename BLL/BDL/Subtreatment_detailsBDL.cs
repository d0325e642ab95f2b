/*
 * Pass-through layer for subtreatment detail records, plus one batch operation. The single-entity
 * methods and the lookups by treatment of appointment, treatment or unit of measure each create a
 * new Subtreatment_detailsDAO and return its result. UpdateAllBy builds on two of them: it reads
 * the matching details with SelectAllBy, then writes each back through Update, so overriding
 * either virtual method in a subclass changes the batch as well.
 */
using System.Collections.Generic;
using System.Linq;
using DAL.DAO;
using BusinessEntities;
using DAL;
using System.Data;
using BLL.BDLPartial;

namespace BLL.BDL
{
    public class Subtreatment_detailsBDL : EntityBDL
    {
        public Subtreatment_detailsBDL() { }

        public virtual int Insert(Subtreatment_details subtreatment_detail)
        {
            int res = -1;
            Subtreatment_detailsDAO o = new Subtreatment_detailsDAO();
            res = o.Insert(subtreatment_detail);
            return res;
        }

        public virtual int Update(Subtreatment_details subtreatment_detail)
        {
            int res = -1;
            Subtreatment_detailsDAO o = new Subtreatment_detailsDAO();
            res = o.Update(subtreatment_detail);
            return res;
        }

        public virtual int Delete(int id)
        {
            int res = -1;
            Subtreatment_detailsDAO o = new Subtreatment_detailsDAO();
            res = o.Delete(id);
            return res;
        }

        public virtual Subtreatment_details Select(int id)
        {
            Subtreatment_details res = null;
            Subtreatment_detailsDAO o = new Subtreatment_detailsDAO();
            res = o.Select(id);
            return res;
        }

        public virtual List<Subtreatment_details> SelectAll()
        {
            List<Subtreatment_details> res = null;
            Subtreatment_detailsDAO o = new Subtreatment_detailsDAO();
            res = o.SelectAll();
            return res;
        }

        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable res = null;
            Subtreatment_detailsDAO o = new Subtreatment_detailsDAO();
            res = o.SelectAllElementsIntoDataTable();
            return res;
        }


        /// <summary>
        /// Filters by both ids together; UpdateAllBy uses this to find the rows it rewrites.
        /// </summary>
        public virtual List<Subtreatment_details> SelectAllBy(int id_of_treatment_of_appointment,
            int id_of_treatment_of_appointment_history)
        {
            List<Subtreatment_details> res = null;
            Subtreatment_detailsDAO o = new Subtreatment_detailsDAO();
            res = o.SelectAllBy(id_of_treatment_of_appointment, 
                id_of_treatment_of_appointment_history);
            return res;
        }

        public virtual List<Subtreatment_details> GetSubtreatmentsByTreatment(
            int treatmentID)
        {
            List<Subtreatment_details> res = null;
            Subtreatment_detailsDAO o = new Subtreatment_detailsDAO();
            res = o.GetSubtreatmentsByTreatment(treatmentID);
            return res;
        }

        public virtual List<Subtreatment_details> GetSubtreatmentsByUOM(int uomID)
        {
            List<Subtreatment_details> res = null;
            Subtreatment_detailsDAO o = new Subtreatment_detailsDAO();
            res = o.GetSubtreatmentsByUOM(uomID);
            return res;
        }
               

        /// <summary>
        /// Returns 0 when no details match, 1 when every update returned a non-negative code, and
        /// -1 when any update returned a negative one.
        /// </summary>
        public int UpdateAllBy(int id_of_treatment_of_appointment,
            int id_of_treatment_of_appointment_history, 
            int newValueForGeneralDataID)
        {
            int res = -1;
            List<int> tempList = new List<int>();
            List<Subtreatment_details> lSubtreatmentDetails =
                SelectAllBy(id_of_treatment_of_appointment, id_of_treatment_of_appointment_history);
            if (lSubtreatmentDetails != null && lSubtreatmentDetails.Count > 0)
            {
                // Each matched detail is changed in place and saved; the loop goes on after a
                // failing update, so all details are attempted.
                foreach (Subtreatment_details sd in lSubtreatmentDetails)
                {
                    sd.Treatment_of_appointment_general_data_id =
                        newValueForGeneralDataID;
                    int tRes = Update(sd);
                    tempList.Add(tRes);
                }
                bool bRes = false;
                if (tempList.Count > 0)
                {
                    // Example: three updates returning 1, 1 and -1 give tempList {1, 1, -1}; Any
                    // finds the -1, bRes is false and res stays -1. With 1, 1 and 0 no code is
                    // negative, so res becomes 1.
                    bRes = !tempList.Any(t => t < 0);
                    if (bRes)
                    {
                        res = 1;
                    }
                }
            }
            else
            {
                // Both a null result and an empty list from SelectAllBy end here, as 0, with no
                // update made.
                res = 0;
            }            
            return res;
        }

        
    }
}
