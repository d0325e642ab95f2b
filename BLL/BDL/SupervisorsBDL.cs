/*
 * Pass-through layer for supervisor records: every virtual method creates its own SupervisorsDAO
 * and returns its result unchanged, with no state kept between calls. Besides id-based insert,
 * update, delete and the full selects, it offers one filtered read.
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
	public class SupervisorsBDL : EntityBDL
	{		
		public SupervisorsBDL()
		{
		}

		public virtual int Insert(Supervisors supervisor)
		{
			int res = -1;
			SupervisorsDAO o = new SupervisorsDAO();
			res = o.Insert(supervisor);
			return res;
		}
		
		public virtual int Update(Supervisors supervisor)
		{
			int res = -1;
			SupervisorsDAO o = new SupervisorsDAO();
			res = o.Update(supervisor);
			return res;
		}
		
		public virtual int Delete(int id)
		{
		    int res = -1;
		    SupervisorsDAO o = new SupervisorsDAO();
		    res = o.Delete(id);
		    return res;
		}
		
		public virtual Supervisors Select(int id)
		{	
			 Supervisors res = null;		
			 SupervisorsDAO o = new SupervisorsDAO();
			 res = o.Select(id);
			 return res;	
		}
		
		public virtual List<Supervisors> SelectAll()
		{	
			 List<Supervisors> res = null;		
			 SupervisorsDAO o = new SupervisorsDAO();
			 res = o.SelectAll();
			 return res;	
		}

		public virtual DataTable SelectAllElementsIntoDataTable()
		{	
			 DataTable res = null;		
			 SupervisorsDAO o = new SupervisorsDAO();
			 res = o.SelectAllElementsIntoDataTable();
			 return res;	
		}

        /// <summary>
        /// Forwards the gender, isResource and active filters to the DAO together; none of them is
        /// optional here, so each call must supply all three values.
        /// </summary>
        public virtual List<Supervisors> SelectAllBy(string gender, bool isResource, bool active)
		{	
			 List<Supervisors> res = null;		
			 SupervisorsDAO o = new SupervisorsDAO();
             res = o.SelectAllBy(gender, isResource, active);
			 return res;	
		}
	}
}
