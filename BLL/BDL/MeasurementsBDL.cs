/*
 * Business-layer wrapper for measurement records: every public method creates a fresh
 * MeasurementsDAO, passes its arguments straight through and returns the DAO's result unchanged.
 * No state is kept between calls, so the methods may be called in any order. The one method with
 * its own logic is the filtered SelectAllBy, which skips the data layer and returns null unless at
 * least one source filter is set. All methods are virtual, so a subclass can replace any lookup or
 * write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL.DAO;
using BusinessEntities;
using DAL;
using System.Data;


namespace BLL.BDL
{
	public class MeasurementsBDL
	{		
		public MeasurementsBDL()
		{
		}

		public virtual List<Measurements> SelectAllBy(int clientID, int fromClientProfile, 
            int fromTreatments, string fromClientsType, string fromTreatmentsType, 
            DateTime dateFrom, int? id_from_type=null)
		{			
			List<Measurements> res = null;
			// The DAO is called only when fromClientProfile or fromTreatments is non-zero or
			// id_from_type has a value; for example 0, 0 and null leave res null, so callers must
			// test for null rather than for an empty list.
			if (fromClientProfile != 0 || fromTreatments != 0 || (id_from_type != null && id_from_type.HasValue))
			{
				MeasurementsDAO o = new MeasurementsDAO();
                res = o.SelectAllBy(clientID, fromClientProfile, fromTreatments, 
                    fromClientsType, fromTreatmentsType, dateFrom, id_from_type);
			}
			return res;
		}

        public virtual List<Measurements> SelectAllBy(int clientID, int id_from_type, string fromTreatmentsType)
        {
            List<Measurements> res = null;
            MeasurementsDAO o = new MeasurementsDAO();
            res = o.SelectAllBy(clientID, id_from_type, fromTreatmentsType);
            return res;
        }

        public virtual Measurements SelectBy(int clientID, int id_from_type, string fromTreatmentsType)
        {
            Measurements res = null;
            MeasurementsDAO o = new MeasurementsDAO();
            res = o.SelectBy(clientID, id_from_type, fromTreatmentsType);
            return res;
        }

		public virtual int Insert(Measurements measurement)
		{
			int res = -1;
			MeasurementsDAO o = new MeasurementsDAO();
			res = o.Insert(measurement);
			return res;
		}
		
		public virtual int Update(Measurements measurement)
		{
			int res = -1;
			MeasurementsDAO o = new MeasurementsDAO();
			res = o.Update(measurement);
			return res;
		}
		
		public virtual int Delete(int id)
		{
		    int res = -1;
		    MeasurementsDAO o = new MeasurementsDAO();
		    res = o.Delete(id);
		    return res;
		}
		
		public virtual Measurements Select(int id)
		{	
			 Measurements res = null;		
			 MeasurementsDAO o = new MeasurementsDAO();
			 res = o.Select(id);
			 return res;	
		}
		
		public virtual List<Measurements> SelectAll()
		{	
			 List<Measurements> res = null;		
			 MeasurementsDAO o = new MeasurementsDAO();
			 res = o.SelectAll();
			 return res;	
		}

		public virtual DataTable SelectAllElementsIntoDataTable()
		{	
			 DataTable res = null;		
			 MeasurementsDAO o = new MeasurementsDAO();
			 res = o.SelectAllElementsIntoDataTable();
			 return res;	
		}
	}
}
