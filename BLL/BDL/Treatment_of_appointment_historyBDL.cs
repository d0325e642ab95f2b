/*
 * Reads and writes appointment-treatment history rows through Treatment_of_appointment_historyDAO,
 * using one new DAO per call, and adds three helpers that classify a treatment's history periods.
 * The helpers first call the two-id SelectAllBy on this same object. They then filter that list in
 * memory by the Visited flag, by whether Date holds a value other than DateTime.MinValue, and, for
 * unvisited rows, by whether both time strings are present. Because SelectAllBy is virtual, a
 * subclass override also changes what the helpers see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessEntities;
using DAL.DAO;
using System.Data;

namespace BLL.BDL
{
    public class Treatment_of_appointment_historyBDL
    {
        public Treatment_of_appointment_historyBDL()
        {
        }

        /// <summary>
        /// The three overloads narrow the DAO query step by step: by treatment only, then also by
        /// history id, then also by a date range. The DAO decides how the range bounds are applied.
        /// </summary>
        public virtual List<Treatment_of_appointment_history> SelectAllBy(int id_of_treatment_of_appointment)
        {
            List<Treatment_of_appointment_history> groups = null;

            Treatment_of_appointment_historyDAO groupDAO = new Treatment_of_appointment_historyDAO();
            groups = groupDAO.SelectAllBy(id_of_treatment_of_appointment);

            return groups;
        }

        public virtual List<Treatment_of_appointment_history> SelectAllBy(int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history)
        {
            List<Treatment_of_appointment_history> groups = null;

            Treatment_of_appointment_historyDAO groupDAO = new Treatment_of_appointment_historyDAO();
            groups = groupDAO.SelectAllBy(id_of_treatment_of_appointment, id_of_treatment_of_appointment_history);

            return groups;
        }

        public virtual List<Treatment_of_appointment_history> SelectAllBy(int id_of_treatment_of_appointment, int id_of_treatment_of_appointment_history, DateTime dateFrom, DateTime dateTo)
        {
            List<Treatment_of_appointment_history> groups = null;

            Treatment_of_appointment_historyDAO groupDAO = new Treatment_of_appointment_historyDAO();
            groups = groupDAO.SelectAllBy(id_of_treatment_of_appointment, id_of_treatment_of_appointment_history, dateFrom, dateTo);

            return groups;
        }

        /// <summary>
        /// Unlike the SelectAllBy overloads, this takes no treatment id. Only a history id and a
        /// single date are passed to the DAO's checked-in query.
        /// </summary>
        public virtual List<Treatment_of_appointment_history> SelectAllCheckedInBy(int id_of_treatment_of_appointment_history, DateTime date)
        {
            List<Treatment_of_appointment_history> groups = null;

            Treatment_of_appointment_historyDAO groupDAO = new Treatment_of_appointment_historyDAO();
            groups = groupDAO.SelectAllCheckedInBy(id_of_treatment_of_appointment_history, date);

            return groups;
        }

        /// <summary>
        /// Counts history rows that have both a Date other than DateTime.MinValue and Visited equal
        /// to 1. For rows (set date, 1), (MinValue, 1) and (set date, 0), the result is 1. A null
        /// list from SelectAllBy yields 0 rather than an error.
        /// </summary>
        public int GetCountOfVisitedReservedPeriods(int id_of_treatment_of_appointment, int toah_id)
        {
            int count = 0;

            List<Treatment_of_appointment_history> toahList = this.SelectAllBy(id_of_treatment_of_appointment, toah_id);

            int tempCount = 0;

            if (toahList != null)
            {
                foreach (Treatment_of_appointment_history toah in toahList)
                {
                    DateTime date = toah.Date;

                    if (!date.Equals(DateTime.MinValue) && toah.Visited == 1)
                    {
                        tempCount++;
                    }
                }
            }

            count = tempCount;

            return count;
        }

        public List<Treatment_of_appointment_history> GetVisitedHistoryPeriods(int id_of_treatment_of_appointment, int toah_id)
        {
            List<Treatment_of_appointment_history> toah_periods = null;
            // Filters on Visited == 1 alone, without the date check used in
            // GetCountOfVisitedReservedPeriods, so a visited row whose Date is MinValue appears
            // here but is not counted there. A null source list returns null, and an empty one
            // returns an empty list.
            List<Treatment_of_appointment_history> toahList = this.SelectAllBy(id_of_treatment_of_appointment, toah_id);

            if (toahList != null)
            {
                toah_periods = toahList.Where(toah => toah.Visited == 1).ToList();
            }

            return toah_periods;
        }

        public List<Treatment_of_appointment_history> GetReservedButNotVisitedHistoryPeriods(int id_of_treatment_of_appointment, int toah_id)
        {
            List<Treatment_of_appointment_history> toah_periods = null;
            // Keeps rows with Visited == 0, a Date other than MinValue, and non-empty Time_from
            // and Time_to, so a row missing either time string is dropped. Rows whose Visited is
            // neither 0 nor 1 appear in neither this list nor the visited one. A null source list
            // gives null.
            List<Treatment_of_appointment_history> toahList = this.SelectAllBy(id_of_treatment_of_appointment, toah_id);

            if (toahList != null)
            {
                toah_periods = toahList.Where(toah => toah.Visited == 0 && !toah.Date.Equals(DateTime.MinValue) && (!String.IsNullOrEmpty(toah.Time_from)) && (!String.IsNullOrEmpty(toah.Time_to))).ToList();
            }

            return toah_periods;
        }

        /// <summary>
        /// As with the other writes, the -1 seed is always replaced by the DAO's return value
        /// before it is returned.
        /// </summary>
        public virtual int Insert(Treatment_of_appointment_history treatment_of_appointment_history)
        {
            int execResult = -1;

            Treatment_of_appointment_historyDAO toahDAO = new Treatment_of_appointment_historyDAO();
            execResult = toahDAO.Insert(treatment_of_appointment_history);

            return execResult;
        }

        public virtual int Update(Treatment_of_appointment_history treatment_of_appointment_history)
        {
            int execResult = -1;

            Treatment_of_appointment_historyDAO toahDAO = new Treatment_of_appointment_historyDAO();
            execResult = toahDAO.Update(treatment_of_appointment_history);

            return execResult;
        }

        public virtual int Delete(int id)
        {
            int execResult = -1;

            Treatment_of_appointment_historyDAO toahDAO = new Treatment_of_appointment_historyDAO();
            execResult = toahDAO.Delete(id);

            return execResult;
        }

        public virtual Treatment_of_appointment_history Select(int id)
        {
            Treatment_of_appointment_history tp = null;

            Treatment_of_appointment_historyDAO toahDAO = new Treatment_of_appointment_historyDAO();
            tp = toahDAO.Select(id);

            return tp;
        }

        public virtual List<Treatment_of_appointment_history> SelectAll()
        {
            List<Treatment_of_appointment_history> groups = null;

            Treatment_of_appointment_historyDAO groupDAO = new Treatment_of_appointment_historyDAO();
            groups = groupDAO.SelectAll();

            return groups;
        }

        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable groupsDT = null;

            Treatment_of_appointment_historyDAO groupDAO = new Treatment_of_appointment_historyDAO();
            groupsDT = groupDAO.SelectAllElementsIntoDataTable();

            return groupsDT;
        }
    }
}
