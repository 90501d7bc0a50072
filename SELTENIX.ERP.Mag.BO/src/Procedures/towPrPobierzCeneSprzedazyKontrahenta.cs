using System;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>
    /// Indywidualna cena sprzedaży towaru dla kontrahenta (dbo.towPrPobierzCeneSprzedazyKontrahenta): czy znaleziono
    /// oraz cena netto, brutto i rabat (parametry OUTPUT procedury).
    /// </summary>
    [Serializable]
    public partial class towPrPobierzCeneSprzedazyKontrahenta : CommandBase
    {
        public long? IdTowaru { get; set; }
        public long? IdKontrahenta { get; set; }
        public bool? CzyZnaleziono { get; set; }
        public decimal? CenaNetto { get; set; }
        public decimal? CenaBrutto { get; set; }
        public decimal? Rabat { get; set; }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            bool? czyZnaleziono = CzyZnaleziono;
            decimal? cenaNetto = CenaNetto, cenaBrutto = CenaBrutto, rabat = Rabat;
            using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                ctx.towPrPobierzCeneSprzedazyKontrahenta(IdTowaru, IdKontrahenta, ref czyZnaleziono, ref cenaNetto, ref cenaBrutto, ref rabat);
            CzyZnaleziono = czyZnaleziono;
            CenaNetto = cenaNetto;
            CenaBrutto = cenaBrutto;
            Rabat = rabat;
        }
    }
}
