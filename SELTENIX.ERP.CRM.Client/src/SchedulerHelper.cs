/*
 * Converts between DevExpress scheduler objects and the CRM business types. ToCrmWydarzenie builds
 * a new event, with its reminders, from an appointment. ToSzablonPowtarzania and ToRecurrenceInfo
 * translate a RecurrenceInfo to and from the flag-based SzablonPowtarzania template. ToXml
 * serializes a template by first turning it back into a RecurrenceInfo. The private helpers
 * resolve the template's boolean flags into single enum values, taking the first set flag in a
 * fixed order and falling back to a default when none is set.
 */
using System;
using DevExpress.XtraScheduler;
using SELTENIX.ERP.CRM.BO;

namespace SELTENIX.ERP.CRM.Client
{
    public static class SchedulerHelper
    {
        public static crmWydarzenie ToCrmWydarzenie(this Appointment apt)
        {
            crmWydarzenie e = crmWydarzenie.New();
            // Typ starts at 0 and becomes 1 below only for a recurring appointment.
            e.Typ = 0;
            e.Temat = apt.Subject;
            e.DataRozpoczecia = apt.Start;
            e.DataZakonczenia = apt.End;
            e.CzyCalodniowe = apt.AllDay;
            e.Opis = apt.Description;
            e.Lokalizacja = apt.Location;

            if (apt.IsRecurring)
            {
                e.Typ = 1;
                e.CzyCykliczne = apt.IsRecurring;
                // This is the RecurrenceInfo's own serialization, not the SzablonPowtarzania
                // overload in this class, since the receiver is a RecurrenceInfo.
                e.PowtarzanieInfo = (apt.RecurrenceInfo.ToXml());
            }
            if (apt.Reminders != null && apt.Reminders.Count > 0)
            {
                foreach (DevExpress.XtraScheduler.Reminder r in apt.Reminders)
                {
                    crmPrzypomnienie p = crmPrzypomnienie.New();
                    p.Typ = "Pop-up";
                    p.CzasAlarmu = r.AlertTime;
                    // Only the largest nonzero unit is kept. For example, 1 day 3 hours gives 1
                    // dni, and 90 minutes gives 1 godz. because Hours is 1. A zero span leaves
                    // CzasPrzed and JednostkaCzasu as New() set them.
                    if (r.TimeBeforeStart.Days > 0)
                    {
                        p.CzasPrzed = (short)r.TimeBeforeStart.Days;
                        p.JednostkaCzasu = "dni";
                    }
                    else if (r.TimeBeforeStart.Hours > 0)
                    {
                        p.CzasPrzed = (short)r.TimeBeforeStart.Hours;
                        p.JednostkaCzasu = "godz.";
                    }
                    else if (r.TimeBeforeStart.Minutes > 0)
                    {
                        p.CzasPrzed = (short)r.TimeBeforeStart.Minutes;
                        p.JednostkaCzasu = "min.";
                    }
                    e.crmPrzypomnienies.Add(p);
                }
            }

            return e;
        }

        public static string ToXml(this SzablonPowtarzania szablon)
        {
            RecurrenceInfo recurrenceInfo = szablon.ToRecurrenceInfo();
            // Dates in the produced XML are written as local time.
            DevExpress.XtraScheduler.Xml.RecurrenceInfoXmlPersistenceHelper helper = new DevExpress.XtraScheduler.Xml.RecurrenceInfoXmlPersistenceHelper(recurrenceInfo, DateSavingType.LocalTime);
            return helper.ToXml();
        }

