/*
 * Holds an integer identifier and two strings as plain properties. They can be filled from an
 * interface instance, from XML child elements or from XML attributes, and they are written back as
 * child elements. The interface constructor also wraps the two related collections into simple
 * objects that point back to this instance. Neither XML constructor fills those collections, so
 * both lists stay null after loading from XML. CreateXElementForColumns produces the element
 * layout that the single-argument XML constructor reads.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple {
    public class finTrescDokumentuWindykacyjnegoSimple : IfinTrescDokumentuWindykacyjnegoDal, IBusinessSimpleElement {
        public int IdTresci {get; set; }
        public string Nazwa {get; set; }
        public string Tresc {get; set; }

        /// <summary>
        /// Built only by the interface constructor, and each entry's
        /// finTrescDokumentuWindykacyjnego points back to this object. The list stays null when the
        /// source collection is null.
        /// </summary>
        public List<finStopienWezwaniaDoZaplatySimple> finStopienWezwaniaDoZaplatyList;
        /// <summary>
        /// Built the same way as the list above, except that each entry gets its back-reference
        /// through finTrescDokumentuWindykacyjnego1 instead.
        /// </summary>
        public List<finStopienWezwaniaDoZaplatySimple> finStopienWezwaniaDoZaplaty1List;
        public finTrescDokumentuWindykacyjnegoSimple() {
        }

        public finTrescDokumentuWindykacyjnegoSimple(IfinTrescDokumentuWindykacyjnego item) {
            IdTresci = item.IdTresci;
            Nazwa = item.Nazwa;
            Tresc = item.Tresc;
if (item.finStopienWezwaniaDoZaplatys != null) { finStopienWezwaniaDoZaplatyList = new List<finStopienWezwaniaDoZaplatySimple>();
 foreach (IfinStopienWezwaniaDoZaplaty tmp_finStopienWezwaniaDoZaplaty in item.finStopienWezwaniaDoZaplatys) {
  finStopienWezwaniaDoZaplatySimple tmp = new finStopienWezwaniaDoZaplatySimple(tmp_finStopienWezwaniaDoZaplaty);
  tmp.finTrescDokumentuWindykacyjnego = this;
  finStopienWezwaniaDoZaplatyList.Add(tmp);
  }//foreach
} //if
if (item.finStopienWezwaniaDoZaplaty1s != null) { finStopienWezwaniaDoZaplaty1List = new List<finStopienWezwaniaDoZaplatySimple>();
 foreach (IfinStopienWezwaniaDoZaplaty tmp_finStopienWezwaniaDoZaplaty1 in item.finStopienWezwaniaDoZaplaty1s) {
  finStopienWezwaniaDoZaplatySimple tmp = new finStopienWezwaniaDoZaplatySimple(tmp_finStopienWezwaniaDoZaplaty1);
  tmp.finTrescDokumentuWindykacyjnego1 = this;
  finStopienWezwaniaDoZaplaty1List.Add(tmp);
  }//foreach
} //if

        }

        /// <summary>
        /// A missing child element leaves the default value (0 or null). A present IdTresci with
        /// empty or non-numeric text makes int.Parse throw, and the fixed en-US culture keeps
        /// parsing independent of the machine's locale.
        /// </summary>
        public finTrescDokumentuWindykacyjnegoSimple(XmlNode node) {
            var ci = new CultureInfo("en-US");
            XmlNode tmp_node = null;
            XmlNodeList tmp_nodes = null;

            tmp_node = XmlHelper.GetChildWithName(node, "IdTresci");
            if (tmp_node != null) IdTresci = int.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "Nazwa");
            if (tmp_node != null) Nazwa = tmp_node.InnerText;

            tmp_node = XmlHelper.GetChildWithName(node, "Tresc");
            if (tmp_node != null) Tresc = tmp_node.InnerText;
        }

        /// <summary>
        /// Reads the same three values from attributes of node rather than from child elements, and
        /// an absent attribute leaves the property at its default.
        /// </summary>
        public finTrescDokumentuWindykacyjnegoSimple(XmlNode node, string wersja) {
            var ci = new CultureInfo("en-US");
            string tmp_attribute = string.Empty;
            XmlNodeList tmp_nodes = null;

            tmp_attribute = XmlHelper.GetAttributeValue(node, "IdTresci", false);
            if (tmp_attribute != null) IdTresci = int.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (tmp_attribute != null) Nazwa = tmp_attribute;

            tmp_attribute = XmlHelper.GetAttributeValue(node, "Tresc", false);
            if (tmp_attribute != null) Tresc = tmp_attribute;
        }
        /// <summary>
        /// A null Nazwa or Tresc is written as an empty element, so reading the result back through
        /// the child-element constructor gives an empty string rather than null.
        /// </summary>
        public XElement CreateXElementForColumns() {
            XElement result = new XElement("finTrescDokumentuWindykacyjnego", 
                                         new XElement("IdTresci", IdTresci),
                                         new XElement("Nazwa", Nazwa),
                                         new XElement("Tresc", Tresc));
            return result;
        }

    } //finTrescDokumentuWindykacyjnegoSimple
}	//SELTENIX.ERP.Mag.BO.Simple
