using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Csla;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Eksport zaznaczonych obiektów do XML (<see cref="OutputXml"/>, element główny Dane): towary
    /// i kontrahenci jako rekordy kartotek (Towary/Towar, Kontrahenci/Kontrahent, zob. RekordyXml),
    /// dokumenty handlowe i magazynowe z pozycjami w układzie plików dokumentów (zob. DokumentXml),
    /// dokumenty finansowe i zamówienia - ich kolumny.
    /// </summary>
    [Serializable]
    public class EksportujDaneDoXml : CommandBase
    {
        public List<string> ListaIdTowarow { get; set; }
        public List<string> ListaIdKontrahentow { get; set; }
        public List<string> ListaIdDokumentowHandlowych { get; set; }
        public List<string> ListaIdDokumentowMagazynowych { get; set; }
        public List<string> ListaIdDokumentowFinansowych { get; set; }
        public List<string> ListaIdZamowien { get; set; }

        public string OutputXml { get; private set; }

        protected override void DataPortal_Execute()
        {
            var dane = new XElement("Dane");
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                if (ListaIdTowarow != null)
                    dane.Add(new XElement(RekordyXml.Towar.Lista, Id(ListaIdTowarow).Select(id => RekordyXml.Zapisz(RekordyXml.Towar, ctx.towTowars.Single(t => t.IdTowaru == id)))));
                if (ListaIdKontrahentow != null)
                    dane.Add(new XElement(RekordyXml.Kontrahent.Lista, Id(ListaIdKontrahentow).Select(id => RekordyXml.Zapisz(RekordyXml.Kontrahent, ctx.konKontrahents.Single(k => k.IdKontrahenta == id)))));
                if (ListaIdDokumentowHandlowych != null)
                    dane.Add(new XElement(ExportDokumentHandlowyDoXmlCommand.ElementGlowny, Id(ListaIdDokumentowHandlowych).Select(id => DokumentXml.Element(
                        DokumentXml.Kopiuj<IhanDokumentHandlowyDal, hanDokumentHandlowySimple>(ctx.hanDokumentHandlowys.Single(d => d.IdDokumentu == id), new hanDokumentHandlowySimple()).CreateXElementForColumns(),
                        ExportDokumentHandlowyDoXmlCommand.ElementPozycji,
                        ctx.hanPozycjaDokumentuHandlowegos.Where(p => p.IdDokumentu == id).ToList().Select(p =>
                            DokumentXml.Kopiuj<IhanPozycjaDokumentuHandlowegoDal, hanPozycjaDokumentuHandlowegoSimple>(p, new hanPozycjaDokumentuHandlowegoSimple()).CreateXElementForColumns())))));
                if (ListaIdDokumentowMagazynowych != null)
                    dane.Add(new XElement(ExportDokumentMagazynyDoXmlCommand.ElementGlowny, Id(ListaIdDokumentowMagazynowych).Select(id => DokumentXml.Element(
                        DokumentXml.Kopiuj<ImagDokumentMagazynowyDal, magDokumentMagazynowySimple>(ctx.magDokumentMagazynowys.Single(d => d.IdDokumentu == id), new magDokumentMagazynowySimple()).CreateXElementForColumns(),
                        ExportDokumentMagazynyDoXmlCommand.ElementPozycji,
                        ctx.magPozycjaDokumentuMagazynowegos.Where(p => p.IdDokumentuMagazynowego == id).ToList().Select(p =>
                            DokumentXml.Kopiuj<ImagPozycjaDokumentuMagazynowegoDal, magPozycjaDokumentuMagazynowegoSimple>(p, new magPozycjaDokumentuMagazynowegoSimple()).CreateXElementForColumns())))));
                if (ListaIdDokumentowFinansowych != null)
                    dane.Add(new XElement("DokumentyFinansowe", Id(ListaIdDokumentowFinansowych).Select(id => Kolumny("hanDokumentFinansowy", typeof(IhanDokumentFinansowyDal), ctx.hanDokumentFinansowys.Single(d => d.IdDokumentu == id)))));
                if (ListaIdZamowien != null)
                    dane.Add(new XElement("Zamowienia", Id(ListaIdZamowien).Select(id => Kolumny("hanZamowienie", typeof(IhanZamowienieDal), ctx.hanZamowienies.Single(d => d.IdZamowienia == id)))));
            }
            OutputXml = new XDocument(new XDeclaration("1.0", "utf-8", null), dane).ToString();
        }

        private static IEnumerable<long> Id(IEnumerable<string> lista)
        {
            return lista.Select(long.Parse).ToList();
        }

        private static XElement Kolumny(string nazwa, Type dal, object wiersz)
        {
            var rekord = RekordyXml.Zapisz(new RekordyXml.Rodzaj { Rekord = nazwa, Dal = dal }, wiersz);
            return rekord;
        }
    }
}
