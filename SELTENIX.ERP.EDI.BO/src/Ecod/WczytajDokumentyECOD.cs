using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.BO.Simple;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Import plików ECOD (zapis EcodOrder / EcodInvoice): zamówienie staje się rekordem
    /// ediZamowienie, faktura rekordem ediDokumentHandlowy, oba z pozycjami i z wariantem EDI
    /// kontrahenta o numerze GLN z pliku (a bez niego z domyślnym wariantem ECOD). Błąd pliku zostaje
    /// w jego PlikInfo.Blad, a import idzie dalej z następnym plikiem.
    /// </summary>
    [Serializable()]
    public class WczytajDokumentyECOD : CommandBase
    {
        public List<PlikInfo> Pliki { get; set; }

        public static LocalizationPattern1 lkDlaKontrahentaNieZnalezionoWariantuEcod = new LocalizationPattern1("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.BLAD, Pattern = "DlaKontrahentaNieZnalezionoWariantuEcod.{0}", PL = "Dla kontrahenta o numerze ILN {0} nie znaleziono profilu EDI. Nie wybrano profilu domyślnego dla ECOD" };
        public static LocalizationPattern1 lkNieznanyDokumentEcod = new LocalizationPattern1("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.BLAD, Pattern = "NieznanyDokumentEcod.{0}", PL = "Plik nie jest zamówieniem ani fakturą ECOD (element główny {0})" };

        private static readonly string[] KolumnyNaglowka = { "Numer", "DataDokumentu", "DataSprzedazy", "DataPlatnosci", "ZadanaDataDostawy", "Uwagi", "Waluta",
            "KontrahentGLN", "KontrahentNIP", "KontrahentNazwa", "KontrahentUlicaLokal", "KontrahentMiejscowosc", "KontrahentKodPocztowy", "KontrahentKraj",
            "KontrahentKontoBankowe", "Rabat", "FormaPlatnosci", "Zaplacono", "SposobWyliczaniaDokumentu", "WartoscNettoZrodlowa", "WartoscBruttoZrodlowa" };
        private static readonly string[] KolumnyPozycji = { "NrLinii", "KodKreskowy", "NazwaProduktu", "Ilosc", "IloscZamawiana", "JednostkaMiary", "StawkaVat",
            "CenaNetto", "CenaBrutto", "Uwagi", "IndeksProduktu", "Rabat", "RabatDokumentu", "CenaNettoPoRabacie", "CenaBruttoPoRabacie" };

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (var plik in Pliki)
                {
                    try
                    {
                        var zam = CzytajZamowienie(plik);
                        if (zam != null)
                        {
                            zam.IdWariantu = PobierzIdWariantu(ctx, zam.KontrahentGLN);
                            zam.Save();
                        }
                        else
                        {
                            var dok = CzytajFakture(plik);
                            dok.IdWariantu = PobierzIdWariantu(ctx, dok.KontrahentGLN);
                            dok.Save();
                        }
                    }
                    catch (Exception exc)
                    {
                        plik.Blad = exc;
                    }
                }
            }
        }

        private static XmlElement Korzen(PlikInfo plik)
        {
            var xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.LoadXml(plik.Contents);
            var root = xml.DocumentElement;
            if (root.Name != "ediZamowienie" && root.Name != "ediDokumentHandlowy")
                throw new Exception(lkNieznanyDokumentEcod.Localize(root.Name));
            return root;
        }

        /// <summary>Zamówienie z pliku ECOD; null, gdy plik jest fakturą.</summary>
        public static ediZamowienie CzytajZamowienie(PlikInfo plik)
        {
            var root = Korzen(plik);
            if (root.Name != "ediZamowienie") return null;

            var zam = ediZamowienie.New();
            Kopiuj(new ediZamowienieSimple(root), zam, KolumnyNaglowka);
            zam.SciezkaDoPliku = plik.SciezkaDoPliku;
            foreach (XmlNode node in root.SelectNodes("ediZamowieniePozycja"))
                Kopiuj(new ediZamowieniePozycjaSimple(node), zam.ediZamowieniePozycjas.AddNew(), KolumnyPozycji);
            return zam;
        }

        /// <summary>Faktura z pliku ECOD; null, gdy plik jest zamówieniem.</summary>
        public static ediDokumentHandlowy CzytajFakture(PlikInfo plik)
        {
            var root = Korzen(plik);
            if (root.Name != "ediDokumentHandlowy") return null;

            var dok = ediDokumentHandlowy.New();
            Kopiuj(new ediDokumentHandlowySimple(root), dok, KolumnyNaglowka);
            dok.SciezkaDoPliku = plik.SciezkaDoPliku;
            foreach (XmlNode node in root.SelectNodes("ediDokumentHandlowyPozycja"))
                Kopiuj(new ediDokumentHandlowyPozycjaSimple(node), dok.ediDokumentHandlowyPozycjas.AddNew(), KolumnyPozycji);
            return dok;
        }

        /// <summary>Kolumny o podanych nazwach, które mają oba obiekty i które mają wartość w pliku.</summary>
        private static void Kopiuj(object z, object doObiektu, string[] kolumny)
        {
            foreach (var nazwa in kolumny)
            {
                var pz = z.GetType().GetProperty(nazwa);
                var pdo = doObiektu.GetType().GetProperty(nazwa);
                if (pz == null || pdo == null || !pdo.CanWrite) continue;
                var wartosc = pz.GetValue(z, null);
                if (wartosc != null)
                    pdo.SetValue(doObiektu, wartosc, null);
            }
        }

        /// <summary>Wariant EDI kontrahenta o numerze GLN, a bez niego domyślny wariant ECOD.</summary>
        private static int PobierzIdWariantu(DaLinqDataContext ctx, string gln)
        {
            int idwariantu = ctx.ExecuteQuery<int>(@"
select IdWariantu 
from dbo.ediWariantKontrahenta w
left join dbo.konKontrahent k on (w.IdKontrahenta = k.IdKontrahenta)
where k.NumerGLN = {0}", gln).FirstOrDefault();

            if (idwariantu == 0)
                idwariantu = ctx.ExecuteQuery<int>("select IdWariantu from dbo.ediWariant where CzyDomyslny = 1 and typ = {0}", "ECOD").FirstOrDefault();

            if (idwariantu == 0)
                throw new Exception(lkDlaKontrahentaNieZnalezionoWariantuEcod.Localize(gln));

            return idwariantu;
        }
    }
}
