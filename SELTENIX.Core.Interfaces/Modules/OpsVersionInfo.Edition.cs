namespace SELTENIX.Core.Interfaces
{
    public partial class ApplicationVersionInfo
    {
        /// <summary>
        /// Edycja programu (z jego licencji); dopóki program jej nie ustawi - demonstracyjna.
        /// </summary>
        public AppEditionEnum ApplicationEdition { get; set; }
    }

    /// <summary>Edycja programu.</summary>
    public enum AppEditionEnum
    {
        Demo,
        Enterprise1,
        Trial,
        /// <summary>Wersja demonstracyjna z okresem próbnym.</summary>
        DemoTrial
    }
}
