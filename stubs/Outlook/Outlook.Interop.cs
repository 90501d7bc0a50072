// Stands in for Microsoft Outlook's COM interop (as DevExpress.XtraScheduler.Outlook.Interop names it):
// the calendar item and its repeat rule (the members the CRM client uses) and reaching Outlook, a host
// program that does not run here: OutlookHost.Connect fails with the COM error a machine without
// Outlook gives.
using System;
using System.Runtime.InteropServices;

namespace DevExpress.XtraScheduler.Outlook.Interop
{
    /// <summary>The running Outlook, reached through its COM class "Outlook.Application".</summary>
    public static class OutlookHost
    {
        public const string ProgId = "Outlook.Application";

        /// <summary>Starts or attaches to Outlook; where it is not installed (always here) throws the COM error.</summary>
        public static object Connect()
        {
            Type type = null;
            try
            {
                type = Type.GetTypeFromProgID(ProgId);
            }
            catch (Exception)
            {
            }
            if (type == null)
                throw new COMException("Microsoft Outlook is not available: the COM class " + ProgId + " is not registered.", unchecked((int)0x80040154));
            return Activator.CreateInstance(type);
        }
    }

    [Flags]
    public enum OlDaysOfWeek { olSunday = 1, olMonday = 2, olTuesday = 4, olWednesday = 8, olThursday = 16, olFriday = 32, olSaturday = 64 }

    public enum OlRecurrenceType { olRecursDaily = 0, olRecursWeekly = 1, olRecursMonthly = 2, olRecursMonthNth = 3, olRecursYearly = 5, olRecursYearNth = 6 }

    /// <summary>An Outlook calendar item (the members the callers use).</summary>
    public interface _AppointmentItem
    {
        string EntryID { get; }
        string Subject { get; set; }
        string Body { get; set; }
        string Location { get; set; }
        DateTime Start { get; set; }
        DateTime End { get; set; }
        bool AllDayEvent { get; set; }
        bool IsRecurring { get; }
        bool ReminderSet { get; set; }
        int ReminderMinutesBeforeStart { get; set; }
        DateTime LastModificationTime { get; }
        RecurrencePattern GetRecurrencePattern();
        void Save();
        void Delete();
    }

    /// <summary>The repeat rule of an Outlook item.</summary>
    public interface RecurrencePattern
    {
        OlRecurrenceType RecurrenceType { get; set; }
        OlDaysOfWeek DayOfWeekMask { get; set; }
        int Interval { get; set; }
        DateTime PatternStartDate { get; set; }
        DateTime PatternEndDate { get; set; }
        bool NoEndDate { get; set; }
        int Occurrences { get; set; }
    }
}
