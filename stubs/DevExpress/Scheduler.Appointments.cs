// Stands in for DevExpress XtraScheduler (v14.1): appointments, their recurrence rule and
// reminders, and the recurrence rule's XML form (RecurrenceInfoXmlPersistenceHelper), which the
// CRM client stores in an event's PowtarzanieInfo and reads back.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Xml;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType { Normal = 0, Pattern = 1, Occurrence = 2, ChangedOccurrence = 3, DeletedOccurrence = 4 }
    public enum RecurrenceType { Daily = 0, Weekly = 1, Monthly = 2, Yearly = 3, Minutely = 4, Hourly = 5 }
    public enum RecurrenceRange { NoEndDate = 0, OccurrenceCount = 1, EndByDate = 2 }
    public enum WeekOfMonth { None = 0, First = 1, Second = 2, Third = 3, Fourth = 4, Last = 5 }
    public enum DateSavingType { LocalTime = 0, Utc = 1 }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
        WeekendDays = Sunday | Saturday,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        EveryDay = WeekendDays | WorkDays
    }

    /// <summary>The repeat rule of a recurring appointment.</summary>
    public partial class RecurrenceInfo
    {
        public RecurrenceInfo()
        {
            Start = DateTime.Today;
            End = DateTime.Today;
            Periodicity = 1;
            OccurrenceCount = 1;
            DayNumber = 1;
            Month = 1;
            WeekDays = WeekDays.Monday;
            WeekOfMonth = WeekOfMonth.None;
        }

        public RecurrenceType Type { get; set; }
        public RecurrenceRange Range { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public int Periodicity { get; set; }
        public int OccurrenceCount { get; set; }
        public WeekDays WeekDays { get; set; }
        public int DayNumber { get; set; }
        public int Month { get; set; }
        public WeekOfMonth WeekOfMonth { get; set; }

        public string ToXml()
        {
            return new Xml.RecurrenceInfoXmlPersistenceHelper(this, DateSavingType.LocalTime).ToXml();
        }

        public void Assign(RecurrenceInfo source)
        {
            Type = source.Type; Range = source.Range; Start = source.Start; End = source.End;
            Periodicity = source.Periodicity; OccurrenceCount = source.OccurrenceCount; WeekDays = source.WeekDays;
            DayNumber = source.DayNumber; Month = source.Month; WeekOfMonth = source.WeekOfMonth;
        }
    }

    /// <summary>A reminder of an appointment: it alerts TimeBeforeStart ahead of the start.</summary>
    public partial class Reminder
    {
        private readonly Appointment appointment;

        public Reminder(Appointment appointment)
        {
            this.appointment = appointment;
            TimeBeforeStart = TimeSpan.FromMinutes(15);
        }

        public Appointment Appointment { get { return appointment; } }
        public TimeSpan TimeBeforeStart { get; set; }
        public DateTime AlertTime { get { return appointment.Start - TimeBeforeStart; } }
    }

    public partial class ReminderCollection : Collection<Reminder> { }

    /// <summary>Named values an appointment carries beside its own fields (the storage's custom field mappings).</summary>
    public partial class CustomFieldCollection
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string name]
        {
            get { object v; return values.TryGetValue(name, out v) ? v : null; }
            set { values[name] = value; }
        }
    }

    public partial class Appointment
    {
        private RecurrenceInfo recurrenceInfo;
        private readonly ReminderCollection reminders = new ReminderCollection();
        private readonly CustomFieldCollection customFields = new CustomFieldCollection();

        public Appointment() : this(AppointmentType.Normal) { }

        public Appointment(AppointmentType type)
        {
            Type = type;
            Start = DateTime.Today;
            End = Start.AddHours(1);
            Subject = string.Empty;
            if (type == AppointmentType.Pattern)
                recurrenceInfo = new RecurrenceInfo { Start = Start };
        }

        public AppointmentType Type { get; private set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool AllDay { get; set; }
        public int LabelId { get; set; }
        public object Id { get; set; }
        public TimeSpan Duration { get { return End - Start; } }

        /// <summary>A pattern or an occurrence of a pattern.</summary>
        public bool IsRecurring { get { return Type != AppointmentType.Normal; } }

        /// <summary>The repeat rule; null for a single appointment.</summary>
        public RecurrenceInfo RecurrenceInfo { get { return recurrenceInfo; } }

        /// <summary>Makes the appointment a recurring pattern with the given rule (null: a single appointment again).</summary>
        public void SetRecurrenceInfo(RecurrenceInfo info)
        {
            recurrenceInfo = info;
            Type = info == null ? AppointmentType.Normal : AppointmentType.Pattern;
        }

        public ReminderCollection Reminders { get { return reminders; } }
        public bool HasReminder { get { return reminders.Count > 0; } }
        public Reminder Reminder { get { return reminders.Count > 0 ? reminders[0] : null; } }
        public CustomFieldCollection CustomFields { get { return customFields; } }
    }

    /// <summary>A span of time (the scheduler's selection).</summary>
    public partial class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } }
        /// <summary>Whole days: from midnight to a later midnight.</summary>
        public bool AllDay { get { return Start.TimeOfDay == TimeSpan.Zero && End.TimeOfDay == TimeSpan.Zero && End > Start; } }
    }
}

