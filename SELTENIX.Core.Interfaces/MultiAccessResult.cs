using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Wynik sprawdzenia prawa akcji do wielu obiektów (według ich identyfikatorów).</summary>
    public partial class MultiAccessResult
    {
        public IEnumerable<object> CheckedUids { get; set; }
        public bool AllAllowed { get; set; }
        public bool AllDenied { get; set; }
        public IEnumerable<object> AllowedUids { get; set; }
        public IEnumerable<object> DeniedUids { get; set; }
    }
}
