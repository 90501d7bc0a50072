namespace SELTENIX.Core.Interfaces
{
    /// <summary>Wynik sprawdzenia uprawnienia.</summary>
    public partial class AccessResult
    {
        /// <summary>Dostęp przyznany.</summary>
        public bool Can { get; set; }
    }
}
