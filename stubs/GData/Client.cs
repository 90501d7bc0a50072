// Stand-in for the Google Data API .NET client (Google.GData.Client): Atom entries and the
// request error. The Calendar Data API v2 and its ClientLogin sign-in were retired by Google, so
// every request the service makes fails as the retired service answers (see CalendarService).
using System;
using System.Collections.Generic;

namespace Google.GData.Client
{
    /// <summary>Error of a request to a Google Data service.</summary>
    public class GDataRequestException : Exception
    {
        public GDataRequestException(string message) : base(message)
        {
        }
    }

    public class AtomUri
    {
        public AtomUri(string content)
        {
            Content = content;
        }

        public string Content { get; set; }
    }

    public class AtomTextConstruct
    {
        public string Text { get; set; }
    }

    public class AtomContent
    {
        public string Content { get; set; }
        /// <summary>The address the content is read from (a calendar's feed).</summary>
        public string AbsoluteUri { get; set; }
    }

    public class AtomId
    {
        public AtomUri Uri { get; set; }
        public string AbsoluteUri { get { return Uri == null ? null : Uri.Content; } }
    }

    public class AtomEntry
    {
        public AtomEntry()
        {
            Title = new AtomTextConstruct();
            Content = new AtomContent();
            Id = new AtomId();
        }

        public AtomTextConstruct Title { get; set; }
        public AtomContent Content { get; set; }
        public AtomId Id { get; set; }
        public AtomUri EditUri { get; set; }
    }

    public class AtomFeed
    {
        public AtomFeed()
        {
            Entries = new List<AtomEntry>();
        }

        public List<AtomEntry> Entries { get; private set; }
    }

    public class FeedQuery
    {
        public Uri Uri { get; set; }
    }
}
