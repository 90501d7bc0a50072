using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>
    /// Eksport faktur sprzedaży do plików XML programu Kamsoft: po pliku na fakturę (IdFaktur, w tej
    /// kolejności), nazwa pliku - numer faktury (znaki niedozwolone w nazwie pliku zamienione na '_')
    /// z rozszerzeniem .xml. Plik: element Faktura z polami nagłówka dokumentu (dbo.hanDokumentHandlowy)
    /// i elementem Pozycje z pozycjami (dbo.hanPozycjaDokumentuHandlowego, w kolejności LP); wartości
    /// w kulturze niezmiennej, daty yyyy-MM-dd, puste pola pominięte.
    /// </summary>
    [Serializable]
    public partial class EksportDoKamsoft : CommandBase
    {
        /// <summary>Plik eksportu jednej faktury.</summary>
        [Serializable]
        public class PlikEksportu
        {
            public string NazwaPliku { get; set; }
            public string OutputXml { get; set; }
        }

        public long[] IdFaktur { get; set; }
        public List<PlikEksportu> Eksporty { get; set; }

        static readonly string[] PolaNaglowka =
        {
            "Numer", "DataWystawienia", "DataSprzedazy", "TerminPlatnosci", "MiejsceWystawienia",
            "NazwaKontrahenta", "NipKontrahenta", "UlicaLokalKontrahenta", "KodPocztowyKontrahenta", "MiejscowoscKontrahenta",
            "WartoscNetto", "WartoscBrutto", "DoZaplaty", "Uwagi",
        };

        static readonly string[] PolaPozycji =
        {
            "LP", "Indeks", "Nazwa", "Ilosc", "CenaNetto", "CenaNettoPoRabacie", "Rabat", "WartoscStawkiVat", "WartoscNetto", "WartoscBrutto",
        };

        protected override void DataPortal_Execute()
        {
            Eksporty = new List<PlikEksportu>();
            var ids = (IdFaktur ?? new long[0]).ToList();
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var faktury = ctx.hanDokumentHandlowys.Where(f => ids.Contains(f.IdDokumentu)).ToDictionary(f => f.IdDokumentu);
                var pozycje = ctx.hanPozycjaDokumentuHandlowegos.Where(p => ids.Contains(p.IdDokumentu)).ToList();
                foreach (var id in ids)
                {
                    DAL.hanDokumentHandlowy faktura;
                    if (!faktury.TryGetValue(id, out faktura))
                        continue;
                    var xml = Pola(new XElement("Faktura"), faktura, PolaNaglowka);
                    var lista = new XElement("Pozycje");
                    foreach (var p in pozycje.Where(p => p.IdDokumentu == id).OrderBy(p => p.LP))
                        lista.Add(Pola(new XElement("Pozycja"), p, PolaPozycji));
                    xml.Add(lista);
                    Eksporty.Add(new PlikEksportu
                    {
                        NazwaPliku = NazwaPliku(faktura.Numer, id),
                        OutputXml = new XDocument(new XDeclaration("1.0", "utf-8", null), xml).ToString(),
                    });
                }
            }
        }

        static XElement Pola(XElement element, object wiersz, IEnumerable<string> pola)
        {
            foreach (var pole in pola)
            {
                var wartosc = wiersz.GetType().GetProperty(pole).GetValue(wiersz, null);
                if (wartosc == null)
                    continue;
                element.Add(new XElement(pole, wartosc is DateTime
                    ? ((DateTime)wartosc).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : Convert.ToString(wartosc, CultureInfo.InvariantCulture)));
            }
            return element;
        }

        static string NazwaPliku(string numer, long id)
        {
            string nazwa = string.IsNullOrEmpty(numer) ? id.ToString(CultureInfo.InvariantCulture) : numer;
            foreach (var c in Path.GetInvalidFileNameChars().Concat(new[] { '/', '\\' }))
                nazwa = nazwa.Replace(c, '_');
            return nazwa + ".xml";
        }
    }
}
