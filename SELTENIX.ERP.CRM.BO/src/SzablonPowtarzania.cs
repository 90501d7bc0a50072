using System;
using System.ComponentModel;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// The repeat pattern of a recurring event as the recurrence form edits it: one type flag
    /// (daily, weekly, monthly, yearly) and one range flag (no end, a number of occurrences, an end
    /// date) are set at a time, like the form's radio buttons; the weekday flags, the period, the
    /// day number and the month complete it.
    /// </summary>
    public class SzablonPowtarzania : INotifyPropertyChanged
    {
        private DateTime _start;
        private DateTime _end;
        private int _periodicity = 1;
        private int _occurrenceCount = 1;
        private int _dayNumber = 1;
        private int _month = 1;
        private bool _daily = true, _weekly, _monthly, _yearly;
        private bool _noEndDate = true, _occurrences, _endByDate;
        private bool _mon, _tue, _wed, _thu, _fri, _sat, _sun;

        public SzablonPowtarzania() : this(null) { }

        /// <summary>A daily pattern with no end, from the given start (today when none).</summary>
        public SzablonPowtarzania(DateTime? start)
        {
            _start = start ?? DateTime.Today;
            _end = _start;
            _dayNumber = _start.Day;
            _month = _start.Month;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void Set<T>(ref T field, T value, string name)
        {
            if (Equals(field, value)) return;
            field = value;
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(name));
        }

        public DateTime Start { get { return _start; } set { Set(ref _start, value, "Start"); } }
        public DateTime End { get { return _end; } set { Set(ref _end, value, "End"); } }
        public int Periodicity { get { return _periodicity; } set { Set(ref _periodicity, value, "Periodicity"); } }
        public int OccurrenceCount { get { return _occurrenceCount; } set { Set(ref _occurrenceCount, value, "OccurrenceCount"); } }
        public int DayNumber { get { return _dayNumber; } set { Set(ref _dayNumber, value, "DayNumber"); } }
        public int Month { get { return _month; } set { Set(ref _month, value, "Month"); } }

        public bool RecurrenceTypeDaily { get { return _daily; } set { SetType(ref _daily, value, "RecurrenceTypeDaily"); } }
        public bool RecurrenceTypeWeekly { get { return _weekly; } set { SetType(ref _weekly, value, "RecurrenceTypeWeekly"); } }
        public bool RecurrenceTypeMonthly { get { return _monthly; } set { SetType(ref _monthly, value, "RecurrenceTypeMonthly"); } }
        public bool RecurrenceTypeYearly { get { return _yearly; } set { SetType(ref _yearly, value, "RecurrenceTypeYearly"); } }

        public bool RecurrenceRangeNoEndDate { get { return _noEndDate; } set { SetRange(ref _noEndDate, value, "RecurrenceRangeNoEndDate"); } }
        public bool RecurrenceRangeOccurrenceCount { get { return _occurrences; } set { SetRange(ref _occurrences, value, "RecurrenceRangeOccurrenceCount"); } }
        public bool RecurrenceRangeEndByDate { get { return _endByDate; } set { SetRange(ref _endByDate, value, "RecurrenceRangeEndByDate"); } }

        public bool WeekDaysMonday { get { return _mon; } set { Set(ref _mon, value, "WeekDaysMonday"); } }
        public bool WeekDaysTuesday { get { return _tue; } set { Set(ref _tue, value, "WeekDaysTuesday"); } }
        public bool WeekDaysWednesday { get { return _wed; } set { Set(ref _wed, value, "WeekDaysWednesday"); } }
        public bool WeekDaysThursday { get { return _thu; } set { Set(ref _thu, value, "WeekDaysThursday"); } }
        public bool WeekDaysFriday { get { return _fri; } set { Set(ref _fri, value, "WeekDaysFriday"); } }
        public bool WeekDaysSaturday { get { return _sat; } set { Set(ref _sat, value, "WeekDaysSaturday"); } }
        public bool WeekDaysSunday { get { return _sun; } set { Set(ref _sun, value, "WeekDaysSunday"); } }

        /// <summary>Setting a type clears the other types.</summary>
        private void SetType(ref bool field, bool value, string name)
        {
            if (value)
            {
                if (name != "RecurrenceTypeDaily") Set(ref _daily, false, "RecurrenceTypeDaily");
                if (name != "RecurrenceTypeWeekly") Set(ref _weekly, false, "RecurrenceTypeWeekly");
                if (name != "RecurrenceTypeMonthly") Set(ref _monthly, false, "RecurrenceTypeMonthly");
                if (name != "RecurrenceTypeYearly") Set(ref _yearly, false, "RecurrenceTypeYearly");
            }
            Set(ref field, value, name);
        }

        /// <summary>Setting a range clears the other ranges.</summary>
        private void SetRange(ref bool field, bool value, string name)
        {
            if (value)
            {
                if (name != "RecurrenceRangeNoEndDate") Set(ref _noEndDate, false, "RecurrenceRangeNoEndDate");
                if (name != "RecurrenceRangeOccurrenceCount") Set(ref _occurrences, false, "RecurrenceRangeOccurrenceCount");
                if (name != "RecurrenceRangeEndByDate") Set(ref _endByDate, false, "RecurrenceRangeEndByDate");
            }
            Set(ref field, value, name);
        }
    }
}
