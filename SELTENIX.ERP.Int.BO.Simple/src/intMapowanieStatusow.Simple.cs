/*
 * Holds one status-mapping row as plain values, filled from an IintMapowanieStatusow object, from
 * the child elements of an XML node, or from the attributes of an XML node.
 * CreateXElementForColumns writes it back out under the same element names that the child-element
 * constructor reads. Only the copy constructor fills the nested definition, and it is never
 * written to XML.
 */
namespace SELTENIX.ERP.Int.BO.Simple
{    
    using System;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Int.Interfaces;

    public class intMapowanieStatusowSimple : IintMapowanieStatusowDal, IBusinessSimpleElement
    {
        #region [    FIELDS    ]

        /// <summary>
        /// Stays null unless the copy constructor finds a definition on its source item.
        /// </summary>
        public intDefinicjaSimple intDefinicja;

        #endregion

        #region [    PROPERTY    ]

        public int Id { get; set; }
        public Nullable<int> IdDefinicji { get; set; }
        public long IdStatusu { get; set; }
        public string IdStatusuWSklepie { get; set; }
        public string NazwaStatusuWSklepie { get; set; }
        public Nullable<int> IdTypuIntegracji { get; set; }

        #endregion [    PROPERTY    ]

        #region [	CONSTRUCTOR	]

        public intMapowanieStatusowSimple()
        {

        }        

        public intMapowanieStatusowSimple(IintMapowanieStatusow item)
        {
            this.Id = item.Id;
            this.IdDefinicji = item.IdDefinicji;
            this.IdStatusu = item.IdStatusu;
            this.IdStatusuWSklepie = item.IdStatusuWSklepie;
            this.NazwaStatusuWSklepie = item.NazwaStatusuWSklepie;
            this.IdTypuIntegracji = item.IdTypuIntegracji;
            if (item.intDefinicja != null)
            {
                // Builds a separate intDefinicjaSimple from the source definition, so the nested
                // definition is also held in this simple form.
                this.intDefinicja = new intDefinicjaSimple(item.intDefinicja);
            }
        }

        public intMapowanieStatusowSimple(XmlNode node)
        {
            // Parsing with a fixed en-US culture keeps the results independent of the thread's
            // current culture.
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode n = null;
            n = XmlHelper.GetChildWithName(node, "Id");
            // Id and IdStatusu have no empty-text check, so an empty element throws
            // FormatException, while a missing element leaves the default 0.
            if (n != null) this.Id = int.Parse(n.InnerText, ci);
            n = XmlHelper.GetChildWithName(node, "IdDefinicji");
            // An empty element leaves the nullable field null, so a null written by
            // CreateXElementForColumns as an empty element reads back as null.
            if (n != null && n.InnerText.Length > 0) this.IdDefinicji = int.Parse(n.InnerText, ci);
            n = XmlHelper.GetChildWithName(node, "IdStatusu");
            if (n != null) this.IdStatusu = long.Parse(n.InnerText, ci);
            n = XmlHelper.GetChildWithName(node, "IdStatusuWSklepie");
            // An empty element gives an empty string here, not null.
            if (n != null) this.IdStatusuWSklepie = n.InnerText;
            n = XmlHelper.GetChildWithName(node, "NazwaStatusuWSklepie");
            if (n != null) this.NazwaStatusuWSklepie = n.InnerText;
            n = XmlHelper.GetChildWithName(node, "IdTypuIntegracji");
            if (n != null && n.InnerText.Length > 0) this.IdTypuIntegracji = int.Parse(n.InnerText, ci);
        }

        public intMapowanieStatusowSimple(XmlNode node, String wersja)
        {
            CultureInfo ci = new CultureInfo("en-US");
            String t = String.Empty;
            t = XmlHelper.GetAttributeValue(node, "Id", false);
            if (t != null) this.Id = int.Parse(t, ci);
            t = XmlHelper.GetAttributeValue(node, "IdDefinicji", false);
            // Unlike the child-element form, there is no length check here, so an empty attribute
            // value makes int.Parse throw even for the nullable fields.
            if (t != null) this.IdDefinicji = int.Parse(t, ci);
            t = XmlHelper.GetAttributeValue(node, "IdStatusu", false);
            if (t != null) this.IdStatusu = long.Parse(t, ci);
            t = XmlHelper.GetAttributeValue(node, "IdStatusuWSklepie", false);
            if (t != null) this.IdStatusuWSklepie = t;
            t = XmlHelper.GetAttributeValue(node, "NazwaStatusuWSklepie", false);
            if (t != null) this.NazwaStatusuWSklepie = t;
            t = XmlHelper.GetAttributeValue(node, "IdTypuIntegracji", false);
            if (t != null) this.IdTypuIntegracji = int.Parse(t, ci);
        }

        #endregion [	CONSTRUCTOR ]


        #region [    DATA   ]

        public XElement CreateXElementForColumns()
        {
            // A null value becomes an empty element, for example <IdDefinicji />, and numbers are
            // written culture-invariantly, so a null IdDefinicji reads back as null.
            return new XElement("intMapowanieStatusow",
                                    new XElement("Id", this.Id),
                                    new XElement("IdDefinicji", this.IdDefinicji),
                                    new XElement("IdStatusu", this.IdStatusu),
                                    new XElement("IdStatusuWSklepie", this.IdStatusuWSklepie),
                                    new XElement("NazwaStatusuWSklepie", this.NazwaStatusuWSklepie),
                                    new XElement("IdTypuIntegracji", this.IdTypuIntegracji)
                                    );
        }

        #endregion [    DATA    ]
    }
}
