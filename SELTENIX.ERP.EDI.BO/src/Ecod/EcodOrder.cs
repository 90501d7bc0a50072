using System.Linq;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.BO.Simple;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Zamówienie ECOD z zamówienia (hanZamowienie): nagłówek i pozycje jako ediZamowienie.
    /// </summary>
    public class EcodOrder : EcodDoc
    {
        public override void GenerateXmlDoc(DaLinqDataContext ctx, long id)
        {
            var zam = hanZamowienie.Get(id);

            var naglowek = new ediZamowienieSimple
            {
                Numer = zam.Numer,
                DataDokumentu = zam.DataWystawienia,
                ZadanaDataDostawy = zam.TerminRealizacji,
                Uwagi = zam.Uwagi,
                Waluta = PobierzWalute(ctx, zam.IdWaluty),
                KontrahentGLN = PobierzGLN(ctx, zam.IdKontrahenta),
                KontrahentNIP = zam.NipKontrahenta,
                KontrahentNazwa = zam.NazwaKontrahenta,
                KontrahentUlicaLokal = zam.UlicaLokalKontrahenta,
                KontrahentMiejscowosc = zam.MiejscowoscKontrahenta,
                KontrahentKodPocztowy = zam.KodPocztowyKontrahenta,
                SposobWyliczaniaDokumentu = zam.SposobWyliczaniaDokumentu
            };

            var pozycje = zam.hanPozycjaZamowienias.Select(p =>
            {
                var towar = PobierzTowar(ctx, p.IdTowaru);
                return new ediZamowieniePozycjaSimple
                {
                    NrLinii = p.LP,
                    KodKreskowy = towar.KodKreskowy,
                    NazwaProduktu = p.Nazwa,
                    IloscZamawiana = p.Ilosc,
                    JednostkaMiary = PobierzJednostke(ctx, p.IdJednostkiMiary),
                    CenaNetto = p.CenaNettoPoRabacie ?? p.CenaNetto,
                    CenaBrutto = p.CenaBruttoPoRabacie ?? p.CenaBrutto,
                    Uwagi = p.Opis,
                    IndeksProduktu = string.IsNullOrEmpty(p.Indeks) ? towar.Indeks : p.Indeks
                };
            }).ToList();

            Create(naglowek, pozycje);
        }

        /// <summary>XmlDoc i FileName z danych zamówienia.</summary>
        public void Create(ediZamowienieSimple naglowek, System.Collections.Generic.IEnumerable<ediZamowieniePozycjaSimple> pozycje)
        {
            XmlDoc = CreateXmlDoc(naglowek.CreateXElementForColumns(), pozycje.Select(p => p.CreateXElementForColumns()));
            FileName = PrepareEdiFileName.PrepareFileNameForOrder(SposobTworzeniaNazwyPliku, naglowek.Numer, naglowek.KontrahentNazwa);
        }
    }
}
