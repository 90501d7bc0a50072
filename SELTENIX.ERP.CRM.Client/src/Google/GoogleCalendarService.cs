/*
 * Wraps the Google Data calendar client for the CRM: Login builds one shared CalendarService, and
 * the other methods query or post through it. Login must run first, since the other methods use
 * the service field it sets.
 */
using System;
using Google.GData.Calendar;
using SELTENIX.ERP.CRM.BO;
using Google.GData.Client;
using Google.GData.Extensions;

namespace SELTENIX.ERP.CRM.Client.Google
{
    public class GoogleCalendarService
    {
        #region Properties

        /// <summary>
        /// Null until Login runs; a later Login replaces it with a service holding the new
        /// credentials.
        /// </summary>
        private CalendarService _service;
        #endregion Properties


        #region Methods

        public void Login(string username, string pass)
        {
            _service = new CalendarService("SELTENIX");
            _service.setUserCredentials(username, pass);
        }

        public CalendarFeed RetriveAllCalendars()
        {
            CalendarQuery cq = new CalendarQuery();
            cq.Uri = new Uri("https://www.google.com/calendar/feeds/default/allcalendars/full");
            CalendarFeed resultFeed = _service.Query(cq);
            return resultFeed;
        }


        public EventFeed RetriveEvents(string calendarUri)
        {
            EventQuery eventQuery = new EventQuery();
            // Expects a full event feed URI, whereas the ranged overload takes a calendar path.
            eventQuery.Uri = new Uri(calendarUri);
            EventFeed eventFeed = _service.Query(eventQuery);
            return eventFeed;
        }

        public EventFeed RetriveEvents(string calendarPath, DateTime start, DateTime end)
        {
            EventQuery eventQuery = new EventQuery(calendarPath);
            // Limits the query to events falling between start and end.
            eventQuery.StartTime = start;
            eventQuery.EndTime = end;

            EventFeed eventFeed = _service.Query(eventQuery);
            return eventFeed;
        }

        public AtomEntry CreateEventFromWydarzenie(string calendarUri, crmWydarzenie wydarzenie)
        {
            EventEntry entry = new EventEntry();
            entry.Title.Text = wydarzenie.Temat;
            entry.Content.Content = wydarzenie.Opis;
            Where eventLocation = new Where();
            eventLocation.ValueString = wydarzenie.Lokalizacja;
            entry.Locations.Add(eventLocation);

            // Both dates are nullable; .Value throws InvalidOperationException if either is unset,
            // before anything is sent.
            When eventTime = new When(wydarzenie.DataRozpoczecia.Value, wydarzenie.DataZakonczenia.Value);
            entry.Times.Add(eventTime);

            Uri postUri = new Uri(calendarUri);
            // Returns the entry the server created, not the locally built one.
            AtomEntry insertedEntry = _service.Insert(postUri, entry);
            return insertedEntry;
        }

        #endregion Methods
    }
}
