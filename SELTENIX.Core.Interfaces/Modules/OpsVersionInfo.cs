namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>Informacje o uruchomionej wersji programu.</summary>
        public static readonly ApplicationVersionInfo VersionInfo = new ApplicationVersionInfo();
    }

    /// <summary>Informacje o uruchomionej wersji programu (<see cref="Ops.VersionInfo"/>).</summary>
    public partial class ApplicationVersionInfo
    {
        /// <summary>Program pracuje bez serwera, na lokalnej kopii danych (tryb offline); moduły ukrywają wtedy swoje polecenia.</summary>
        public bool IsOffline { get; set; }
    }
}
