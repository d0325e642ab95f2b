/*
 * Exposes treatment-group persistence by forwarding each call to a freshly created
 * Treatment_groupsDAO and handing back its result unchanged. No state is kept between calls, so
 * the methods can be called in any order. Besides plain insert, update, delete and lookups, it
 * offers two filtered list reads whose selection criteria live in the DAO.
 */
using System.Collections.Generic;
using System.Linq;
using BusinessEntities;
using BLL.BDLPartial;
using DAL.DAO;
using System.Data;
using Utility;

namespace BLL.BDL
{
    public class Treatment_groupsBDL : EntityBDL
    {
        public Treatment_groupsBDL()
            : base()
        {
        }

        /// <summary>
        /// The -1 start value is always overwritten by the DAO's return value, so callers see
        /// exactly what Treatment_groupsDAO.Insert reports. An exception from the DAO passes
        /// straight through uncaught.
        /// </summary>
        public virtual int Insert(Treatment_groups treatment_group)
        {
            int execResult = -1;

            Treatment_groupsDAO postalProductsDAO = new Treatment_groupsDAO();
            execResult = postalProductsDAO.Insert(treatment_group);

            return execResult;
        }

        public virtual int Update(Treatment_groups treatment_group)
        {
            int execResult = -1;

            Treatment_groupsDAO postalProductsDAO = new Treatment_groupsDAO();
            execResult = postalProductsDAO.Update(treatment_group);

            return execResult;
        }

        public virtual int Delete(int id)
        {
            int execResult = -1;

            Treatment_groupsDAO postalProductsDAO = new Treatment_groupsDAO();
            execResult = postalProductsDAO.Delete(id);

            return execResult;
        }

        /// <summary>
        /// No check or conversion happens here. The DAO's result, including any null, reaches the
        /// caller as is.
        /// </summary>
        public virtual Treatment_groups Select(int id)
        {
            Treatment_groups tp = null;

            Treatment_groupsDAO groupDAO = new Treatment_groupsDAO();
            tp = groupDAO.Select(id);

            return tp;
        }

        public virtual List<Treatment_groups> SelectAll()
        {
            List<Treatment_groups> groups = null;

            Treatment_groupsDAO groupDAO = new Treatment_groupsDAO();
            groups = groupDAO.SelectAll();

            return groups;
        }

        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable groupsDT = null;

            Treatment_groupsDAO groupDAO = new Treatment_groupsDAO();
            groupsDT = groupDAO.SelectAllElementsIntoDataTable();

            return groupsDT;
        }

        /// <summary>
        /// The reception and treatment-management lists differ only in which DAO query they run;
        /// the filtering is decided there, not in this class.
        /// </summary>
        public virtual List<Treatment_groups> SelectAllForReception()
        {
            List<Treatment_groups> groups = null;

            Treatment_groupsDAO groupDAO = new Treatment_groupsDAO();
            groups = groupDAO.SelectAllForReception();

            return groups;
        }

        public virtual List<Treatment_groups> SelectAllForManagingTreatment()
        {
            List<Treatment_groups> groups = null;

            Treatment_groupsDAO groupDAO = new Treatment_groupsDAO();
            groups = groupDAO.SelectAllForManagingTreatment();

            return groups;
        }
    }
}
