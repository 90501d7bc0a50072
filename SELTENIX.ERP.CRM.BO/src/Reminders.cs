/*
 * Defines a CSLA editable reminder and its list, and converts the list to and from an XML string.
 * Each reminder stores its offset as a unit label plus a count. ToXml turns that into a TimeSpan
 * written as TimeBeforeStart, and FromXml reverses it by picking the largest unit that divides the
 * span exactly. Loaded reminders are then marked clean so they do not look edited.
 */
using System;
using Csla;
using System.Xml.Linq;

namespace SELTENIX.ERP.CRM.BO
{
    [Serializable]
    public class Reminder : BusinessBase<Reminder>
    {
        /// <summary>
        /// ToXml does not read this value; it writes the event's DataRozpoczecia as AlertTime
        /// instead.
        /// </summary>
        public static PropertyInfo<DateTime> AlertTimeProperty = RegisterProperty<DateTime>(typeof(Reminder), new PropertyInfo<DateTime>("AlertTime"));
        public DateTime AlertTime
        {
            get
            {
                return GetProperty<DateTime>(AlertTimeProperty);
            }
            set
            {
                SetProperty<DateTime>(AlertTimeProperty, value);
            }
        }
        /// <summary>
        /// ToXml recognises only "min.", "godz." and "dni", and FromXml only ever sets one of these
        /// three.
        /// </summary>
        public static PropertyInfo<string> TimePartTypeProperty = RegisterProperty<string>(typeof(Reminder), new PropertyInfo<string>("TimePartType"));
        public string TimePartType
        {
            get
            {
                return GetProperty<string>(TimePartTypeProperty);
            }
            set
            {
                SetProperty<string>(TimePartTypeProperty, value);
            }
        }
        /// <summary>
        /// The number of TimePartType units, written to XML as the TimeBeforeStart span.
        /// </summary>
        public static PropertyInfo<int> TimeValueProperty = RegisterProperty<int>(typeof(Reminder), new PropertyInfo<int>("TimeValue"));
        public int TimeValue
        {
            get
            {
                return GetProperty<int>(TimeValueProperty);
            }
            set
            {
                SetProperty<int>(TimeValueProperty, value);
            }
        }
        public static PropertyInfo<string> TypeProperty = RegisterProperty<string>(typeof(Reminder), new PropertyInfo<string>("Type"));
        public string Type
        {
            get
            {
                return GetProperty<string>(TypeProperty);
            }
            set
            {
                SetProperty<string>(TypeProperty, value);
            }
        }

        /// <summary>
        /// Public wrapper over the protected CSLA MarkClean, used by FromXml after it sets the
        /// properties.
        /// </summary>
        public void MarkCLean()
        {
            base.MarkClean();
        }

        /// <summary>
        /// Public wrapper over the protected MarkOld, called by Reminders.MarkOld for every item.
        /// </summary>
        public void MarkOld()
        {
            base.MarkOld();
        }
    }

    [Serializable]
    public class Reminders : BusinessListBase<Reminders, Reminder>
    {
        /// <summary>
        /// Marks every item as no longer new by calling each item's public MarkOld.
        /// </summary>
        public void MarkOld()
        {
            foreach (var item in Items)
            {
                item.MarkOld();
            }
        }

        public string ToXml(crmWydarzenie wydarzenie)
        {
            XElement result = new XElement("Reminders");

            foreach (Reminder r in Items)
            {
                TimeSpan timeSpan = new TimeSpan();
                // A null or unrecognised unit falls to default and leaves a zero span, written as
                // 00:00:00.
                switch (r.TimePartType)
                {
                    case "min.":
                        timeSpan = TimeSpan.FromMinutes(r.TimeValue);
                        break;
                    case "godz.":
                        timeSpan = TimeSpan.FromHours(r.TimeValue);
                        break;
                    case "dni":
                        timeSpan = TimeSpan.FromDays(r.TimeValue);
                        break;
                    default:
                        break;
                }
                // The offset is written in TimeSpan's default format, so 90 min. becomes 01:30:00
                // and 2 dni becomes 2.00:00:00.
                result.Add(new XElement("Reminder", 
                    new XAttribute("AlertTime", wydarzenie.DataRozpoczecia),
                    new XAttribute("TimeBeforeStart", timeSpan.ToString()),
                    new XAttribute("Type", r.Type)));
            }

            return result.ToString();
        }

        public static Reminders FromXml(string text)
        {
            Reminders result = new Reminders();
            if (string.IsNullOrEmpty(text))
                return result;

            XElement source = XElement.Parse(text);

            foreach (XElement el in source.Nodes())
            {
                XAttribute at = el.Attribute("TimeBeforeStart");
                // TimeBeforeStart must be present and in a form TimeSpan.Parse accepts, such as
                // the output of ToXml.
                TimeSpan ts = TimeSpan.Parse(at.Value);
                
                Reminder r = new Reminder();
                XAttribute typeAttr = el.Attribute("Type");
                if (typeAttr != null)
                    r.Type = typeAttr.Value;
                // Chooses the largest exact unit. For example, 2.00:00:00 divides evenly into days
                // and becomes 2 dni, 03:00:00 becomes 3 godz., and 01:30:00 fails both checks and
                // becomes 90 min. A zero or negative span always lands in minutes.
                if (ts.Ticks > 0 && ts.Ticks % TimeSpan.TicksPerDay == 0)
                {
                    r.TimePartType = "dni";
                    r.TimeValue = (int)ts.TotalDays;
                }
                else if (ts.Ticks > 0 && ts.Ticks % TimeSpan.TicksPerHour == 0)
                {
                    r.TimePartType = "godz.";
                    r.TimeValue = (int)ts.TotalHours;
                }
                else
                {
                    r.TimePartType = "min.";
                    // The cast truncates, so seconds are dropped: 00:01:30 gives 1.
                    r.TimeValue = (int)ts.TotalMinutes;
                }

                // SetProperty marked the reminder dirty, so clearing that state keeps freshly
                // loaded data from counting as an edit.
                r.MarkCLean();
                result.Add(r);
            }

            return result;
        }
    }
}