namespace DevExpress.XtraScheduler.Xml
{
    /// <summary>Writes a recurrence rule as one XML element and reads it back.</summary>
    public partial class RecurrenceInfoXmlPersistenceHelper
    {
        private const string DateFormat = "MM/dd/yyyy HH:mm:ss";
        private readonly RecurrenceInfo info;
        private readonly DateSavingType dateSavingType;

        public RecurrenceInfoXmlPersistenceHelper(RecurrenceInfo info, DateSavingType dateSavingType)
        {
            this.info = info;
            this.dateSavingType = dateSavingType;
        }

        public RecurrenceInfoXmlPersistenceHelper(RecurrenceInfo info) : this(info, DateSavingType.LocalTime) { }

        public string ToXml()
        {
            var doc = new XmlDocument();
            var e = doc.CreateElement("RecurrenceInfo");
            e.SetAttribute("Start", WriteDate(info.Start));
            e.SetAttribute("End", WriteDate(info.End));
            e.SetAttribute("WeekDays", ((int)info.WeekDays).ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("OccurrenceCount", info.OccurrenceCount.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Periodicity", info.Periodicity.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("DayNumber", info.DayNumber.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Month", info.Month.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("WeekOfMonth", ((int)info.WeekOfMonth).ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Range", ((int)info.Range).ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Type", ((int)info.Type).ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("DateSavingType", ((int)dateSavingType).ToString(CultureInfo.InvariantCulture));
            return e.OuterXml;
        }

        private string WriteDate(DateTime d)
        {
            if (dateSavingType == DateSavingType.Utc)
                d = d.ToUniversalTime();
            return d.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>The rule written by ToXml; null for empty text.</summary>
        public static RecurrenceInfo ObjectFromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return null;
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var e = doc.DocumentElement;
            var saving = (DateSavingType)Int(e, "DateSavingType", 0);
            Func<string, DateTime> date = name =>
            {
                if (!e.HasAttribute(name)) return DateTime.Today;
                var d = DateTime.ParseExact(e.GetAttribute(name), DateFormat, CultureInfo.InvariantCulture);
                return saving == DateSavingType.Utc ? DateTime.SpecifyKind(d, DateTimeKind.Utc).ToLocalTime() : d;
            };
            return new RecurrenceInfo
            {
                Start = date("Start"),
                End = date("End"),
                WeekDays = (WeekDays)Int(e, "WeekDays", (int)WeekDays.Monday),
                OccurrenceCount = Int(e, "OccurrenceCount", 1),
                Periodicity = Int(e, "Periodicity", 1),
                DayNumber = Int(e, "DayNumber", 1),
                Month = Int(e, "Month", 1),
                WeekOfMonth = (WeekOfMonth)Int(e, "WeekOfMonth", 0),
                Range = (RecurrenceRange)Int(e, "Range", 0),
                Type = (RecurrenceType)Int(e, "Type", 0)
            };
        }

        private static int Int(XmlElement e, string name, int def)
        {
            return e.HasAttribute(name) ? int.Parse(e.GetAttribute(name), CultureInfo.InvariantCulture) : def;
        }
    }
}
