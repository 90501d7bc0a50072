/*
 * Holds a long identifier, an optional long location id, two strings, a byte array and
 * synchronization stamps. It is filled from an interface instance, from XML child elements or from
 * XML attributes. The interface constructor wraps the related single location and the location
 * collection into simple objects, and gives each collection entry a back-reference to this
 * instance. Only the child-element constructor sets SUID, DataOstatniejModyfikacji and
 * IdLokalizacjiUID. CreateXElementForColumns writes just the five column values, with the byte
 * array as Base64, in the layout that constructor reads.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple {
    public class hanKonfiguracjaLokalizacjiSimple : IhanKonfiguracjaLokalizacjiDal, IBusinessSimpleElement, ISynchronizable {
        public long IdKonfiguracji {get; set; }
        public Nullable<long> IdLokalizacji {get; set; }
        public string NaglowekNaDokumentach {get; set; }
        public string StopkaNaDokumentach {get; set; }
        public byte[] LogoGraficzne {get; set; }
        /// <summary>
        /// Set only by the child-element constructor, from an element named IdLokalizacjiUID, and
        /// no other member of this class reads it.
        /// </summary>
        public Nullable<System.Guid> IdLokalizacjiUID;

        public hanLokalizacjaSimple hanLokalizacja;
        public List<hanLokalizacjaSimple> hanLokalizacjaList;
        #region ISynchronizable Members


        public Nullable<System.Guid> SUID {get; set; }
        public Nullable<System.DateTime> DataOstatniejModyfikacji {get; set; }

        #endregion

        public hanKonfiguracjaLokalizacjiSimple() {
        }

        public hanKonfiguracjaLokalizacjiSimple(IhanKonfiguracjaLokalizacji item) {
            IdKonfiguracji = item.IdKonfiguracji;
            IdLokalizacji = item.IdLokalizacji;
            NaglowekNaDokumentach = item.NaglowekNaDokumentach;
            StopkaNaDokumentach = item.StopkaNaDokumentach;
            LogoGraficzne = item.LogoGraficzne;
if (item.hanLokalizacja != null) {
  // The single related location is wrapped without a back-reference, unlike the entries of
  // hanLokalizacjaList below.
  hanLokalizacja = new hanLokalizacjaSimple(item.hanLokalizacja);
} //if
if (item.hanLokalizacjas != null) { hanLokalizacjaList = new List<hanLokalizacjaSimple>();
 foreach (IhanLokalizacja tmp_hanLokalizacja in item.hanLokalizacjas) {
  hanLokalizacjaSimple tmp = new hanLokalizacjaSimple(tmp_hanLokalizacja);
  tmp.hanKonfiguracjaLokalizacji = this;
  hanLokalizacjaList.Add(tmp);
  }//foreach
} //if

        }

        public hanKonfiguracjaLokalizacjiSimple(XmlNode node) {
            var ci = new CultureInfo("en-US");
            XmlNode tmp_node = null;
            XmlNodeList tmp_nodes = null;

            tmp_node = XmlHelper.GetChildWithName(node, "IdKonfiguracji");
            if (tmp_node != null) IdKonfiguracji = long.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            // The length check keeps an empty element as null. CreateXElementForColumns writes a
            // null IdLokalizacji as an empty element whose InnerText is "", so the value
            // round-trips as null instead of making long.Parse throw.
            if (tmp_node != null && tmp_node.InnerText.Length > 0) IdLokalizacji = long.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "NaglowekNaDokumentach");
            if (tmp_node != null) NaglowekNaDokumentach = tmp_node.InnerText;

            tmp_node = XmlHelper.GetChildWithName(node, "StopkaNaDokumentach");
            if (tmp_node != null) StopkaNaDokumentach = tmp_node.InnerText;

            tmp_node = XmlHelper.GetChildWithName(node, "LogoGraficzne");
            // A null LogoGraficzne is written as an empty element, and Convert.FromBase64String of
            // empty text returns a zero-length array, so it reads back as an empty array rather
            // than null.
            if (tmp_node != null) LogoGraficzne = System.Convert.FromBase64String(tmp_node.InnerText);


            tmp_node = XmlHelper.GetChildWithName(node, "SUID");
            if (tmp_node != null) SUID = new Guid(tmp_node.InnerText);
            tmp_node = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (tmp_node != null) DataOstatniejModyfikacji = DateTime.Parse(tmp_node.InnerText, ci); tmp_node = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");

            // tmp_node here comes from the IdLokalizacjiUID lookup at the end of the line above,
            // which runs whether or not the date element was found.
            if (tmp_node != null) IdLokalizacjiUID = new Guid(tmp_node.InnerText);
        }

        public hanKonfiguracjaLokalizacjiSimple(XmlNode node, string wersja) {
            var ci = new CultureInfo("en-US");
            string tmp_attribute = string.Empty;
            XmlNodeList tmp_nodes = null;

            tmp_attribute = XmlHelper.GetAttributeValue(node, "IdKonfiguracji", false);
            if (tmp_attribute != null) IdKonfiguracji = long.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            // There is no length check here, unlike the child-element path, so an empty
            // IdLokalizacji attribute makes long.Parse throw instead of leaving null. The
            // synchronization fields and IdLokalizacjiUID are not read in this constructor.
            if (tmp_attribute != null) IdLokalizacji = long.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "NaglowekNaDokumentach", false);
            if (tmp_attribute != null) NaglowekNaDokumentach = tmp_attribute;

            tmp_attribute = XmlHelper.GetAttributeValue(node, "StopkaNaDokumentach", false);
            if (tmp_attribute != null) StopkaNaDokumentach = tmp_attribute;

            tmp_attribute = XmlHelper.GetAttributeValue(node, "LogoGraficzne", false);
            if (tmp_attribute != null) LogoGraficzne = System.Convert.FromBase64String(tmp_attribute);
        }
        /// <summary>
        /// A null IdLokalizacji or null string becomes an empty element. SUID,
        /// DataOstatniejModyfikacji and IdLokalizacjiUID are not written, so they are absent when
        /// the result is read back.
        /// </summary>
        public XElement CreateXElementForColumns() {
            XElement result = new XElement("hanKonfiguracjaLokalizacji", 
                                         new XElement("IdKonfiguracji", IdKonfiguracji),
                                         new XElement("IdLokalizacji", IdLokalizacji),
                                         new XElement("NaglowekNaDokumentach", NaglowekNaDokumentach),
                                         new XElement("StopkaNaDokumentach", StopkaNaDokumentach),
                                         new XElement("LogoGraficzne", LogoGraficzne != null ? System.Convert.ToBase64String(LogoGraficzne) : null));
            return result;
        }

    } //hanKonfiguracjaLokalizacjiSimple
}	//SELTENIX.ERP.Mag.BO.Simple
