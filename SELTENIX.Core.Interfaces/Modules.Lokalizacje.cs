namespace SELTENIX.Core.Interfaces
{
    public partial class DaneFirmy
    {
        /// <summary>The company location these data belong to (1: the company's main data).</summary>
        public long IdLokalizacji { get; set; }

        /// <summary>The location prints its own document header and footer (else location 1's).</summary>
        public bool UzyjLokalnejKonfiguracji { get; set; }

        public string NaglowekDokumentow { get; set; }
        public string StopkaDokumentow { get; set; }
    }

    public static partial class Ops
    {
        /// <summary>Company data by location id (filled by the warehouse module; 1 is also <see cref="DaneFirmy"/>).</summary>
        public static readonly ExtendedDictionary<long, DaneFirmy> Lokalizacje = new ExtendedDictionary<long, DaneFirmy>();
    }
}
