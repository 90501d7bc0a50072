namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class offPozycjaDefinicjiSimple : SELTENIX.ERP.Mag.Interfaces.IoffPozycjaDefinicjiDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
        public System.Nullable<System.Guid> IdDefinicjiUID;
        
        public SELTENIX.ERP.Mag.BO.Simple.offDefinicjaSimple offDefinicja;
        
        [System.ThreadStatic]
        private static bool copyingDefinicja;
        
        #region IoffPozycjaDefinicjiDal
        public int IdPozycjiDefinicji { get; set; }
        public System.Nullable<int> IdDefinicji { get; set; }
        public string Nazwa { get; set; }
        public string Wartosc { get; set; }
        public string Guids { get; set; }
        #endregion
        public offPozycjaDefinicjiSimple()
        {
         }
        /** Creates a new simple element based on the passed-in data. */
        public offPozycjaDefinicjiSimple(SELTENIX.ERP.Mag.Interfaces.IoffPozycjaDefinicji item)
        {
            // Scalar columns are copied first; the nested definition is copied only when the
            // source has one and no definition is already being copied on this thread.
            this.IdPozycjiDefinicji = item.IdPozycjiDefinicji;
            this.IdDefinicji = item.IdDefinicji;
            this.Nazwa = item.Nazwa;
            this.Wartosc = item.Wartosc;
            this.Guids = item.Guids;
            #region Extensions
            if (item.offDefinicja != null && !copyingDefinicja) {
                copyingDefinicja = true;
                try {
                    this.offDefinicja = new SELTENIX.ERP.Mag.BO.Simple.offDefinicjaSimple(item.offDefinicja);
                }
                finally {
                    copyingDefinicja = false;
                }
            }
            #endregion
        }
        /** Creates a new simple element based on the values stored in the passed-in XmlNode. */
        public offPozycjaDefinicjiSimple(System.Xml.XmlNode node)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode tNode = null;
            System.Xml.XmlNodeList nodes = null;
            // A missing child element leaves the field at its default, for example 0 for
            // IdPozycjiDefinicji or null for IdDefinicji, which an empty element also leaves null; an
            // empty IdPozycjiDefinicji makes int.Parse throw.
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPozycjiDefinicji");
            if (tNode != null)
                this.IdPozycjiDefinicji = int.Parse(tNode.InnerText, ci);
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDefinicji");
            if (tNode != null && tNode.InnerText.Length > 0)
                this.IdDefinicji = int.Parse(tNode.InnerText, ci);
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if (tNode != null)
                this.Nazwa = tNode.InnerText;
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Wartosc");
            if (tNode != null)
                this.Wartosc = tNode.InnerText;
            // Guids is kept as raw text and is not parsed here.
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Guids");
            if (tNode != null)
                this.Guids = tNode.InnerText;
            #region Extensions
            // IdDefinicjiUID is read here but never written by CreateXElementForColumns, so it is
            // lost on a round trip through this class.
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDefinicjiUID");
            if (tNode != null)
                this.IdDefinicjiUID = new System.Guid(tNode.InnerText);
            #endregion
        }
        /** Creates a new simple element based on the values stored in the passed-in XmlNode. */
        public offPozycjaDefinicjiSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            string tValue = string.Empty;
            System.Xml.XmlNodeList nodes = null;
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdPozycjiDefinicji", false);
            if (tValue != null)
                this.IdPozycjiDefinicji = int.Parse(tValue, ci);
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDefinicji", false);
            if (tValue != null)
                this.IdDefinicji = int.Parse(tValue, ci);
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (tValue != null)
                this.Nazwa = tValue;
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Wartosc", false);
            if (tValue != null)
                this.Wartosc = tValue;
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Guids", false);
            if (tValue != null)
                this.Guids = tValue;
        }
        /// <summary>
        /// A null IdDefinicji, Nazwa, Wartosc or Guids is written as an empty element; an empty
        /// IdDefinicji reads back as null.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            return new System.Xml.Linq.XElement("offPozycjaDefinicji", new System.Xml.Linq.XElement("IdPozycjiDefinicji", this.IdPozycjiDefinicji), new System.Xml.Linq.XElement("IdDefinicji", this.IdDefinicji), new System.Xml.Linq.XElement("Nazwa", this.Nazwa), new System.Xml.Linq.XElement("Wartosc", this.Wartosc), new System.Xml.Linq.XElement("Guids", this.Guids));
        }
    }
}
