/*
 * Holds one cash report line as plain data: its own key, nullable keys of its report and financial
 * document, optional Guid keys for both, and optional copies of the report and document objects.
 * It can be filled from another line object, from XML child elements, or from XML attributes. It
 * writes only its three numeric keys back out as XML. Copying from an object also copies the
 * report and document through their own Simple constructors, while a per-thread flag keeps a
 * report copy started inside a line copy from starting another report copy.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class finRaportKasowyPozycjaSimple : SELTENIX.ERP.Mag.Interfaces.IfinRaportKasowyPozycjaDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
        /// <summary>
        /// Set only by the child-element XML constructor and never written out by
        /// CreateXElementForColumns.
        /// </summary>
        public System.Nullable<System.Guid> IdRaportuUID;
        public SELTENIX.ERP.Mag.BO.Simple.finRaportKasowySimple finRaportKasowy;
        /// <summary>
        /// Like IdRaportuUID, this is filled only from an IdDokumentuUID child element and is not
        /// serialized back.
        /// </summary>
        public System.Nullable<System.Guid> IdDokumentuUID;
        public SELTENIX.ERP.Mag.BO.Simple.hanDokumentFinansowySimple hanDokumentFinansowy;
        private long idPozycji;
        private System.Nullable<long> idRaportu;
        private System.Nullable<long> idDokumentu;
        public long IdPozycji
        {
            get
            {
                return this.idPozycji;
            }
            set
            {
                this.idPozycji = value;
            }
        }
        public System.Nullable<long> IdRaportu
        {
            get
            {
                return this.idRaportu;
            }
            set
            {
                this.idRaportu = value;
            }
        }
        public System.Nullable<long> IdDokumentu
        {
            get
            {
                return this.idDokumentu;
            }
            set
            {
                this.idDokumentu = value;
            }
        }

        /// <summary>
        /// Each thread has its own flag, so copies running on different threads never suppress each
        /// other's report copies.
        /// </summary>
        [System.ThreadStatic]
        private static bool _kopiowanieRaportu;

        public finRaportKasowyPozycjaSimple()
        {
            return;
        }
        public finRaportKasowyPozycjaSimple(SELTENIX.ERP.Mag.Interfaces.IfinRaportKasowyPozycja item)
        {
            // The item must also implement IfinRaportKasowyPozycjaDal, or this cast throws
            // InvalidCastException; a null item throws NullReferenceException when its key is
            // read.
            this.IdPozycji = ((SELTENIX.ERP.Mag.Interfaces.IfinRaportKasowyPozycjaDal)(item)).IdPozycji;
            this.IdRaportu = ((SELTENIX.ERP.Mag.Interfaces.IfinRaportKasowyPozycjaDal)(item)).IdRaportu;
            this.IdDokumentu = ((SELTENIX.ERP.Mag.Interfaces.IfinRaportKasowyPozycjaDal)(item)).IdDokumentu;
            // A line copied while a report is already being copied for a line leaves its report
            // null; the report's copy then sets it.
            if ((item.finRaportKasowy != null) && !_kopiowanieRaportu)
            {
                // Raised before the report copy so any line constructor it reaches on this thread
                // skips copying the report again.
                _kopiowanieRaportu = true;
                try
                {
                    this.finRaportKasowy = new SELTENIX.ERP.Mag.BO.Simple.finRaportKasowySimple(item.finRaportKasowy);
                }
                finally
                {
                    // Resetting in finally means a report constructor that throws does not leave
                    // later line copies on this thread skipping their report.
                    _kopiowanieRaportu = false;
                }
            }
            // The document copy is not guarded by the flag, so it is made at every nesting level.
            if ((item.hanDokumentFinansowy != null))
            {
                this.hanDokumentFinansowy = new SELTENIX.ERP.Mag.BO.Simple.hanDokumentFinansowySimple(item.hanDokumentFinansowy);
            }
        }
        /// <summary>
        /// Reads child elements. A missing element leaves its field at the default: 0 for
        /// IdPozycji, null for the others. An empty IdRaportu or IdDokumentu stays null; any other
        /// present but empty or non-numeric element makes long.Parse or the Guid constructor throw.
        /// </summary>
        public finRaportKasowyPozycjaSimple(System.Xml.XmlNode node)
        {
            // A fixed culture makes number parsing independent of the machine's regional settings.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode childNode = null;
            System.Xml.XmlNodeList childNodes = null;
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPozycji");
            if ((childNode != null))
            {
                this.IdPozycji = long.Parse(childNode.InnerText, culture);
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdRaportu");
            if (((childNode != null) && (childNode.InnerText.Length > 0)))
            {
                this.IdRaportu = new System.Nullable<long>(long.Parse(childNode.InnerText, culture));
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDokumentu");
            if (((childNode != null) && (childNode.InnerText.Length > 0)))
            {
                this.IdDokumentu = new System.Nullable<long>(long.Parse(childNode.InnerText, culture));
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdRaportuUID");
            if ((childNode != null))
            {
                this.IdRaportuUID = new System.Nullable<System.Guid>(new System.Guid(childNode.InnerText));
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDokumentuUID");
            if ((childNode != null))
            {
                this.IdDokumentuUID = new System.Nullable<System.Guid>(new System.Guid(childNode.InnerText));
            }
        }
        /// <summary>
        /// Reads the three numeric keys from attributes instead of child elements, and never fills
        /// the Guid keys. Unlike the child-element constructor, a present but empty IdRaportu or
        /// IdDokumentu attribute is not skipped, so long.Parse throws on it.
        /// </summary>
        public finRaportKasowyPozycjaSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            string attributeValue = string.Empty;
            System.Xml.XmlNodeList childNodes = null;
            attributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdPozycji", false);
            // A null result stands for a missing attribute here and leaves the field at its
            // default, so IdPozycji stays 0 and the nullable keys stay null.
            if ((attributeValue != null))
            {
                this.IdPozycji = long.Parse(attributeValue, culture);
            }
            attributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdRaportu", false);
            if ((attributeValue != null))
            {
                this.IdRaportu = new System.Nullable<long>(long.Parse(attributeValue, culture));
            }
            attributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            if ((attributeValue != null))
            {
                this.IdDokumentu = new System.Nullable<long>(long.Parse(attributeValue, culture));
            }
        }
        /// <summary>
        /// Only the numeric keys are written; the Guid keys and the copied report and document
        /// objects are left out, so a round trip through this XML loses them.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            // A null IdRaportu or IdDokumentu still produces an element, but an empty one, which
            // the child-element constructor reads back as null.
            System.Xml.Linq.XElement columnsXml = new System.Xml.Linq.XElement("finRaportKasowyPozycja", new object[] {
                        new System.Xml.Linq.XElement("IdPozycji", this.IdPozycji),
                        new System.Xml.Linq.XElement("IdRaportu", this.IdRaportu),
                        new System.Xml.Linq.XElement("IdDokumentu", this.IdDokumentu)});
            // For IdPozycji 5, IdRaportu null and IdDokumentu 7, the result is a
            // finRaportKasowyPozycja element holding IdPozycji with text 5, an empty IdRaportu and
            // IdDokumentu with text 7.
            return columnsXml;
        }
    }
}
