using System.Collections.Generic;
using System.Linq;
using BusinessEntities;
using DAL.DAO;
using System.Data;

namespace BLL.BDL
{
    /// <summary>
    /// Business-layer facade for clients, built on EntityBDL. Besides plain forwarding it adds a
    /// guarded delete and two transactional inserts.
    /// </summary>
    public class ClientsBDL : BLL.BDLPartial.EntityBDL
    {
        #region Constructors (1) 

        public ClientsBDL()
        {
        }

        #endregion Constructors 

        #region METHODS

        public virtual int Insert(Clients client)
        {
            int insertionResult = -1;
            ClientsDAO clientDAO = new ClientsDAO();

            insertionResult = clientDAO.Insert(client);

            return insertionResult;
        }

        public virtual int Update(Clients client)
        {
            int updateResult = -1;

            ClientsDAO clientDAO = new ClientsDAO();

            updateResult = clientDAO.Update(client);

            return updateResult;
        }

        public virtual int Delete(int id)
        {
            int deleteResult = -1;

            ClientsDAO clientDAO = new ClientsDAO();

            deleteResult = clientDAO.Delete(id);

            return deleteResult;
        }

        public virtual Clients Select(int id)
        {
            Clients client = null;

            ClientsDAO clientDAO = new ClientsDAO();

            client = clientDAO.Select(id);

            return client;
        }

        public virtual List<Clients> SelectAll()
        {
            List<Clients> listaClientss = null;

            ClientsDAO clientDAO = new ClientsDAO();

            listaClientss = clientDAO.SelectAll();

            return listaClientss;
        }

        #region Metodos para Mostrar listas en ICollection<ColumnInfo>

        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable types = null;

            ClientsDAO clientDAO = new ClientsDAO();

            types = clientDAO.SelectAllElementsIntoDataTable();

            return types;
        }
        #endregion


        /// <summary>
        /// Delete a client only when its not being used in any client_treatment row
        /// </summary>
        public int DeleteClient(Clients client)
        {
            int result = -1;

            Treatments_of_appointmentBDL treatments_of_appointmentBDL = new Treatments_of_appointmentBDL();

            //Check if the treatment of the entity can be deleted
            if (treatments_of_appointmentBDL.ClientCanBeDeleted(client.Id))
            {
                result = Delete(client.Id);
            }

            return result;
        }

        /// <summary>
        /// Insert customer into database. Requires that Parameters table does not require 
        /// transaction. Works with Auto increment
        /// </summary>
        public virtual int InsertWithAutoIncrementIdentity(Clients client)
        {
            int insertionResult = -1;
            ClientsDAO clientDAO = new ClientsDAO();

            insertionResult = clientDAO.InsertWithAutoIncrementIdentityInTransaction(client);

            return insertionResult;
        }

        /// <summary>
        /// Insert customer into database. Inserts just the entry to Customers, does not use autoincrement to get next code
        /// </summary>
        public virtual int InsertInTransaction(Clients client)
        {
            int insertionResult = -1;
            ClientsDAO clientDAO = new ClientsDAO();

            insertionResult = clientDAO.InsertInTransaction(client);

            return insertionResult;
        }

        #endregion
    }

}
