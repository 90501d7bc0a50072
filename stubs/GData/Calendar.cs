// Stand-in for the Google Data API .NET client (Google.GData.Calendar): the calendar service,
// its queries, feeds and event entries. Google retired the Calendar Data API v2 and ClientLogin
// sign-in; the service keeps the credentials, and each query or insert fails with the error the
// retired sign-in endpoint gives (no request leaves the machine).
using System;
using System.Collections.Generic;
using Google.GData.Client;
using Google.GData.Extensions;

namespace Google.GData.Calendar
{
    public class CalendarService
    {
        private string userName;

        public CalendarService(string applicationName)
        {
            ApplicationName = applicationName;
        }

        public string ApplicationName { get; private set; }

        public void setUserCredentials(string username, string password)
        {
            userName = username;
        }

        public CalendarFeed Query(CalendarQuery query)
        {
            throw Retired(query.Uri);
        }

        public EventFeed Query(EventQuery query)
        {
            throw Retired(query.Uri);
        }

        public AtomEntry Insert(Uri feedUri, AtomEntry entry)
        {
            throw Retired(feedUri);
        }

        private Exception Retired(Uri uri)
        {
            return new GDataRequestException(string.Format(
                "Execution of authentication request returned unexpected result: 404 (ClientLogin for {0}; Google Calendar Data API v2 is retired: {1})",
                userName, uri));
        }
    }

    public class CalendarQuery : FeedQuery
    {
    }

    public class EventQuery : FeedQuery
    {
        public EventQuery()
        {
        }

        public EventQuery(string queryUri)
        {
            Uri = new Uri(queryUri);
        }

        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }

    public class CalendarFeed : AtomFeed
    {
    }

    public class EventFeed : AtomFeed
    {
    }

    public class EventEntry : AtomEntry
    {
        public EventEntry()
        {
            Locations = new List<Where>();
            Times = new List<When>();
        }

        public List<Where> Locations { get; private set; }
        public List<When> Times { get; private set; }
    }
}
