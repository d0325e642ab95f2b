/*
 * Pass-through layer for payment records: each method makes a new PaymentsDAO and returns its
 * result unchanged, holding no state between calls. Next to the id-based insert, update, delete
 * and selects, it exposes filtered reads by treatment of appointment, by appointment plus
 * treatment, and by payment type, and invariant-culture variants of insert and update.
 */
using System.Collections.Generic;
using System.Linq;
using DAL.DAO;
using BusinessEntities;
using DAL;
using BLL.BDLPartial;
using System.Data;


namespace BLL.BDL
{
	public class PaymentsBDL : EntityBDL
	{		
		public PaymentsBDL()
		{
		}

		public virtual int Insert(Payments payment)
		{
			int res = -1;
			PaymentsDAO o = new PaymentsDAO();
			res = o.Insert(payment);
			return res;
		}
		
		public virtual int Update(Payments payment)
		{
			int res = -1;
			PaymentsDAO o = new PaymentsDAO();
			res = o.Update(payment);
			return res;
		}
		
		public virtual int Delete(int id)
		{
		    int res = -1;
		    PaymentsDAO o = new PaymentsDAO();
		    res = o.Delete(id);
		    return res;
		}
		
		public virtual Payments Select(int id)
		{	
			 Payments res = null;		
			 PaymentsDAO o = new PaymentsDAO();
			 res = o.Select(id);
			 return res;	
		}
		
		public virtual List<Payments> SelectAll()
		{	
			 List<Payments> res = null;		
			 PaymentsDAO o = new PaymentsDAO();
			 res = o.SelectAll();
			 return res;	
		}

		public virtual DataTable SelectAllElementsIntoDataTable()
		{	
			 DataTable res = null;		
			 PaymentsDAO o = new PaymentsDAO();
			 res = o.SelectAllElementsIntoDataTable();
			 return res;	
		}

        /// <summary>
        /// Overload of SelectAll that narrows the list to one treatment of appointment, by its id.
        /// </summary>
        public virtual List<Payments> SelectAll(int idOfTreatmentOfAppointment)
        {
            List<Payments> res = null;
            PaymentsDAO o = new PaymentsDAO();
            res = o.SelectAll(idOfTreatmentOfAppointment);
            return res;
        }

        /// <summary>
        /// Uses the DAO's invariant-culture insert instead of Insert; UpdateWithInvariantCulture
        /// below pairs with Update the same way.
        /// </summary>
        public virtual int InsertWithInvariantCulture(Payments payment)
        {
            int res = -1;
            PaymentsDAO o = new PaymentsDAO();
            res = o.InsertWithInvariantCulture(payment);
            return res;
        }

        public virtual int UpdateWithInvariantCulture(Payments payment)
        {
            int res = -1;
            PaymentsDAO o = new PaymentsDAO();
            res = o.UpdateWithInvariantCulture(payment);
            return res;
        }

        /// <summary>
        /// Returns a DataTable rather than entities, selected by both the appointment id and the
        /// treatment-of-appointment id.
        /// </summary>
        public virtual DataTable SelectPaymentsOfAppointmentBy(int idOfAppointment,
            int idOfTreatmentOfAppointment)
        {
            DataTable res = null;
            PaymentsDAO o = new PaymentsDAO();
            res = o.SelectPaymentsOfAppointmentBy(idOfAppointment, 
                idOfTreatmentOfAppointment);
            return res;
        }

        /// <summary>
        /// Unlike the other methods this one is not virtual, so a subclass cannot override it.
        /// </summary>
        public List<Payments> GetPaymentsByTypeOfPayment(int typeOfPaymentID)
        {
            List<Payments> res = null;
            PaymentsDAO o = new PaymentsDAO();
            res = o.GetPaymentsByTypeOfPayment(typeOfPaymentID);
            return res;
        }
	}
}
