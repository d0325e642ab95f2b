using System;
using System.Data;

using System.Collections.Generic;

using BusinessEntities;
using DAL; 
using DAL.DAO;

using BLL.BDLPartial;

namespace BLL.BDL
{
    /// <summary>
    /// Summary description for Treatments_of_appointmentBDL.
    /// </summary>
    public class Treatments_of_appointmentBDL :  EntityBDL
    {
        public Treatments_of_appointmentBDL()
            : base()
		{
		}
        /// <summary>
		/// Performs some calculations before inserting a Treatments_of_appointment,
		/// otherwise will return the same id as the inserted Treatments_of_appointment.
		/// </summary>
        /// <param name="treatments_of_appointment">The object to be inserted itno the database.</param>		
        /// <returns>Id of the inserted Treatments_of_appointment.</returns>
		public virtual int Insert(Treatments_of_appointment treatments_of_appointment)
		{
			int id = -1;
			Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
			id = treatments_of_appointmentDAO.Insert(treatments_of_appointment);

			return id;
		}

        /// <summary>
		/// Updates a Treatments_of_appointment.
		/// </summary>
        /// <param name="treatments_of_appointment">The object to be updated in the database.</param>		
        /// <returns>Result of the update.</returns>
        public virtual int Update(Treatments_of_appointment treatments_of_appointment)
		{
			int id = -1;
			Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
			id = treatments_of_appointmentDAO.Update(treatments_of_appointment);

			return id;
		}

        /// <summary>
        /// Performs some checking if it is possible to delete a Treatments_of_appointment,
        /// otherwise will return -1.
		/// </summary>
		/// <param name="id">Id of the Treatments_of_appointment.</param>		
        /// <returns>Result code of action performed.</returns>
		public virtual int Delete(int id)
		{
			int result = -1;
			Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
			result = treatments_of_appointmentDAO.Delete(id);

			return result;
		}
        #region selekcije

        /// <summary>
		/// Gets the Treatments_of_appointment by its id.
		/// </summary>
		/// <param name="id">Id of the Treatments_of_appointment.</param>		
		/// <returns>The loaded object.</returns>
		public virtual Treatments_of_appointment Select(int id)
		{			
			Treatments_of_appointment treatments_of_appointment = null;
            
			Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
			treatments_of_appointment = treatments_of_appointmentDAO.Select(id);

			return treatments_of_appointment;
		}

        /// <summary>
		/// Gets the Treatments_of_appointments.
		/// </summary>		
		/// <returns>List of Treatments_of_appointments.</returns>
		public virtual List< Treatments_of_appointment> SelectAll()
		{			
			List< Treatments_of_appointment> treatments_of_appointmentList = null;
            			
			Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            treatments_of_appointmentList = treatments_of_appointmentDAO.SelectAll();
			
			return treatments_of_appointmentList;
		}

        /// <summary>
        /// Returns the DataTable of the full Treatments_of_appointment list.
		/// </summary>		
        /// <returns>The DataTable of the Treatments_of_appointment.</returns>
		public virtual DataTable SelectAllElementsIntoDataTable()
		{
			DataTable dataTableOfTreatments_of_appointment = null;
			
            Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            dataTableOfTreatments_of_appointment = treatments_of_appointmentDAO.SelectAllElementsIntoDataTable();  
			
            return dataTableOfTreatments_of_appointment;
		}
		
		#endregion

        public List<Treatments_of_appointment> SelectTreatmentsOfAppointmentBy(int idOfAppointment)
        {
            List<Treatments_of_appointment> toaList = null;

            Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            toaList = treatments_of_appointmentDAO.SelectAllBy(idOfAppointment);

            return toaList;
        }

        public Treatments_of_appointment SelectTreatmentOfAppointmentBy(int idOfAppointment, int idOfTreatment)
        {
            Treatments_of_appointment toaList = null;

            Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            toaList = treatments_of_appointmentDAO.SelectBy(idOfAppointment, idOfTreatment);

            return toaList;
        }

        public Treatments_of_appointment SelectMainTreatmentOfAppointmentBy(int idOfAppointment)
        {
            Treatments_of_appointment toaList = null;

            Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            toaList = treatments_of_appointmentDAO.SelectMainTreatmentOfAppointmentBy(idOfAppointment);

            return toaList;
        }

        public virtual List<Treatment_of_appointment_history> SelectAllTOAHBy(int idOfSupervisor,
                                                                    DateTime dateFrom, DateTime dateTo, bool isSupervisor)
        {
            List<Treatment_of_appointment_history> toah = null;

            Treatment_of_appointment_historyDAO toahDAO = new Treatment_of_appointment_historyDAO();

            // An id of 0 skips the query and returns null rather than an empty list.
            if (idOfSupervisor != 0)
            {
                toah=toahDAO.SelectAll(idOfSupervisor, dateFrom, dateTo, isSupervisor);
            }

            return toah;
        }

        //invoice
        public virtual List<Treatments_of_appointment> SelectAllBy(int idOfSupervisor, int idOfResource, int idOfClient,
                                                                   bool payed, bool withDebt, DateTime dateFrom, DateTime dateTo, bool showActiveTreatments, bool remainTreatmentsEqualZero=true, bool remainTreatmentsGreaterZero=true)
        {
            List<Treatments_of_appointment> toa = null;

            Treatments_of_appointmentDAO toaDAO = new Treatments_of_appointmentDAO();
            // The same filters run against either active treatments or history, chosen by
            // showActiveTreatments.
            if (showActiveTreatments)
            {
                toa = toaDAO.SelectAllActiveBy(idOfSupervisor, idOfResource, idOfClient, payed, withDebt, dateFrom, dateTo, remainTreatmentsEqualZero, remainTreatmentsGreaterZero);
            }
            else
            {
                toa = toaDAO.SelectAllHistoryBy(idOfSupervisor, idOfResource, idOfClient, payed, withDebt, dateFrom, dateTo, remainTreatmentsEqualZero, remainTreatmentsGreaterZero);
            }
            

            return toa;
        }

