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
    public partial class EcodInvoice : EcodDoc
    {
        public override void GenerateXmlDoc(DaLinqDataContext ctx, long id)
        {
            var dok = hanDokumentHandlowy.Get(id);

            var naglowek = Naglowek(dok, PobierzWalute(ctx, dok.IdWaluty), PobierzGLN(ctx, dok.IdKontrahenta));

            var pozycje = dok.hanPozycjaDokumentuHandlowegos.Select(p =>
            {
                var towar = PobierzTowar(ctx, p.IdTowaru);
                return Pozycja(p, towar.KodKreskowy, towar.Indeks, PobierzJednostke(ctx, p.IdJednostkiMiary), PobierzStawkeVat(ctx, p.IdStawkiVat));
            }).ToList();

            Create(naglowek, pozycje);
        }

        /// <summary>Nagłówek faktury z dokumentu handlowego (waluta i GLN kontrahenta podane).</summary>
        private static ediDokumentHandlowySimple Naglowek(hanDokumentHandlowy dok, string waluta, string kontrahentGLN)
        {
            return new ediDokumentHandlowySimple
            {
                Numer = dok.Numer,
                DataDokumentu = dok.DataWystawienia,
                DataSprzedazy = dok.DataSprzedazy,
                DataPlatnosci = dok.TerminPlatnosci,
                Uwagi = dok.Uwagi,
                Waluta = waluta,
                KontrahentGLN = kontrahentGLN,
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
        }

        /// <summary>Pozycja faktury z pozycji dokumentu (kod kreskowy, indeks towaru, jednostka i stawka podane).</summary>
        private static ediDokumentHandlowyPozycjaSimple Pozycja(hanPozycjaDokumentuHandlowego p, string kodKreskowy, string indeksTowaru, string jednostka, decimal? stawkaVat)
        {
            return new ediDokumentHandlowyPozycjaSimple
            {
                NrLinii = p.LP,
                KodKreskowy = kodKreskowy,
                NazwaProduktu = p.Nazwa,
                Ilosc = p.Ilosc,
                JednostkaMiary = jednostka,
                StawkaVat = stawkaVat,
                CenaNetto = p.CenaNetto,
                CenaBrutto = p.CenaBrutto,
                Uwagi = p.Opis,
                IndeksProduktu = string.IsNullOrEmpty(p.Indeks) ? indeksTowaru : p.Indeks,
                Rabat = p.Rabat,
                RabatDokumentu = p.RabatDokumentu,
                CenaNettoPoRabacie = p.CenaNettoPoRabacie,
                CenaBruttoPoRabacie = p.CenaBruttoPoRabacie
            };
        }

        /// <summary>XmlDoc i FileName z danych faktury.</summary>
        public void Create(ediDokumentHandlowySimple naglowek, System.Collections.Generic.IEnumerable<ediDokumentHandlowyPozycjaSimple> pozycje)
        {
            XmlDoc = CreateXmlDoc(naglowek.CreateXElementForColumns(), pozycje.Select(p => p.CreateXElementForColumns()));
            FileName = PrepareEdiFileName.PrepareFileNameForInvoice(SposobTworzeniaNazwyPliku, naglowek.Numer, naglowek.KontrahentNazwa);
        }
    }
}
