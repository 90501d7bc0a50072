using System;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Cena sprzedaży towaru dla kontrahenta (<see cref="PobierzCeneIndywidualnaDlaKontrahenta"/>): cena netto i brutto
    /// (gdy ją znaleziono), rabat (gdy go znaleziono), waluta ceny i jej kurs.
    /// </summary>
    [Serializable]
    public class CenaIndywidualnaWynik
    {
        public bool CzyZnalezionoCene { get; set; }
        public decimal? CenaNetto { get; set; }
        public decimal? CenaBrutto { get; set; }
        public bool CzyZnalezionoRabat { get; set; }
        public decimal? Rabat { get; set; }
        /// <summary>Waluta, w której podano cenę.</summary>
        public int? IdWaluty { get; set; }
        /// <summary>Kurs waluty ceny (1 dla waluty bazowej).</summary>
        public decimal KursWaluty { get; set; }
    }
}
