/*
 * Pass-through layer for occupation records: each method builds a new OcupationsDAO, forwards its
 * argument and returns the DAO's result as is, keeping no state between calls. Write methods hand
 * back the DAO's int, and the -1 set first is replaced by that value on every path.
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
	/// <summary>
	/// Derives from EntityBDL, and every member declared here is virtual so it can be overridden.
	/// </summary>
	public class OcupationsBDL : EntityBDL
	{		
		public OcupationsBDL()
		{
		}

		public virtual int Insert(Ocupations ocupation)
		{
			int res = -1;
			OcupationsDAO o = new OcupationsDAO();
			res = o.Insert(ocupation);
			return res;
		}
		
		public virtual int Update(Ocupations ocupation)
		{
			int res = -1;
			OcupationsDAO o = new OcupationsDAO();
			res = o.Update(ocupation);
			return res;
		}
		
		public virtual int Delete(int id)
		{
		    int res = -1;
		    OcupationsDAO o = new OcupationsDAO();
		    res = o.Delete(id);
		    return res;
		}
		
		public virtual Ocupations Select(int id)
		{	
			 Ocupations res = null;		
			 OcupationsDAO o = new OcupationsDAO();
			 res = o.Select(id);
			 return res;	
		}
		
		public virtual List<Ocupations> SelectAll()
		{	
			 List<Ocupations> res = null;		
			 OcupationsDAO o = new OcupationsDAO();
			 res = o.SelectAll();
			 return res;	
		}

		public virtual DataTable SelectAllElementsIntoDataTable()
		{	
			 DataTable res = null;		
			 OcupationsDAO o = new OcupationsDAO();
			 res = o.SelectAllElementsIntoDataTable();
			 return res;	
		}
	}
}
