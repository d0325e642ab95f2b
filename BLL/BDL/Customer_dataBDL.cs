/*
 * Passes customer data reads and writes straight through to a Customer_dataDAO created fresh on
 * every call, returning its integer codes, entities, lists or DataTable unchanged. Unlike
 * CitiesBDL it has no base class, and since no state is shared, calls need no particular order.
 */
using System.Collections.Generic;
using System.Linq;
using BusinessEntities;
using DAL.DAO;
using System.Data;

namespace BLL.BDL
{
    public class Customer_dataBDL
    {
        #region Constructors (1) 

        public Customer_dataBDL()
        {
        }

        #endregion Constructors 

        #region METHODS

        /// <summary>
        /// The value returned comes from the DAO; the -1 preset is overwritten before the return
        /// and so never reaches the caller.
        /// </summary>
        public virtual int Insert(Customer_data customer_data)
        {
            int insertionResult = -1;
            Customer_dataDAO customer_dataDAO = new Customer_dataDAO();

            insertionResult = customer_dataDAO.Insert(customer_data);

            return insertionResult;
        }

        public virtual int Update(Customer_data customer_data)
        {
            int updateResult = -1;

            Customer_dataDAO customer_dataDAO = new Customer_dataDAO();

            updateResult = customer_dataDAO.Update(customer_data);

            return updateResult;
        }

        /// <summary>
        /// Deletes by id only, passing the DAO's result code through as is.
        /// </summary>
        public virtual int Delete(int id)
        {
            int deleteResult = -1;

            Customer_dataDAO customer_dataDAO = new Customer_dataDAO();

            deleteResult = customer_dataDAO.Delete(id);

            return deleteResult;
        }

        public virtual Customer_data Select(int id)
        {
            Customer_data customer_data = null;

            Customer_dataDAO customer_dataDAO = new Customer_dataDAO();

            customer_data = customer_dataDAO.Select(id);

            return customer_data;
        }

        /// <summary>
        /// May return null if the DAO does, since the local starts as null and takes the DAO's
        /// value directly.
        /// </summary>
        public virtual List<Customer_data> SelectAll()
        {
            List<Customer_data> listaCustomer_datas = null;

            Customer_dataDAO customer_dataDAO = new Customer_dataDAO();

            listaCustomer_datas = customer_dataDAO.SelectAll();

            return listaCustomer_datas;
        }

        #region Metodos para Mostrar listas en ICollection<ColumnInfo>

        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable types = null;

            Customer_dataDAO customer_dataDAO = new Customer_dataDAO();

            types = customer_dataDAO.SelectAllElementsIntoDataTable();

            return types;
        }
        #endregion

        #endregion
    }
}
