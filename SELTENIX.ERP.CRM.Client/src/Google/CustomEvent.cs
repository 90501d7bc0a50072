/*
 * Wraps a GData EventEntry so callers can read and write the subject, times, description,
 * location, all-day flag and id through properties that go straight to the entry. Status, label
 * and event type are kept only in this wrapper's own fields and are never written to the entry.
 * The time, all-day and location properties use only the first element of Times or Locations, so
 * the entry needs at least one of each.
 */
using System;

namespace SELTENIX.ERP.CRM.Client.Google
{
    public class CustomEvent
    {
        int status;
        long label;
        int eventType;

        private global::Google.GData.Calendar.EventEntry eventEntry;

        public CustomEvent(global::Google.GData.Calendar.EventEntry eventEntry)
        {
            this.eventEntry = eventEntry;
        }

        public global::Google.GData.Calendar.EventEntry EventEntry
        {
            get { return this.eventEntry; }
        }

        public string Subject
        {
            get { return EventEntry.Title.Text; }
            set { eventEntry.Title.Text = value; }
        }

        public DateTime StartTime
        {
            get { return EventEntry.Times[0].StartTime; }
            set { eventEntry.Times[0].StartTime = value; }
        }

        public DateTime EndTime
        {
            get { return EventEntry.Times[0].EndTime; }
            set { eventEntry.Times[0].EndTime = value; }
        }

        public string Description
        {
            get { return EventEntry.Content.Content; }
            set { eventEntry.Content.Content = value; }
        }

        public string Location
        {
            get { return EventEntry.Locations[0].ValueString; }
            set { eventEntry.Locations[0].ValueString = value; }
        }

        public bool AllDay
        {
            get { return EventEntry.Times[0].AllDay; }
            set { eventEntry.Times[0].AllDay = value; }
        }

        public object Id
        {
            // The getter prefers EditUri and falls back to the entry's Id URI when EditUri is
            // null.
            get
            {
                if (EventEntry.EditUri == null) return EventEntry.Id.Uri.Content;
                return EventEntry.EditUri.Content;
            }
            // The setter writes only EditUri, so a later read returns the value just set. A value
            // that is not a string fails the cast.
            set { eventEntry.EditUri = new global::Google.GData.Client.AtomUri((string)value); }
        }

        /// <summary>
        /// Status, Label and EventType start at zero and do not touch the wrapped entry.
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        public long Label
        {
            get { return label; }
            set { label = value; }
        }

        public int EventType
        {
            get { return eventType; }
            set { eventType = value; }
        }
    }
}
