using System;

namespace SELTENIX.ERP.Mag.Client.Editors.Produkcja
{
    /// <summary>
    /// Partia magazynowa (magPartia) przyjętego produktu: jej numer i data ważności, wysyłane do zapisu przez
    /// <see cref="AktualizujDanePartiiCommand"/>.
    /// </summary>
    [Serializable]
    public class PartieMP
    {
        public long IdPartii { get; set; }
        public string NazwaTowaru { get; set; }
        public string NumerPartii { get; set; }
        public DateTime? DataWaznosci { get; set; }
    }
}
