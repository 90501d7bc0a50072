namespace SELTENIX.Core.Interfaces
{
    public partial class ApplicationVersionInfo
    {
        /// <summary>Kod programu (np. "SELTENIX.Biznes"); ustawia go program przy starcie.</summary>
        public string ApplicationCode { get; set; }

        /// <summary>Wersja programu; ustawia ją program przy starcie.</summary>
        public string ApplicationVersion { get; set; }
    }
}
