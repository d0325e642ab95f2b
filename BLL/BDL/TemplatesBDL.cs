/*
 * Pass-through layer for template records: each virtual method builds a new TemplatesDAO, forwards
 * its argument and returns what the DAO gives back, holding no state between calls. Write methods
 * return the DAO's int; reads return an entity, a list or a DataTable, with no checks or filtering
 * here.
 */
using System.Collections.Generic;
using System.Linq;
using DAL.DAO;
using BusinessEntities;
using DAL;
using System.Data;

namespace BLL.BDL
{
	public class TemplatesBDL
	{		
		public TemplatesBDL()
		{
		}

		public virtual int Insert(Templates template)
		{
			int res = -1;
			TemplatesDAO o = new TemplatesDAO();
			res = o.Insert(template);
			return res;
		}
		
		public virtual int Update(Templates template)
		{
			int res = -1;
			TemplatesDAO o = new TemplatesDAO();
			res = o.Update(template);
			return res;
		}
		
		public virtual int Delete(int id)
		{
		    int res = -1;
		    TemplatesDAO o = new TemplatesDAO();
		    res = o.Delete(id);
		    return res;
		}
		
		public virtual Templates Select(int id)
		{	
			 Templates res = null;		
			 TemplatesDAO o = new TemplatesDAO();
			 res = o.Select(id);
			 return res;	
		}
		
		public virtual List<Templates> SelectAll()
		{	
			 List<Templates> res = null;		
			 TemplatesDAO o = new TemplatesDAO();
			 res = o.SelectAll();
			 return res;	
		}

		public virtual DataTable SelectAllElementsIntoDataTable()
		{	
			 DataTable res = null;		
			 TemplatesDAO o = new TemplatesDAO();
			 res = o.SelectAllElementsIntoDataTable();
			 return res;	
		}
	}
}
