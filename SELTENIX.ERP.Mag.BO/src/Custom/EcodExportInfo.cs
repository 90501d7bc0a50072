using System;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Wynik eksportu jednej faktury do ECOD: numer dokumentu, kontrahent, plik, status i treść XML
    /// zapisywana do pliku (lista EksportDoEcodWynik pod kluczem "DS").
    /// </summary>
    [Serializable]
    public partial class EcodExportInfo
    {
        public long IdDokumentu { get; set; }
        public string Numer { get; set; }
        public string Kontrahent { get; set; }
        public string Plik { get; set; }
        public string Status { get; set; }
        public string XmlData { get; set; }
    }
}
