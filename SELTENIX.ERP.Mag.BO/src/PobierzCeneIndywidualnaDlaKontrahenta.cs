using System;
using System.Data;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Cena sprzedaży towaru dla kontrahenta: cena indywidualna (dbo.towPrPobierzCeneSprzedazyKontrahenta),
    /// a gdy jej nie ma - cena typu cen kontrahenta z jego domyślnym rabatem.
    /// </summary>
    [Serializable]
    public partial class PobierzCeneIndywidualnaDlaKontrahenta : CommandBase
    {
        public long IdTowaru { get; set; }
        public long IdKontrahenta { get; set; }
        public CenaIndywidualnaWynik CenaIndywidualna { get; private set; }

        private class CenyKontrahenta
        {
            public int? IdTypuCeny { get; set; }
            public decimal? DomyslnyRabat { get; set; }
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                Oblicz(ctx.Connection);
                if (!CenaIndywidualna.CzyZnalezionoCene)
                    PobierzCeneZKontrahenta(ctx.Connection);
            }
        }

        /// <summary>Cena indywidualna kontrahenta dla towaru (CzyZnalezionoCene: czy taka jest).</summary>
        public void Oblicz(IDbConnection connection)
        {
            using (var ctx = new DAL.DaLinqDataContext(connection))
            {
                bool? czyZnaleziono = null;
                decimal? netto = null, brutto = null, rabat = null;
                ctx.towPrPobierzCeneSprzedazyKontrahenta(IdTowaru, IdKontrahenta, ref czyZnaleziono, ref netto, ref brutto, ref rabat);
                // The individual price is in the base currency.
                CenaIndywidualna = new CenaIndywidualnaWynik { CzyZnalezionoCene = czyZnaleziono == true, CenaNetto = netto, CenaBrutto = brutto, Rabat = rabat, CzyZnalezionoRabat = rabat != null,
                    IdWaluty = ctx.finWalutas.Where(w => w.CzyWalutaBazowa).Select(w => (int?)w.IdWaluty).FirstOrDefault(), KursWaluty = 1 };
            }
        }

        /// <summary>Cena towaru typu cen kontrahenta, z domyślnym rabatem kontrahenta.</summary>
        public void PobierzCeneZKontrahenta(IDbConnection connection)
        {
            using (var ctx = new DAL.DaLinqDataContext(connection))
            {
                var kontrahent = ctx.ExecuteQuery<CenyKontrahenta>("select IdTypuCeny, DomyslnyRabat from dbo.konKontrahent where IdKontrahenta = {0}", IdKontrahenta).Single();
                var cena = ctx.towCenaTowarus.FirstOrDefault(c => c.IdTowaru == IdTowaru && c.IdTypuCeny == kontrahent.IdTypuCeny);
                CenaIndywidualna = new CenaIndywidualnaWynik
                {
                    CzyZnalezionoCene = cena != null,
                    CenaNetto = cena == null ? null : cena.CenaNetto,
                    CenaBrutto = cena == null ? null : cena.CenaBrutto,
                    Rabat = kontrahent.DomyslnyRabat,
                    CzyZnalezionoRabat = kontrahent.DomyslnyRabat != null,
                    // The price of the counterparty's price type is in that type's currency, at its current rate.
                    IdWaluty = kontrahent.IdTypuCeny == null ? null : ctx.towTypCenys.Where(t => t.IdTypuCeny == kontrahent.IdTypuCeny).Select(t => t.IdWaluty).FirstOrDefault(),
                    KursWaluty = kontrahent.IdTypuCeny == null ? 1 : DataPortal.Execute(new AktualnyKursDoKalkulacjiCen(kontrahent.IdTypuCeny.Value)).KursWaluty
                };
            }
        }
    }
}
