/*
 * Pass-through layer for parameter records: every method creates its own ParametersDAO and returns
 * whatever it yields, with no shared state. Besides the usual id-based insert, update, delete and
 * selects, it offers lookup by parameter name and a second update path.
 */
using System.Collections.Generic;
using System.Linq;
using DAL.DAO;
using BusinessEntities;
using DAL;
using System.Data;

namespace BLL.BDL
{
    public class ParametersBDL
    {
        public ParametersBDL() { }

        /// <summary>
        /// Looks a parameter up by its name rather than its id; the result comes straight from the
        /// DAO, so a missing name yields whatever the DAO returns for it.
        /// </summary>
        public virtual Parameters SelectBy(string parameterName)
        {
            Parameters res = null;
            ParametersDAO o = new ParametersDAO();
            res = o.SelectBy(parameterName);
            return res;
        }        

        /// <summary>
        /// Calls the DAO's UpdateInTransaction instead of Update; the two differ only in which DAO
        /// method runs.
        /// </summary>
        public virtual int UpdateInTransaction(Parameters parameter)
        {
            int res = -1;
            ParametersDAO o = new ParametersDAO();
            res = o.UpdateInTransaction(parameter);
            return res;
        }

        public virtual int Insert(Parameters parameter)
		{
			int res = -1;
			ParametersDAO o = new ParametersDAO();
			res = o.Insert(parameter);
			return res;
		}
		
		public virtual int Update(Parameters parameter)
		{
			int res = -1;
			ParametersDAO o = new ParametersDAO();
			res = o.Update(parameter);
			return res;
		}
		
		public virtual int Delete(int id)
		{
		    int res = -1;
		    ParametersDAO o = new ParametersDAO();
		    res = o.Delete(id);
		    return res;
		}
		
		public virtual Parameters Select(int id)
		{	
			 Parameters res = null;		
			 ParametersDAO o = new ParametersDAO();
			 res = o.Select(id);
			 return res;	
		}
		
		public virtual List<Parameters> SelectAll()
		{	
			 List<Parameters> res = null;		
			 ParametersDAO o = new ParametersDAO();
			 res = o.SelectAll();
			 return res;	
		}

		public virtual DataTable SelectAllElementsIntoDataTable()
		{	
			 DataTable res = null;		
			 ParametersDAO o = new ParametersDAO();
			 res = o.SelectAllElementsIntoDataTable();
			 return res;	
		}
     
    }
}
