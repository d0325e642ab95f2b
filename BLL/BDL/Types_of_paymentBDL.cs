/*
 * Passes payment-method records between callers and Types_of_paymentDAO. Each method builds a
 * fresh DAO, forwards its argument unchanged and returns the DAO's result as is. No state is kept
 * between calls, so the methods may be called in any order. The name-, activity- and
 * group-filtered DataTable queries come from the EntityBDL base class.
 */
#region Using Directives

using System.Collections.Generic;
using DAL.DAO;
using BusinessEntities;
using System.Data;

#endregion

namespace BLL.BDL
{
    public class Types_of_paymentBDL : BLL.BDLPartial.EntityBDL
    {
        public Types_of_paymentBDL()
        { }

        // Zeichnet ein(neue) Zahlungsmethode(auf)
        public virtual int Insert(Types_of_payment types_of_payment)
        {
            // The -1 default is always overwritten by the DAO call, so a failure surfaces as the
            // DAO's own return value or exception rather than as -1.
            int result = -1;
            Types_of_paymentDAO dataAccess = new Types_of_paymentDAO();
            result = dataAccess.Insert(types_of_payment);
            return result;
        }

        // Aendern einer(bestehenden) Zahlungsmethode
        public virtual int Update(Types_of_payment types_of_payment)
        {
            int result = -1;
            Types_of_paymentDAO dataAccess = new Types_of_paymentDAO();
            result = dataAccess.Update(types_of_payment);
            return result;
        }

        // Loeschen einer(bestehenden) Zahlungsmethode
        public virtual int Delete(int id)
        {
            int result = -1;
            Types_of_paymentDAO dataAccess = new Types_of_paymentDAO();
            result = dataAccess.Delete(id);
            return result;
        }

        // Liefert eine(bestehende) Zahlungsmethode zurueck
        public virtual Types_of_payment Select(int id)
        {
            // The null default is likewise replaced. Whatever the DAO returns for an unknown id
            // goes straight to the caller.
            Types_of_payment result = null;
            Types_of_paymentDAO dataAccess = new Types_of_paymentDAO();
            result = dataAccess.Select(id);
            return result;
        }

        // Liefert alle bestehenden Zahlungsmethoden zurueck
        public virtual List<Types_of_payment> SelectAll()
        {
            List<Types_of_payment> result = null;
            Types_of_paymentDAO dataAccess = new Types_of_paymentDAO();
            result = dataAccess.SelectAll();
            return result;
        }

        // Liefert alle bestehenden Zahlungsmethoden als DataTable zurueck
        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable result = null;
            Types_of_paymentDAO dataAccess = new Types_of_paymentDAO();
            result = dataAccess.SelectAllElementsIntoDataTable();
            return result;
        }
    }
}
