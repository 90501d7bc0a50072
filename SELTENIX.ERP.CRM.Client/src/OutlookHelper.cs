/*
 * Converts Outlook appointment items into CRM event objects, copying subject, times, body,
 * location, recurrence and reminder. For recurring appointments, the Outlook recurrence pattern is
 * translated into a DevExpress RecurrenceInfo and stored as its XML string. SetRecurrenceRange
 * chooses the range kind after type, interval and start are set.
 */
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Outlook.Interop;
using SELTENIX.ERP.CRM.BO;
using System.Collections.ObjectModel;

namespace SELTENIX.ERP.CRM.Client
{
  public static class OutlookHelper
{
      public static crmWydarzenie ToCrmWydarzenie(this _AppointmentItem item)
      {
          var wydarzenie = crmWydarzenie.New();
          // Typ starts at 0 and becomes 1 only when the appointment recurs.
          wydarzenie.Typ = 0;
          wydarzenie.Temat = item.Subject;
          wydarzenie.DataRozpoczecia = item.Start;
          wydarzenie.DataZakonczenia = item.End;
          wydarzenie.OutlookId = item.EntryID;
          wydarzenie.CzyCalodniowe = item.AllDayEvent;
          wydarzenie.Opis = item.Body;
          wydarzenie.Lokalizacja = item.Location;

          if (item.IsRecurring)
          {
              wydarzenie.Typ = 1;
              wydarzenie.CzyCykliczne = item.IsRecurring;
              // Calls the ToXml extension below, so PowtarzanieInfo holds the XML form of a
              // RecurrenceInfo.
              wydarzenie.PowtarzanieInfo = ToXml(item.GetRecurrencePattern());
          }

          if (item.ReminderSet)
          {
              var przypomnienie = crmPrzypomnienie.New();
              przypomnienie.CzasPrzed = (short)item.ReminderMinutesBeforeStart;
              // Outlook gives the reminder offset in minutes, so the unit is always "min.".
              przypomnienie.JednostkaCzasu = "min.";
              przypomnienie.Typ = "Pop-up";

              ((Collection<crmPrzypomnienie>)wydarzenie.crmPrzypomnienies).Add(przypomnienie);
          }
          return wydarzenie;
      }

      public static string ToXml(this RecurrencePattern pattern)
      {
          var info = new RecurrenceInfo();
          // Both monthly and both yearly Outlook kinds map to the same DevExpress type, and an
          // unlisted kind leaves Type at its default. Only the weekly case copies weekdays.
          switch (pattern.RecurrenceType)
          {
              case OlRecurrenceType.olRecursDaily:
                  info.Type = DevExpress.XtraScheduler.RecurrenceType.Daily;
                  break;
              case OlRecurrenceType.olRecursMonthly:
                  info.Type = DevExpress.XtraScheduler.RecurrenceType.Monthly;
                  break;
              case OlRecurrenceType.olRecursMonthNth:
                  info.Type = DevExpress.XtraScheduler.RecurrenceType.Monthly;
                  break;
              case OlRecurrenceType.olRecursWeekly:
                  info.Type = DevExpress.XtraScheduler.RecurrenceType.Weekly;
                  // The Outlook day mask is cast straight to WeekDays, so its bit values are used
                  // unchanged.
                  info.WeekDays = (WeekDays)pattern.DayOfWeekMask;
                  break;
              case OlRecurrenceType.olRecursYearly:
                  info.Type = DevExpress.XtraScheduler.RecurrenceType.Yearly;
                  break;
              case OlRecurrenceType.olRecursYearNth:
                  info.Type = DevExpress.XtraScheduler.RecurrenceType.Yearly;
                  break;
          }
          info.Periodicity = pattern.Interval;
          info.Start = pattern.PatternStartDate;
          SetRecurrenceRange(info, pattern);
          return info.ToXml();
      }

      static void SetRecurrenceRange(RecurrenceInfo info, RecurrencePattern pattern)
      {
          // OccurrenceCount is always copied, even when the chosen range does not use it.
          info.OccurrenceCount = pattern.Occurrences;
          // NoEndDate takes priority. Otherwise a real end date (not DateTime.MinValue) means
          // end-by-date, and anything else falls back to counting occurrences.
          if (pattern.NoEndDate)
          {
              info.Range = RecurrenceRange.NoEndDate;
          }
          else if (pattern.PatternEndDate != DateTime.MinValue)
          {
              info.Range = RecurrenceRange.EndByDate;
              info.End = pattern.PatternEndDate;
          }
          else
              info.Range = RecurrenceRange.OccurrenceCount;
      }
}
}
