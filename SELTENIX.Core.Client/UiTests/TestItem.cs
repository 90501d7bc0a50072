using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// One UI test: where it belongs (Group, SubGroup, Name), where its subject lives in the code
    /// (DevLocation), what it runs (Specifications), the method running it and its outcome
    /// ("Ok"/"Error" in Result, details in ResultExtended). TestMethod calls its handler when done.
    /// </summary>
    public partial class TestItem
    {
        public string Group { get; set; }
        public string SubGroup { get; set; }
        public string Name { get; set; }
        public string DevLocation { get; set; }
        public string Specifications { get; set; }
        public Action<TestItem, AsyncHandler> TestMethod { get; set; }
        public string Result { get; set; }
        public string ResultExtended { get; set; }
    }
}
