/*
 * Pass-through layer for supervisor time period records: each virtual method creates a new
 * Supervisor_time_periodsDAO, forwards its argument and returns the DAO's result unchanged. No
 * state is held, so calls can come in any order. Insert, Update and Delete return the DAO's int
 * code; Select, SelectAll and SelectAllElementsIntoDataTable return an entity, a list or a
 * DataTable straight from the DAO, with no filtering or checks here.
 */
using System.Collections.Generic;
using System.Linq;
using DAL.DAO;
using BusinessEntities;
using DAL;
using System.Data;

namespace BLL.BDL
{
	public class Supervisor_time_periodsBDL
	{		
		public Supervisor_time_periodsBDL()
		{
		}

		public virtual int Insert(Supervisor_time_periods supervisor_time_period)
		{
			int res = -1;
			Supervisor_time_periodsDAO o = new Supervisor_time_periodsDAO();
			res = o.Insert(supervisor_time_period);
			return res;
		}
		
		public virtual int Update(Supervisor_time_periods supervisor_time_period)
		{
			int res = -1;
			Supervisor_time_periodsDAO o = new Supervisor_time_periodsDAO();
			res = o.Update(supervisor_time_period);
			return res;
		}
		
		public virtual int Delete(int id)
		{
		    int res = -1;
		    Supervisor_time_periodsDAO o = new Supervisor_time_periodsDAO();
		    res = o.Delete(id);
		    return res;
		}
		
		public virtual Supervisor_time_periods Select(int id)
		{	
			 Supervisor_time_periods res = null;		
			 Supervisor_time_periodsDAO o = new Supervisor_time_periodsDAO();
			 res = o.Select(id);
			 return res;	
		}
		
		public virtual List<Supervisor_time_periods> SelectAll()
		{	
			 List<Supervisor_time_periods> res = null;		
			 Supervisor_time_periodsDAO o = new Supervisor_time_periodsDAO();
			 res = o.SelectAll();
			 return res;	
		}

		public virtual DataTable SelectAllElementsIntoDataTable()
		{	
			 DataTable res = null;		
			 Supervisor_time_periodsDAO o = new Supervisor_time_periodsDAO();
			 res = o.SelectAllElementsIntoDataTable();
			 return res;	
		}
	}
}
