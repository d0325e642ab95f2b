/*
 * Forwards each city operation to a new CitiesDAO and returns its result unchanged, with no state
 * kept between calls. It inherits from BLL.BDLPartial.EntityBDL, and its virtual methods let a
 * subclass replace single operations.
 */
using System.Collections.Generic;
using System.Linq;
using BusinessEntities;
using DAL.DAO;
using System.Data;

namespace BLL.BDL
{
    public class CitiesBDL: BLL.BDLPartial.EntityBDL
    {
        #region Constructors (1) 

        public CitiesBDL()
        {
        }

        #endregion Constructors 

        #region METHODS

        /// <summary>
        /// The -1 preset is always replaced by the DAO's return value, so the caller sees exactly
        /// what CitiesDAO.Insert reports.
        /// </summary>
        public virtual int Insert(Cities citie)
        {
            int insertionResult = -1;
            CitiesDAO citieDAO = new CitiesDAO();

            insertionResult = citieDAO.Insert(citie);

            return insertionResult;
        }

        public virtual int Update(Cities citie)
        {
            int updateResult = -1;

            CitiesDAO citieDAO = new CitiesDAO();

            updateResult = citieDAO.Update(citie);

            return updateResult;
        }

        public virtual int Delete(int id)
        {
            int deleteResult = -1;

            CitiesDAO citieDAO = new CitiesDAO();

            deleteResult = citieDAO.Delete(id);

            return deleteResult;
        }

        /// <summary>
        /// Yields null only when the DAO returns null for that id.
        /// </summary>
        public virtual Cities Select(int id)
        {
            Cities citie = null;

            CitiesDAO citieDAO = new CitiesDAO();

            citie = citieDAO.Select(id);

            return citie;
        }

        public virtual List<Cities> SelectAll()
        {
            List<Cities> listaCitiess = null;

            CitiesDAO citieDAO = new CitiesDAO();

            listaCitiess = citieDAO.SelectAll();

            return listaCitiess;
        }

        #region Metodos para Mostrar listas en ICollection<ColumnInfo>

        /// <summary>
        /// The DataTable is built entirely by the DAO; this layer adds no columns or filtering.
        /// </summary>
        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable types = null;

            CitiesDAO citieDAO = new CitiesDAO();

            types = citieDAO.SelectAllElementsIntoDataTable();

            return types;
        }
        #endregion

        #endregion
    }
}
