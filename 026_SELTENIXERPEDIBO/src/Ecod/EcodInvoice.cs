using System.Linq;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.BO.Simple;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Faktura ECOD z dokumentu handlowego (hanDokumentHandlowy): nagłówek i pozycje jako
    /// ediDokumentHandlowy.
    /// </summary>
    public class EcodInvoice : EcodDoc
    {
        public override void GenerateXmlDoc(DaLinqDataContext ctx, long id)
        {
            var dok = hanDokumentHandlowy.Get(id);

            var naglowek = new ediDokumentHandlowySimple
            {
                Numer = dok.Numer,
                DataDokumentu = dok.DataWystawienia,
                DataSprzedazy = dok.DataSprzedazy,
                DataPlatnosci = dok.TerminPlatnosci,
                Uwagi = dok.Uwagi,
                Waluta = PobierzWalute(ctx, dok.IdWaluty),
                KontrahentGLN = PobierzGLN(ctx, dok.IdKontrahenta),
                KontrahentNIP = dok.NipKontrahenta,
                KontrahentNazwa = dok.NazwaKontrahenta,
                KontrahentUlicaLokal = dok.UlicaLokalKontrahenta,
                KontrahentMiejscowosc = dok.MiejscowoscKontrahenta,
                KontrahentKodPocztowy = dok.KodPocztowyKontrahenta,
                Rabat = dok.Rabat,
                SposobWyliczaniaDokumentu = dok.SposobWyliczaniaDokumentu,
                WartoscNettoZrodlowa = dok.WartoscNetto,
                WartoscBruttoZrodlowa = dok.WartoscBrutto
            };

            var pozycje = dok.hanPozycjaDokumentuHandlowegos.Select(p =>
            {
                var towar = PobierzTowar(ctx, p.IdTowaru);
                return new ediDokumentHandlowyPozycjaSimple
                {
                    NrLinii = p.LP,
                    KodKreskowy = towar.KodKreskowy,
                    NazwaProduktu = p.Nazwa,
                    Ilosc = p.Ilosc,
                    JednostkaMiary = PobierzJednostke(ctx, p.IdJednostkiMiary),
                    StawkaVat = PobierzStawkeVat(ctx, p.IdStawkiVat),
                    CenaNetto = p.CenaNetto,
                    CenaBrutto = p.CenaBrutto,
                    Uwagi = p.Opis,
                    IndeksProduktu = string.IsNullOrEmpty(p.Indeks) ? towar.Indeks : p.Indeks,
                    Rabat = p.Rabat,
                    RabatDokumentu = p.RabatDokumentu,
                    CenaNettoPoRabacie = p.CenaNettoPoRabacie,
                    CenaBruttoPoRabacie = p.CenaBruttoPoRabacie
                };
            }).ToList();

            Create(naglowek, pozycje);
        }

        /// <summary>XmlDoc i FileName z danych faktury.</summary>
        public void Create(ediDokumentHandlowySimple naglowek, System.Collections.Generic.IEnumerable<ediDokumentHandlowyPozycjaSimple> pozycje)
        {
            XmlDoc = CreateXmlDoc(naglowek.CreateXElementForColumns(), pozycje.Select(p => p.CreateXElementForColumns()));
            FileName = PrepareEdiFileName.PrepareFileNameForInvoice(SposobTworzeniaNazwyPliku, naglowek.Numer, naglowek.KontrahentNazwa);
        }
    }
}
