namespace SELTENIX.Core.Interfaces
{
    public partial class GinaCommandAttribute
    {
        /// <summary>Liczba stałych odnośników polecenia w interfejsie (0 - polecenie nie stoi jako stały odnośnik).</summary>
        public int FixedUseLinks { get; set; }
    }
}