        public virtual List<Treatments_of_appointment> SelectAllBy(int idOfSupervisor, int toaID, DateTime date)
        {
            List<Treatments_of_appointment> toa = null;

            Treatments_of_appointmentDAO toaDAO = new Treatments_of_appointmentDAO();
            toa = toaDAO.SelectAllBy(idOfSupervisor, toaID, date);

            return toa;
        }

        public virtual List<Treatments_of_appointment> SelectAllBy(int idOfSupervisor, int idOfResource, int toaID)
        {
            List<Treatments_of_appointment> toa = null;

            Treatments_of_appointmentDAO toaDAO = new Treatments_of_appointmentDAO();
            toa = toaDAO.SelectAllBySupervisorResource(idOfSupervisor, idOfResource, toaID);

            return toa;
        }

        /// <summary>
        /// Return time periods by reservated dates and times.
        /// </summary>
        /// <returns>The list of date and time periods.</returns>
        private List<DateTimesTimeTable> ProveriVremena(List<Treatments_of_appointment> listaRezervisanihVremena)
        {
            List<DateTimesTimeTable> dttList = new List<DateTimesTimeTable>();

            try
            {
                if (listaRezervisanihVremena != null)
                {
                    for (int i = 0; i < listaRezervisanihVremena.Count; i++)
                    {
                        //procitaj datume i vremena
                        DateTimesTimeTable dttReserved = new DateTimesTimeTable();

                        dttReserved.DateFrom = listaRezervisanihVremena[i].Date_from;
                        dttReserved.DateTo = listaRezervisanihVremena[i].Date_to;
                        // An empty start or end time is replaced by a fixed value, the same one
                        // used as start or end of day in GetRestOfFreeTimesForDay, so a booking
                        // without times covers the rest of the day in that direction.
                        dttReserved.TimeFrom = listaRezervisanihVremena[i].Time_from != string.Empty ? listaRezervisanihVremena[i].Time_from : a.aa(-1378916221);
                        dttReserved.TimeTo = listaRezervisanihVremena[i].Time_to != string.Empty ? listaRezervisanihVremena[i].Time_to : a.aa(-1378916209);

                        dttList.Add(dttReserved);
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return dttList;
        }
        /// <summary>
        /// Return time periods by reservated dates and times.
        /// </summary>
        /// <returns>The list of date and time periods.</returns>
        private List<DateTimesTimeTable> ProveriVremena(List<Treatment_of_appointment_history> listaRezervisanihVremena)
        {
            List<DateTimesTimeTable> dttList = new List<DateTimesTimeTable>();

            try
            {
                if (listaRezervisanihVremena != null)
                {
                    for (int i = 0; i < listaRezervisanihVremena.Count; i++)
                    {
                        //procitaj datume i vremena
                        DateTimesTimeTable dttReserved = new DateTimesTimeTable();
                        // History rows whose Date is DateTime.MinValue are skipped and produce no
                        // interval.
                        if (listaRezervisanihVremena[i].Date != DateTime.MinValue)
                        {
                            dttReserved.DateFrom = listaRezervisanihVremena[i].Date;
                            dttReserved.DateTo = listaRezervisanihVremena[i].Date;
                            dttReserved.TimeFrom = listaRezervisanihVremena[i].Time_from != string.Empty ? listaRezervisanihVremena[i].Time_from : a.aa(-1378916221);
                            dttReserved.TimeTo = listaRezervisanihVremena[i].Time_to != string.Empty ? listaRezervisanihVremena[i].Time_to : a.aa(-1378916209);

                            dttList.Add(dttReserved);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return dttList;
        }
        /// <summary>
        /// Returns the list of Treatment_of_appointment_history objects 
        /// which are not null.
        /// </summary>
        /// <param name="listaRezervisanihVremena"></param>
        /// <returns></returns>
        private List<Treatment_of_appointment_history> EliminisiNullTOAHObjekte(
            List<Treatment_of_appointment_history> listaRezervisanihVremena)
        {
            List<Treatment_of_appointment_history> toahList = new List<Treatment_of_appointment_history>();

            try
            {
                if (listaRezervisanihVremena != null)
                {
                    for (int i = 0; i < listaRezervisanihVremena.Count;i++)
                    {
                        // A Date of DateTime.MinValue is treated as an empty row and dropped; the
                        // rows kept are the same instances, not copies.
                        if (listaRezervisanihVremena[i].Date != DateTime.MinValue)
                        {
                            Treatment_of_appointment_history toahReserved = new Treatment_of_appointment_history();
                            toahReserved = listaRezervisanihVremena[i];
                            toahList.Add(toahReserved);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return toahList;
        }

        /// <summary>
        /// Gets the list of reserved time periods for supervisor or resource of a day.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="supervisorResource">The supervisor or resource.</param>
        /// <returns></returns>
        public List<Treatment_of_appointment_history> GetReservedTimeIntervalsFor(Supervisors supervisorResource, DateTime dateFrom, DateTime dateTo)
        { 
            List<Treatment_of_appointment_history> toahListTemp = new List<Treatment_of_appointment_history>();
            List<Treatment_of_appointment_history> toahList = new List<Treatment_of_appointment_history>();

            // When the supervisor or resource has Is_resource == 0 the query runs in supervisor
            // mode. Dates are truncated to midnight so the whole day range is included. An Id of 0
            // makes SelectAllTOAHBy return null, which EliminisiNullTOAHObjekte turns into an
            // empty list.
            toahListTemp = SelectAllTOAHBy(supervisorResource.Id, dateFrom.Date, dateTo.Date, supervisorResource.Is_resource == 0);
            toahList = EliminisiNullTOAHObjekte(toahListTemp);
            TreatmentHistoryComparer tCompare = new TreatmentHistoryComparer();
            // Sorting by date then start time is required by GetRestOfFreeTimesForDay, which pairs
            // each reservation with the next one.
            toahList.Sort(tCompare);

            return toahList;
        }
        /// <summary>
        /// Gets the list of reserved and free time periods for supervisor or resource of a day.
        /// </summary>
        /// <param name="date"></param>
        /// <param name="supervisorResource"></param>
        /// <returns></returns>
        public List<DateTimesTimeTable> GetReservedAndFreeTimeIntervalsFor(Supervisors supervisorResource, DateTime dateFrom, DateTime dateTo)
        {
            List<DateTimesTimeTable> dttListNovihVremena = new List<DateTimesTimeTable>();

            List<Treatment_of_appointment_history> toahList = GetReservedTimeIntervalsFor(supervisorResource, dateFrom, dateTo);
            List<DateTimesTimeTable> dttList = ProveriVremena(toahList);
            // The result mixes reserved intervals (FreeTime false) and free intervals (FreeTime
            // true); it is re-sorted so callers see them in time order.
            List<DateTimesTimeTable> dttListRezervacija = GetRestOfFreeTimesForDay(dttList);

            DateTimesTimeTableComparer dttCompare = new DateTimesTimeTableComparer();
            dttListRezervacija.Sort(dttCompare);

            dttListNovihVremena = dttListRezervacija;

            return dttListNovihVremena;
        }

        public List<Treatment_of_appointment_history> GetReservedTimeIntervalsForSupervisorResourceAndTOA(Supervisors supervisor, Supervisors resource, int toaID)
        {
            List<Treatment_of_appointment_history> toahList = new List<Treatment_of_appointment_history>();
            List<Treatments_of_appointment> toaList = SelectAllBy(supervisor.Id, resource.Id, toaID);
            if (toaList != null)
            {
                List<Treatment_of_appointment_history> toahListTemp = new List<Treatment_of_appointment_history>();
                Treatment_of_appointment_historyBDL toahBDL = new Treatment_of_appointment_historyBDL();

                for (int i = 0; i < toaList.Count; i++)
                {
                    // A second argument of 0 is passed for every treatment of appointment to fetch
                    // all of its history rows.
                    List<Treatment_of_appointment_history> currentToahList = toahBDL.SelectAllBy(toaList[i].Id, 0);
                    if (currentToahList != null)
                    {
                        toahListTemp.AddRange(currentToahList);
                    }
                }

                toahListTemp = EliminisiNullTOAHObjekte(toahListTemp);
                TreatmentHistoryComparer tCompare = new TreatmentHistoryComparer();
                toahListTemp.Sort(tCompare);

                // Rows that have a check-in or check-out date are marked visited and written back,
                // so this read also updates the database.
                toahList = MarkVisited(toahListTemp, toaID);
            }

            return toahList;
        }
        /// <summary>
        /// Evaluate if Treatment_of_appointment_history is visited.
        /// </summary>
        /// <returns>The list of treatments of appointment history.</returns>
        private List<Treatment_of_appointment_history> MarkVisited(List<Treatment_of_appointment_history> toahList, int toaID)
        {
            try
            {
                if (toahList == null)
                {
                    return toahList;
                }
                Treatment_of_appointment_historyBDL toahBDL = new Treatment_of_appointment_historyBDL();
                foreach (Treatment_of_appointment_history toah in toahList)
                {
                    // Rows already visited are left alone, so each row is updated at most once per
                    // call.
                    if (toah.Visited != 1)
                    {
                        if (toah.Checked_in_date != DateTime.MinValue || toah.Checked_out_date != DateTime.MinValue)
                        {
                            toah.Visited = 1;
                            toahBDL.Update(toah);    
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return toahList;
        }
      
        /// <summary>
        /// Proverava vremena za specificirano vreme.
        /// </summary>
        /// <param name="dttReservedPeriod"></param>
        /// <returns></returns>
        private List<DateTimesTimeTable> DateDifference(DateTimesTimeTable dttReservedPeriod)
        {
            List<DateTimesTimeTable> dttSubTimeIntervalList = new List<DateTimesTimeTable>();

            //razlika u danima
            if (dttReservedPeriod.DateFrom == dttReservedPeriod.DateTo)
            {
                DateTimesTimeTable interval1 = new DateTimesTimeTable();
                interval1.DateFrom = dttReservedPeriod.DateFrom;
                interval1.DateTo = dttReservedPeriod.DateTo;
                interval1.TimeFrom = dttReservedPeriod.TimeFrom;
                interval1.TimeTo = dttReservedPeriod.TimeTo;
                interval1.FreeTime = false;
                dttSubTimeIntervalList.Add(interval1);
            }
            else
            {
                DateTime DateFrom = dttReservedPeriod.DateFrom;
                DateTime Dateto = dttReservedPeriod.DateTo;
                TimeSpan diff = Dateto - DateFrom;
                // diff.Days counts only whole days, so both end dates are included: a 2-day
                // difference gives 3 intervals.
                for (int day = 0; day <= diff.Days; day++)
                {
                    DateTimesTimeTable interval = new DateTimesTimeTable();
                    interval.DateFrom = DateFrom.AddDays(day);
                    interval.DateTo = DateFrom.AddDays(day);

                    interval.TimeFrom = dttReservedPeriod.TimeFrom;
                    interval.TimeTo = dttReservedPeriod.TimeTo;
                    interval.FreeTime = false;
                    dttSubTimeIntervalList.Add(interval);
                }
            }
            DateTimesTimeTableComparer dttCompare = new DateTimesTimeTableComparer();
            dttSubTimeIntervalList.Sort(dttCompare);

            return dttSubTimeIntervalList;
        }
        /// <summary>
        /// Splits the reserved periods into days and keeps those inside the given date range, sorted.
        /// </summary>        
        /// <returns>The list.</returns>
        private List<DateTimesTimeTable> SortirajSlobodnaIzRezervisanihVremena(List<Treatments_of_appointment> listaRezervisanihVremena, DateTime dateFrom, DateTime dateTo)
        {
            List<DateTimesTimeTable> dttListNovihVremena = new List<DateTimesTimeTable>();

            try
            {
                List<DateTimesTimeTable> dttListtemp = new List<DateTimesTimeTable>();
                List<DateTimesTimeTable> dttListLista = ProveriVremena(listaRezervisanihVremena);

                if (dttListLista != null)
                {
                    for (int i = 0; i < dttListLista.Count; i++)
                    {
                        DateTimesTimeTable dttIListaTemp = dttListLista[i];
                        dttListtemp.AddRange(DateDifference(dttIListaTemp));
                    }

                    for (int i = 0; i < dttListtemp.Count; i++)
                    {
                        DateTimesTimeTable dttIListaTemp = dttListtemp[i];
                        // An interval is kept only when it lies entirely inside dateFrom..dateTo;
                        // the comparison uses full DateTime values, including any time part.
                        if (dateFrom <= dttIListaTemp.DateFrom && dttIListaTemp.DateTo <= dateTo)
                        {
                            dttListNovihVremena.Add(dttIListaTemp);
                        }
                    }
                }

                DateTimesTimeTableComparer dttCompare = new DateTimesTimeTableComparer();
                dttListNovihVremena.Sort(dttCompare);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return dttListNovihVremena;
        }
        /// <summary>
        /// The character is the overlap, True if both intervals overlap in some way and False if they do not overlap.
        /// postoji presek u odredjivanju koja je to kriticna tacka:
        /// 1.
        /// d1f>d2f
        /// d1t>d2t
        /// t1f>t2f
        /// t1t>t2t
        /// 2.
        /// d1f<d2f
        /// d1t<d2t
        /// t1f<t2f
        /// t1t<t2t
        /// pritom ovde se posmatraju dva interval koju predstavljaju rezervacije sa pocetnim i krajnjim datumom i vremenom
        /// medjusobno, tako da se analizom zakljucuje da se kritican rezulat dobija kada se menja samo vreme pocetka ili  
        /// vreme kraja u oba slucaja, tako da se poredjenjem ponaosob t1f i t2t, tj t1t i t2f otkriva da li se i u kom 
        /// vremenskom intervalu ovaj interval preklapa.
        /// 3.
        /// d1f<d2f
        /// d1t<d2t
        /// t1f<t2f
        /// t1t>t2t
        /// 4.
        /// d1f>d2f
        /// d1t>d2t
        /// t1f<t2f
        /// t1t>t2t 
        /// 
        /// </summary>
        /// <param name="dttTempInterval"></param>
        /// <param name="dttRezIntervals"></param>
        /// <returns></returns>
        private bool ProveriRazlikuUVremenu(DateTimesTimeTable dttTempInterval, DateTimesTimeTable dttRezIntervals)
        {
            bool overlap = false;

            // Free slots produced by GetRestOfFreeTimesForDay are in the same list, so they are
            // skipped here; only reserved slots can cause an overlap. Different days never overlap
            // because every interval has been split to a single day first.
            if (!dttRezIntervals.FreeTime)
            {
                //sva ovaj vremena su validna
                //8:27:34 i 7:36:13 nisu valjda ok, jer se obicno zakazuje na 15 minuta za sad 
                //7:23:45 i 22:42:35 nisu ok
                if (dttTempInterval.DateFrom == dttRezIntervals.DateFrom)
                {
                    // Times are compared as strings with ordinal-style CompareTo, so ordering is
                    // only right when both values share one zero-padded format (e.g. "09:00" vs
                    // "10:00"); "9:00" would sort after "10:00". An interval that ends exactly
                    // when the reservation starts does not count as overlapping.
                    if (dttTempInterval.TimeTo.CompareTo(dttRezIntervals.TimeFrom) < 0 || dttTempInterval.TimeTo.CompareTo(dttRezIntervals.TimeFrom) == 0)
                    {
                        overlap = false;
                    }
                    else if (dttTempInterval.TimeFrom.CompareTo(dttRezIntervals.TimeTo) > 0 || dttTempInterval.TimeFrom.CompareTo(dttRezIntervals.TimeTo) == 0)
                    {
                        overlap = false;
                    }
                    else
                    {
                        // Reached only when the intervals share some time; the three branches
                        // cover the request enclosing the reservation, the request starting inside
                        // it, and the request ending inside it.
                        if ((dttTempInterval.TimeFrom.CompareTo(dttRezIntervals.TimeFrom) < 0 || dttTempInterval.TimeFrom.CompareTo(dttRezIntervals.TimeFrom) == 0) && (dttTempInterval.TimeTo.CompareTo(dttRezIntervals.TimeTo) > 0 || dttTempInterval.TimeTo.CompareTo(dttRezIntervals.TimeTo) == 0))
                        {
                            overlap = true;
                        }
                        else if ((dttTempInterval.TimeFrom.CompareTo(dttRezIntervals.TimeFrom) > 0 || dttTempInterval.TimeFrom.CompareTo(dttRezIntervals.TimeFrom) == 0) && (dttTempInterval.TimeFrom.CompareTo(dttRezIntervals.TimeTo) < 0 || dttTempInterval.TimeFrom.CompareTo(dttRezIntervals.TimeTo) == 0))
                        {
                            overlap = true;
                        }
                        else if ((dttTempInterval.TimeTo.CompareTo(dttRezIntervals.TimeFrom) > 0 || dttTempInterval.TimeTo.CompareTo(dttRezIntervals.TimeFrom) == 0) && (dttTempInterval.TimeTo.CompareTo(dttRezIntervals.TimeTo) < 0 || dttTempInterval.TimeTo.CompareTo(dttRezIntervals.TimeTo) == 0))
                        {
                            overlap = true;
                            //followed by the reservated time interval
                        }
                    }

                }
                else
                {
                    overlap = false;
                }

            }

            return overlap;
        }
        /// <summary>
        /// Choose the time in the past or in the future that can be selected.
        /// </summary>
        /// <param name="date"></param>
        /// <param name="supervisorResource"></param>
        /// <param name="dttPeriodRezervated"></param>
        /// <returns></returns>
        private bool OdrediSlobodnaVremenaUOpsegu(Supervisors supervisorResource, DateTimesTimeTable dttPeriodRezervated, DateTime dateFrom, DateTime dateTo)
        {
            bool oneResult = false;

            // The existing reservations and free slots for the range are loaded fresh on every
            // call.
            List<DateTimesTimeTable> dttListNovihVremena = GetReservedAndFreeTimeIntervalsFor(supervisorResource, dateFrom, dateTo); 

            // The requested period is split into single days so each day is checked against the
            // reservations of that day.
            List<DateTimesTimeTable> dttListLista = DateDifference(dttPeriodRezervated);

            // With no existing intervals at all the period is free.
            if (dttListNovihVremena.Count > 0)
            {

                if (dttListLista != null && dttListNovihVremena != null)
                {
                    bool intervalIsOverlaped = false;

                    for (int i = 0; i < dttListLista.Count; i++)
                    {
                        DateTimesTimeTable dttTempInterval = dttListLista[i];

                        for (int j = 0; j < dttListNovihVremena.Count; j++)
                        {
                            DateTimesTimeTable dttRezIntervals = dttListNovihVremena[j];
                            //proveri da li se poklapaju
                            if (ProveriRazlikuUVremenu(dttTempInterval, dttRezIntervals))
                            {
                                intervalIsOverlaped = true;
                                break;
                            }

                        }
                        if (intervalIsOverlaped)
                        {
                            break;
                        }
                    }

                    if (!intervalIsOverlaped)
                    {
                        oneResult = true;
                    }

                }
            }
            else
            {
                //ako je 0 zakazivanja to znaci da je slobodan prostor za unos
                oneResult = true;
            }

            return oneResult;
        }

        public bool CanBeInserted(Supervisors supervisorResource, DateTimesTimeTable dttPeriodToInsert, DateTime dateFromForReservation, DateTime dateToForReservation, int currentNumberOfClientsOnSession=0)
        {
            bool result = false;
                // A staff member or resource without a timetable always accepts the booking.
                if (supervisorResource.Has_timetable == 1)
                {
                    // Timetable checking takes precedence; the client-count limit below is only
                    // used when no timetable check is required.
                    if (supervisorResource.Need_to_check_timetable == 1)
                    {
                        result = OdrediSlobodnaVremenaUOpsegu(supervisorResource, dttPeriodToInsert, dateFromForReservation, dateToForReservation);
                    }
                    else if (supervisorResource.Has_multiple_clients_at_same_time == 1)
                    {
                        // A Max_clients of 0 means no limit. Otherwise the current count must be
                        // strictly below it, e.g. Max_clients 3 allows the booking with 2 current
                        // clients but not 3.
                        if (supervisorResource.Max_clients != 0)
                        {
                            if (currentNumberOfClientsOnSession < supervisorResource.Max_clients)
                            {
                                result = true;
                            }
                        }
                        else
                        {
                            result = true;
                        }
                    }
                }
                else
                {
                    result = true;
                }

            return result;
        }
        /// <summary>
        /// Gets the rest of free time periods for whole day.
        /// </summary>
        /// <param name="listaRezervisanihVremena">The lista rezervisanih vremena.</param>
        /// <returns></returns>
        private List<DateTimesTimeTable> GetRestOfFreeTimesForDay(List<DateTimesTimeTable> listaRezervisanihVremena)
        {
            List<DateTimesTimeTable> dttList = new List<DateTimesTimeTable>();

            // The input must already be sorted by date and start time, since each entry is paired
            // only with the following one. An empty list gives an empty result.
            for (int i = 0; i < listaRezervisanihVremena.Count; i++)
            {
                DateTimesTimeTable toahReserved = listaRezervisanihVremena[i];

                // A single reservation needs both the free time before it and after it; with
                // several, the time before is added only at i == 0, and the last one only gets the
                // time after it.
                bool isOneReservated = listaRezervisanihVremena.Count == 1 ? true : false;

                //procitaj datume i vremena
                if (i != listaRezervisanihVremena.Count - 1)
                {
                    
                    // The free time before the first reservation of the whole list is added once,
                    // running from the start-of-day value up to its start.
                    if (i == 0)
                    {
                        DateTimesTimeTable ostaloVremeSlobodno = new DateTimesTimeTable();
                        ostaloVremeSlobodno.DateFrom = toahReserved.DateFrom;
                        ostaloVremeSlobodno.DateTo = toahReserved.DateFrom;
                        ostaloVremeSlobodno.TimeFrom = a.aa(-1378916221);
                        ostaloVremeSlobodno.TimeTo = toahReserved.TimeFrom;
                        ostaloVremeSlobodno.FreeTime = true;
                        dttList.Add(ostaloVremeSlobodno);
                    }


                    DateTimesTimeTable toahReservedNext = listaRezervisanihVremena[i + 1];

                    // The gap is measured from the end of this reservation to the start of the
                    // next one in full date-and-time terms; daysBetween counts calendar days
                    // between them. Example: ending 10 March 17:00 and next starting 12 March
                    // 09:00 gives daysBetween 2.
                    DateTime dtDate2End = Utility.Utility.GetDateTimeFromDateAndStringHours(toahReserved.DateTo, toahReserved.TimeTo);
                    DateTime dtDate3Start = Utility.Utility.GetDateTimeFromDateAndStringHours(toahReservedNext.DateFrom, toahReservedNext.TimeFrom);
                    TimeSpan ts = dtDate3Start - dtDate2End;
                    int daysBetween = (toahReservedNext.DateFrom.Date - toahReserved.DateTo.Date).Days;

                    // With at least one whole day between the two reservations, this adds the rest
                    // of the current day, then one all-day free slot for each empty day in
                    // between, then the start of the next reservation's day. With daysBetween == 1
                    // the inner loop adds no in-between day.
                    if (daysBetween > 0)
                    {
                        dttList.Add(toahReserved);

                        DateTimesTimeTable ostaloVremeSlobodno = new DateTimesTimeTable();
                        ostaloVremeSlobodno.DateFrom = toahReserved.DateTo;
                        ostaloVremeSlobodno.DateTo = toahReserved.DateTo;
                        ostaloVremeSlobodno.TimeFrom = toahReserved.TimeTo;
                        ostaloVremeSlobodno.TimeTo = a.aa(-1378916209);
                        ostaloVremeSlobodno.FreeTime = true;
                        dttList.Add(ostaloVremeSlobodno);

                        // Days are counted from DateFrom of the current reservation; the loop
                        // produces daysBetween - 1 full free days, e.g. daysBetween 3 adds two days
                        // after the reservation's day.
                        for (int day = 1; day <= daysBetween - 1; day++)
                        {
                            DateTimesTimeTable izmedjuDana = new DateTimesTimeTable();
                            izmedjuDana.DateFrom = toahReserved.DateFrom.AddDays(day);
                            izmedjuDana.DateTo = toahReserved.DateFrom.AddDays(day);

                            izmedjuDana.TimeFrom = a.aa(-1378916221);
                            izmedjuDana.TimeTo = a.aa(-1378916209);
                            izmedjuDana.FreeTime = true;
                            dttList.Add(izmedjuDana);
                        }

                        DateTimesTimeTable pocetakDanaSlobodno = new DateTimesTimeTable();
                        pocetakDanaSlobodno.DateFrom = toahReservedNext.DateFrom;
                        pocetakDanaSlobodno.DateTo = toahReservedNext.DateFrom;
                        pocetakDanaSlobodno.TimeFrom = a.aa(-1378916221);
                        pocetakDanaSlobodno.TimeTo = toahReservedNext.TimeFrom;
                        pocetakDanaSlobodno.FreeTime = true;
                        dttList.Add(pocetakDanaSlobodno);

                    }
                    else if (toahReserved.DateTo == toahReservedNext.DateFrom)
                    {
                        dttList.Add(toahReserved);

                        if (ts.TotalMilliseconds != 0)
                        {
                            DateTimesTimeTable ostaloVremeSlobodno = new DateTimesTimeTable();
                            ostaloVremeSlobodno.DateFrom = toahReserved.DateTo;
                            ostaloVremeSlobodno.DateTo = toahReservedNext.DateFrom;
                            ostaloVremeSlobodno.TimeFrom = toahReserved.TimeTo;
                            ostaloVremeSlobodno.TimeTo = toahReservedNext.TimeFrom;
                            ostaloVremeSlobodno.FreeTime = true;
                            dttList.Add(ostaloVremeSlobodno);
                        }
                    }
                    else
                    {
                        dttList.Add(toahReserved);

                        DateTimesTimeTable ostaloVremeSlobodno = new DateTimesTimeTable();
                        ostaloVremeSlobodno.DateFrom = toahReserved.DateTo;
                        ostaloVremeSlobodno.DateTo = toahReserved.DateTo;
                        ostaloVremeSlobodno.TimeFrom = toahReserved.TimeTo;
                        ostaloVremeSlobodno.TimeTo = a.aa(-1378916209);
                        ostaloVremeSlobodno.FreeTime = true;
                        dttList.Add(ostaloVremeSlobodno);

                        DateTimesTimeTable pocetakDanaSlobodno = new DateTimesTimeTable();
                        pocetakDanaSlobodno.DateFrom = toahReservedNext.DateFrom;
                        pocetakDanaSlobodno.DateTo = toahReservedNext.DateFrom;
                        pocetakDanaSlobodno.TimeFrom = a.aa(-1378916221);
                        pocetakDanaSlobodno.TimeTo = toahReservedNext.TimeFrom;
                        pocetakDanaSlobodno.FreeTime = true;
                        dttList.Add(pocetakDanaSlobodno);
                    }
                    
                }
                else
                {
                    if (isOneReservated)
                    {
                        DateTimesTimeTable pocetakDanaSlobodno = new DateTimesTimeTable();
                        pocetakDanaSlobodno.DateFrom = toahReserved.DateFrom;
                        pocetakDanaSlobodno.DateTo = toahReserved.DateFrom;
                        pocetakDanaSlobodno.TimeFrom = a.aa(-1378916221);
                        pocetakDanaSlobodno.TimeTo = toahReserved.TimeFrom;
                        pocetakDanaSlobodno.FreeTime = true;
                        dttList.Add(pocetakDanaSlobodno);
                    }

                    dttList.Add(toahReserved);

                    DateTimesTimeTable kraj_ostaloVremeSlobodno = new DateTimesTimeTable();
                    kraj_ostaloVremeSlobodno.DateFrom = toahReserved.DateFrom;
                    kraj_ostaloVremeSlobodno.DateTo = toahReserved.DateFrom;
                    kraj_ostaloVremeSlobodno.TimeFrom = toahReserved.TimeTo;
                    kraj_ostaloVremeSlobodno.TimeTo = a.aa(-1378916209);
                    kraj_ostaloVremeSlobodno.FreeTime = true;
                    dttList.Add(kraj_ostaloVremeSlobodno);
                }

            }

            return dttList;
        }

        public virtual bool ValidateTime(string timeFrom, string timeTo)
        {
            bool timeResult = false;

            bool brValidnostiTimeFrom = Utility.Utility.ValidacijaZadatogVremena(ref timeFrom);
            bool brValidnostiTimeTo = Utility.Utility.ValidacijaZadatogVremena(ref timeTo);

            // Both times must pass validation. ValidacijaZadatogVremena takes the strings by ref,
            // so it may change the local copies; the caller's strings stay as they were.
            timeResult = (!brValidnostiTimeFrom ? false : brValidnostiTimeTo);

            return timeResult;
        }
        #region brisanje treatmentOfAppointment-a
        /// <summary>
        /// The method is responsible for checking if the object is filled out by also with the price if some values ​​for payment adv.. while the number of sessions is not reduces the number of sessions must be equal to the default.
        /// </summary>
        /// <param name="_client">Client</param>
        /// <param name="_treatmentOfAppointment">The treatment for appointment</param>
        /// <param name="_treatmentOfAppointmentHistory">The treatments for appointment history</param>
        /// <returns>Returns if the treatment has already payed or already used True if it is finished, otherwise false. </returns>
        public bool TreatmentHasAlreadyPayedOrAlreadyUsed(Clients _client,
                                        Treatments_of_appointment _treatmentOfAppointment,
                                        Treatment_of_appointment_history _treatmentOfAppointmentHistory)
        {
            bool isSet = false;

            List<Treatment_of_appointment_history> toahList = (new Treatment_of_appointment_historyBDL()).GetVisitedHistoryPeriods(_treatmentOfAppointment.Id, _treatmentOfAppointmentHistory.Id);
            List<Treatment_of_appointment_history> toahFutureList = (new Treatment_of_appointment_historyBDL()).GetReservedButNotVisitedHistoryPeriods(_treatmentOfAppointment.Id, _treatmentOfAppointmentHistory.Id);

            Treatment_of_appointment_general_data _toagdList = (new Treatment_of_appointment_general_dataBDL()).SelectBy(_treatmentOfAppointment.Id, _treatmentOfAppointmentHistory.Id);

            Measurements _measurements = null;
            // Measurements are looked up only when general data exists and points to a
            // measurement.
            if (_toagdList != null && _toagdList.Measurements_id != 0)
            {
                _measurements = (new MeasurementsBDL()).SelectBy(_client.Id, _toagdList.Id, a.aa(-1378916165));
            }
            
            //subtreatment details
            List<Subtreatment_details> stdList = (new Subtreatment_detailsBDL()).SelectAllBy(_treatmentOfAppointment.Id, _treatmentOfAppointmentHistory.Id);

            string stdName = a.aa(-1378916110);
            List<Attached_files> files = (new Attached_filesBDL()).SelectAllForSubtreatments(stdList, stdName);//files

            // Any sign of use blocks the treatment: a partial or full payment (Price differs from
            // Debt), sessions already used, visited or future reservations, subtreatment details,
            // attached files, general data or measurements. Only a record with none of these
            // returns false.
            if (_treatmentOfAppointment.Price != _treatmentOfAppointment.Debt ||
                _treatmentOfAppointment.Quantity_of_treatments != _treatmentOfAppointment.Remain_of_treatments ||
                (toahList != null && toahList.Count > 0) || 
                (toahFutureList != null && toahFutureList.Count > 0) || 
                (stdList != null && stdList.Count > 0) || 
                (files != null && files.Count > 0) || 
                (_toagdList != null && _toagdList.Id != 0) ||
                (_measurements != null && _measurements.Id != 0))
            {
                isSet = true;
            }

            return isSet;
        }

        /// <summary>
        /// The method is responsible for check whether the object reservation possible to delete otherwise the function returns false. (Objects to check are Payments and Subtreatments.
        /// </summary>
        /// <param name="treatmentOfAppointment"></param>
        /// <param name="toah"></param>
        /// <returns></returns>
        private bool ProveriBrisanjeTOA(Treatments_of_appointment treatmentOfAppointment, Treatment_of_appointment_history toah)
        {
            bool del = false;

            // A started or finished treatment, or a visited history row, can never be deleted.
            if (treatmentOfAppointment.Started == 1 ||
                treatmentOfAppointment.Finished == 1 ||
                toah.Visited == 1)
            {
                del = false;
            }
            else
            {
                bool placeno = true;
                bool subtrIsSet = true;

                PaymentsBDL pBDL = new PaymentsBDL();
                List<Payments> lstP = pBDL.SelectAll(treatmentOfAppointment.Id);
                // Any payment for the treatment, or any subtreatment detail for this history row,
                // also blocks deletion.
                if (lstP == null || lstP.Count == 0)
                {
                    placeno = false;
                }

                Subtreatment_detailsBDL stBDL = new Subtreatment_detailsBDL();
                List<Subtreatment_details> lstS = stBDL.SelectAllBy(treatmentOfAppointment.Id, toah.Id);
                if (lstS == null || lstS.Count == 0)
                {
                    subtrIsSet = false;
                }

                if (placeno || subtrIsSet)
                {
                    del = false;
                }
                else
                {
                    del = true;
                }
            }

            return del;
        }
                

        /// <summary>
        /// The method is responsible for deleting the treatment of appointment. If the Treatment of Appointment
        /// is the only one of its appointment, the Appointment object is deleted first, then the Treatment of Appointment object is deleted.
        /// </summary>
        /// <param name="toa">The treatment of appointment.</param>
        /// <param name="toah">The treatment of appointment history.</param>
        /// <returns></returns>
        public int DeleteTreatmentOfAppointment(Treatments_of_appointment toa, Treatment_of_appointment_history toah)
        {
            int result = -1;

            int delResult = -1;
            List<Treatments_of_appointment> toaList = SelectTreatmentsOfAppointmentBy(toa.Id_of_appointment);
            // When this is the only treatment of its appointment, the appointment is deleted
            // first; the treatment itself is deleted only if that step does not return -1. With
            // other treatments left, the appointment is kept and only the treatment is deleted.
            // toaList must not be null here.
            if (toaList.Count == 1)
            {
                //delete main toa and toah
                delResult = (new AppointmentsBDL()).Delete(toa.Id_of_appointment);
            }
            else
            {
                //there is treatment of appointment so deleting of toa is not necessary
                delResult = 0;
            }

            if (delResult > -1)
            {
                result = Delete(toa.Id);
            }

            return result;
        }

        /// <summary>
        /// The method is checkings if the treatments of appointment objectis possible to cancel otherwise the function returns false. (Objects to check are Payments and Subtreatments).
        /// </summary>
        /// <param name="treatmentOfAppointment"></param>
        /// <param name="toah"></param>
        /// <returns>Returns true if it is not possible otherwise false.</returns>
        private bool ProveriOtkazanostTOA(Treatments_of_appointment treatmentOfAppointment, Treatment_of_appointment_history toah)
        {
            bool del = false;

            // Returns true, meaning the booking cannot be cancelled, when it is started, finished
            // or visited, or has payments or subtreatment details; this is the opposite sense of
            // ProveriBrisanjeTOA.
            if (treatmentOfAppointment.Started == 1 ||
                treatmentOfAppointment.Finished == 1 ||
                toah.Visited == 1)
            {
                del = true;
            }
            else
            {
                bool placeno = false;
                bool subtrIsSet = false;

                PaymentsBDL pBDL = new PaymentsBDL();
                List<Payments> lstP = pBDL.SelectAll(treatmentOfAppointment.Id);
                if (lstP != null && lstP.Count != 0)
                {
                    placeno = true;
                }

                Subtreatment_detailsBDL stBDL = new Subtreatment_detailsBDL();
                List<Subtreatment_details> lstS = stBDL.SelectAllBy(treatmentOfAppointment.Id, toah.Id);
                if (lstS != null && lstS.Count != 0)
                {
                    subtrIsSet = true;
                }

                if (placeno || subtrIsSet)
                {
                    del = true;
                }
            }

            return del;
        }

        /// <summary>
        /// Gets the treatments of appointment of the client.
        /// </summary>
        /// <param name="clientID">The id of the client.</param>
        /// <returns>The list of treatments of appointment.</returns>
        public List<Treatments_of_appointment> GetTreatmentsOfAppointmentForClient(int clientID)
        {
            List<Treatments_of_appointment> toaList = new List<Treatments_of_appointment>();

            Treatments_of_appointmentDAO toaDAO = new Treatments_of_appointmentDAO();
            toaList = toaDAO.GetTreatmentsOfAppointmentForClient(clientID);

            return toaList;
        }

        /// <summary>
        /// The method is checking if the client object can be deleted.
        /// </summary>
        /// <param name="clientID">The id of the client.</param>
        /// <returns>Returns true if it is possible otherwise false.</returns>
        public bool ClientCanBeDeleted(int clientID)
        {
            bool delResult = false;
            List<Treatments_of_appointment> toaList = GetTreatmentsOfAppointmentForClient(clientID);

            // A client with no treatments (null list) can always be deleted.
            if (toaList != null)
            {
                Treatment_of_appointment_historyBDL toahBDL = new Treatment_of_appointment_historyBDL();
                bool storno = false;

                foreach (Treatments_of_appointment toa in toaList)
                {
                    // Every history row of every treatment is checked; the first one that cannot
                    // be cancelled stops both loops and the client cannot be deleted.
                    List<Treatment_of_appointment_history> toalstH = toahBDL.SelectAllBy(toa.Id, 0);

                    if (toalstH != null)
                    {
                        foreach (Treatment_of_appointment_history h in toalstH)
                        {
                            bool otk = ProveriOtkazanostTOA(toa, h);

                            if (otk)
                            {
                                storno = true;
                                break;
                            }
                        }

                        if (storno)
                        {
                            break;
                        }
                    }
                }

                delResult = !storno;
            }
            else
            {
                delResult = true;
            }

            return delResult;
        }
        #endregion

        public virtual int InsertWithInvariantCulture(Treatments_of_appointment treatments_of_appointment)
        {
            int id = -1;
            Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            id = treatments_of_appointmentDAO.InsertWithInvariantCulture(treatments_of_appointment);

            return id;
        }

        public virtual int UpdateWithInvariantCulture(Treatments_of_appointment treatments_of_appointment)
        {
            int id = -1;
            Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            id = treatments_of_appointmentDAO.UpdateWithInvariantCulture(treatments_of_appointment);

            return id;
        }
        // Return Count SupervisorsTreatmentsOfAppointment   
        public int GetCountSupervisorsTreatmentsOfAppointment(int supervisorID)
        {
            int id = -1;
            Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            id = treatments_of_appointmentDAO.GetCountSupervisorsTreatmentsOfAppointment(supervisorID);

            return id;
        }
        /// <summary>
        /// Returns a collection of Treatments_of_appointment by treatmetID.
        /// </summary>
        /// <param name="treatmentID"></param>
        /// <returns></returns>
        public virtual List<Treatments_of_appointment> GetTreatments_of_appointmentByTreatment(int treatmentID)
        {
            List<Treatments_of_appointment> treatments_of_appointmentlist = null;

            Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            treatments_of_appointmentlist = treatments_of_appointmentDAO.GetTreatments_of_appointmentByTreatment(treatmentID);

            return treatments_of_appointmentlist;
        }
        /// <summary>
        /// Returns a collection of Treatments_of_appointment by uomID.
        /// </summary>
        /// <param name="uomID"></param>
        /// <returns></returns>
        public virtual List<Treatments_of_appointment> GetTreatments_of_appointmentByUOM(int uomID)
        {
            List<Treatments_of_appointment> treatments_of_appointmentlist = null;

            Treatments_of_appointmentDAO treatments_of_appointmentDAO = new Treatments_of_appointmentDAO();
            treatments_of_appointmentlist = treatments_of_appointmentDAO.GetTreatments_of_appointmentByUOM(uomID);

            return treatments_of_appointmentlist;
        }

        /// <summary>
        /// Orders time periods by date and then by start time.
        /// </summary>
        internal sealed class DateTimesTimeTableComparer : IComparer<DateTimesTimeTable>
        {
            public DateTimesTimeTableComparer()
            {
            }

            public int Compare(DateTimesTimeTable dtt1, DateTimesTimeTable dtt2)
            {
                // Orders by date, then by start time compared as a string, so all times must share
                // one zero-padded format for the order to be chronological.
                if (dtt1.DateFrom > dtt2.DateFrom) return 1;
                if (dtt1.DateFrom < dtt2.DateFrom) return -1;
                return dtt1.TimeFrom.CompareTo(dtt2.TimeFrom);
            }
        }

        /// <summary>
        /// Orders treatment of appointment history by date and then by start time.
        /// </summary>
        internal sealed class TreatmentHistoryComparer : IComparer<Treatment_of_appointment_history>
        {
            public TreatmentHistoryComparer()
            {
            }

            public int Compare(Treatment_of_appointment_history t1, Treatment_of_appointment_history t2)
            {
                // Same ordering as DateTimesTimeTableComparer but on history rows;
                // GetRestOfFreeTimesForDay depends on this order.
                if (t1.Date > t2.Date) return 1;
                if (t1.Date < t2.Date) return -1;
                return t1.Time_from.CompareTo(t2.Time_from);
            }
        }
    }
}
