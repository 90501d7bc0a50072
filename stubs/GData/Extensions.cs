// Stand-in for the Google Data API .NET client (Google.GData.Extensions): event place and time.
using System;

namespace Google.GData.Extensions
{
    public class Where
    {
        public string ValueString { get; set; }
    }

    public class When
    {
        public When()
        {
        }

        public When(DateTime start, DateTime end)
        {
            StartTime = start;
            EndTime = end;
        }

        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool AllDay { get; set; }
    }
}
