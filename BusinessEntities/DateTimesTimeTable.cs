/*
 * Describes one time-table slot with dates, time strings and a free-time flag. The empty
 * constructor sets nothing, so dates read DateTime.MinValue, times read null and the flag reads
 * false until assigned.
 */
using System;

namespace BusinessEntities
{
    public class DateTimesTimeTable
    {
        private DateTime _dateFrom;
        private DateTime _dateTo;
        private string _timeFrom;
        private string _timeTo;
        private bool _freeTime;

        public DateTimesTimeTable()
        {
            
        }

        public DateTime DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }

        /// <summary>
        /// Times are kept as strings apart from the dates; nothing here parses them or checks that
        /// the end comes after the start.
        /// </summary>
        public string TimeFrom
        {
            get { return _timeFrom; }
            set { _timeFrom = value; }
        }

        public string TimeTo
        {
            get { return _timeTo; }
            set { _timeTo = value; }
        }

        public bool FreeTime
        {
            get { return _freeTime; }
            set { _freeTime = value; }
        }

    }

}