        public static SzablonPowtarzania ToSzablonPowtarzania(this RecurrenceInfo info)
        {
            SzablonPowtarzania szablon = new SzablonPowtarzania();
            szablon.Start = info.Start;
            szablon.End = info.End;
            szablon.Periodicity = info.Periodicity;
            szablon.OccurrenceCount = info.OccurrenceCount;

            // Only the fields of the matching type are copied. A Yearly rule keeps only its flag,
            // and a type outside these four, such as Hourly, sets no type flag at all, which
            // GetRecurrenceType later reads as Daily.
            if (info.Type == RecurrenceType.Weekly)
            {
                szablon.RecurrenceTypeWeekly = true;
                szablon.WeekDaysMonday = ((info.WeekDays & WeekDays.Monday) != 0);
                szablon.WeekDaysTuesday = ((info.WeekDays & WeekDays.Tuesday) != 0);
                szablon.WeekDaysWednesday = ((info.WeekDays & WeekDays.Wednesday) != 0);
                szablon.WeekDaysThursday = ((info.WeekDays & WeekDays.Thursday) != 0);
                szablon.WeekDaysFriday = ((info.WeekDays & WeekDays.Friday) != 0);
                szablon.WeekDaysSaturday = ((info.WeekDays & WeekDays.Saturday) != 0);
                szablon.WeekDaysSunday = ((info.WeekDays & WeekDays.Sunday) != 0);
            }
            else if (info.Type == RecurrenceType.Daily)
            {
                szablon.RecurrenceTypeDaily = true;
            }
            else if (info.Type == RecurrenceType.Monthly)
            {
                szablon.RecurrenceTypeMonthly = true;
                szablon.DayNumber = info.DayNumber;
            }
            else if (info.Type == RecurrenceType.Yearly)
            {
                szablon.RecurrenceTypeYearly = true;
            }
            switch (info.Range)
            {
                case RecurrenceRange.EndByDate:
                    szablon.RecurrenceRangeEndByDate = true;
                    break;
                case RecurrenceRange.NoEndDate:
                    szablon.RecurrenceRangeNoEndDate = true;
                    break;
                case RecurrenceRange.OccurrenceCount:
                    szablon.RecurrenceRangeOccurrenceCount = true;
                    break;
            }
            return szablon;
        }

        public static RecurrenceInfo ToRecurrenceInfo(this SzablonPowtarzania szablon)
        {
            RecurrenceInfo info = new RecurrenceInfo();
            info.Type = GetRecurrenceType(szablon);
            info.Range = GetRecurrenceRange(szablon);
            info.Start = szablon.Start;
            info.End = szablon.End;
            info.Periodicity = szablon.Periodicity;
            info.OccurrenceCount = szablon.OccurrenceCount;

            // A daily rule always gets every weekday, since the template has no weekday fields for
            // that type.
            if (info.Type == RecurrenceType.Daily)
                info.WeekDays = WeekDays.EveryDay;
            if (info.Type == RecurrenceType.Weekly)
                info.WeekDays = GetWeekDays(szablon);
            if (info.Type == RecurrenceType.Monthly)
            {
                info.DayNumber = szablon.DayNumber;
                // WeekOfMonth None makes the monthly rule use the fixed DayNumber, so a rule built
                // on a weekday in a given week comes back as a day-of-month rule.
                info.WeekOfMonth = WeekOfMonth.None;
            }
            return info;
        }

        private static RecurrenceType GetRecurrenceType(SzablonPowtarzania szablon)
        {
            // The first set flag wins in the order Daily, Weekly, Monthly, Yearly, so a template
            // with both Weekly and Monthly set is read as Weekly. With no flag set the rule is
            // Daily.
            if (szablon.RecurrenceTypeDaily)
                return RecurrenceType.Daily;
            else if (szablon.RecurrenceTypeWeekly)
                return RecurrenceType.Weekly;
            else if (szablon.RecurrenceTypeMonthly)
                return RecurrenceType.Monthly;
            else if (szablon.RecurrenceTypeYearly)
                return RecurrenceType.Yearly;

            return RecurrenceType.Daily;
        }

        private static RecurrenceRange GetRecurrenceRange(SzablonPowtarzania szablon)
        {
            // Same first-flag rule, in the order NoEndDate, OccurrenceCount, EndByDate; with no
            // flag set there is no end date.
            if (szablon.RecurrenceRangeNoEndDate)
                return RecurrenceRange.NoEndDate;
            else if (szablon.RecurrenceRangeOccurrenceCount)
                return RecurrenceRange.OccurrenceCount;
            else if (szablon.RecurrenceRangeEndByDate)
                return RecurrenceRange.EndByDate;

            return RecurrenceRange.NoEndDate;
        }

        private static WeekDays GetWeekDays(SzablonPowtarzania szablon)
        {
            // Starts from no days, so a weekly template with every weekday flag false yields an
            // empty WeekDays value.
            WeekDays weekdays = (WeekDays)0;
            if (szablon.WeekDaysMonday)
                weekdays |= WeekDays.Monday;
            if (szablon.WeekDaysTuesday)
                weekdays |= WeekDays.Tuesday;
            if (szablon.WeekDaysWednesday)
                weekdays |= WeekDays.Wednesday;
            if (szablon.WeekDaysThursday)
                weekdays |= WeekDays.Thursday;
            if (szablon.WeekDaysFriday)
                weekdays |= WeekDays.Friday;
            if (szablon.WeekDaysSaturday)
                weekdays |= WeekDays.Saturday;
            if (szablon.WeekDaysSunday)
                weekdays |= WeekDays.Sunday;

            return weekdays;
        }
    }
}
