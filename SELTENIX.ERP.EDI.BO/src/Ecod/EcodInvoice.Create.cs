using System.Linq;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// The invoice built from its objects already read on the client (the Mag client's EcodInvoiceService reads
    /// the invoice, its buyer and payer and its warehouse documents, then calls Create): the same
    /// record as GenerateXmlDoc, with the currency, the buyer's GLN and the products' bar codes taken
    /// from the objects. The record (ediDokumentHandlowy) has no payer or warehouse-document columns,
    /// so Platnik and PowiazaneDokumentyMagazynowe are held for the caller, not written.
    /// </summary>
    public partial class EcodInvoice
    {
        public hanDokumentHandlowy Faktura { get; set; }
        public konKontrahent Kontrahent { get; set; }
        public konKontrahent Platnik { get; set; }
        public magDokumentMagazynowys PowiazaneDokumentyMagazynowe { get; set; }

        /// <summary>The XML text of the invoice; null while none was created.</summary>
        public string XmlData
        {
            get { return XmlDoc == null ? null : XmlDoc.OuterXml; }
        }

        /// <summary>
        /// Creates the XML and the file name (<paramref name="sposobTworzeniaNazwyPliku"/>: PrepareEdiFileName's
        /// mode) from Faktura; without an invoice (its read failed) nothing is created.
        /// </summary>
        public void Create(int sposobTworzeniaNazwyPliku)
        {
            XmlDoc = null;
            FileName = null;
            if (Faktura == null) return;

            var naglowek = Naglowek(Faktura, Faktura.finWaluta == null ? "PLN" : Faktura.finWaluta.Symbol, Kontrahent == null ? null : Kontrahent.NumerGLN);
            var pozycje = Faktura.hanPozycjaDokumentuHandlowegos.Select(p =>
            {
                var towar = p.IdTowaru == null ? null : p.towTowar;
                var kod = towar == null ? null : towar.towKodKreskowys.FirstOrDefault(k => k.IdKodu == towar.IdKoduKreskowego);
                return Pozycja(p, kod == null ? null : kod.KodKreskowy, towar == null ? null : towar.Indeks, p.NazwaJednostkiMiary, p.WartoscStawkiVat);
            }).ToList();

            XmlDoc = CreateXmlDoc(naglowek.CreateXElementForColumns(), pozycje.Select(p => p.CreateXElementForColumns()));
            FileName = PrepareEdiFileName.PrepareFileNameForInvoice(sposobTworzeniaNazwyPliku, naglowek.Numer, naglowek.KontrahentNazwa);
        }
    }
}
