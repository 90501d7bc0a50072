/*
 * Holds a flat, serializable copy of a production-order line: plain IDs, quantities, unit, batch
 * and cost fields, plus optional copies of related objects. It can be built from an
 * IprdZleceniePozycja, which copies the scalar fields and wraps each non-null related object in
 * its own simple type. It can also be built from an XmlNode, reading child elements (including the
 * UID guids) or, with the two-argument constructor, attributes. CreateXElementForColumns writes
 * the scalar fields back as child elements in the form the single-argument XmlNode constructor
 * reads. All text parsing uses en-US culture, so decimals are read with a period separator
 * regardless of the thread culture.
 */
using SELTENIX.ERP.Mag.Interfaces;
using System;
using System.Collections.Generic;
using System.Xml;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class prdZleceniePozycjaSimple : IprdZleceniePozycjaDal, IBusinessSimpleElement
    {

        private long _IdPozycji;
        public long IdPozycji
        {
            get { return _IdPozycji; }
            set { _IdPozycji = value; }
        }

        private long _IdZlecenia;
			public long IdZlecenia
        {
            get { return _IdZlecenia; }
            set { _IdZlecenia = value; }
        }
        /// <summary>
        /// Set only by the child-element XmlNode constructor. The interface-copy and attribute
        /// constructors leave it null, and CreateXElementForColumns does not write it; the same
        /// holds for the other UID fields.
        /// </summary>
        public Guid? IdZleceniaUID;

        /// <summary>
        /// Non-null only when built from an interface item whose prdZlecenie was non-null. The XML
        /// constructors never fill this or the other related-object fields.
        /// </summary>
        public prdZlecenieSimple prdZlecenie;


        private long _IdProduktu;
			public long IdProduktu
        {
            get { return _IdProduktu; }
            set { _IdProduktu = value; }
        }
        public Guid? IdProduktuUID;

        public towTowarSimple towProdukt;


        private long _IdReceptury;
			public long IdReceptury
        {
            get { return _IdReceptury; }
            set { _IdReceptury = value; }
        }

        public towRecepturaSimple towReceptura;


        private decimal _Ilosc;
			public decimal Ilosc
        {
            get { return _Ilosc; }
            set { _Ilosc = value; }
        }


        private System.Nullable<System.DateTime> _DataWaznosci;
        public System.Nullable<System.DateTime> DataWaznosci
        {
            get { return _DataWaznosci; }
            set { _DataWaznosci = value; }
        }


        private string _NumerPartii;
        public string NumerPartii
        {
            get { return _NumerPartii; }
            set { _NumerPartii = value; }
        }


        private System.Nullable<decimal> _KosztDodatkowy;
        public System.Nullable<decimal> KosztDodatkowy
        {
            get { return _KosztDodatkowy; }
            set { _KosztDodatkowy = value; }
        }

        /// <summary>
        /// Null unless the source item had a non-null collection. Each entry's prdZleceniePozycja
        /// points back to this instance, so the object graph contains a cycle that any recursive
        /// walk over references has to allow for.
        /// </summary>
        public List<prdInterKosztPozycjiZleceniaSimple> prdInterKosztPozycjiZleceniaList;


        private System.Nullable<int> _IdJednostkiMiary;
        public System.Nullable<int> IdJednostkiMiary
        {
            get { return _IdJednostkiMiary; }
            set { _IdJednostkiMiary = value; }
        }
        public Guid? IdJednostkiMiaryUID;

        public towJednostkaMiarySimple towJednostkaMiary;


        /// <summary>
        /// Stored as given. Nothing in this class derives it from Ilosc and Przelicznik or checks
        /// them against each other.
        /// </summary>
        private System.Nullable<decimal> _IloscWJednostcePodstawowej;
        public System.Nullable<decimal> IloscWJednostcePodstawowej
        {
            get { return _IloscWJednostcePodstawowej; }
            set { _IloscWJednostcePodstawowej = value; }
        }


        private System.Nullable<decimal> _Przelicznik;
        public System.Nullable<decimal> Przelicznik
        {
            get { return _Przelicznik; }
            set { _Przelicznik = value; }
        }


        private System.Nullable<long> _IdKoduKreskowego;
        public System.Nullable<long> IdKoduKreskowego
        {
            get { return _IdKoduKreskowego; }
            set { _IdKoduKreskowego = value; }
        }
        public Guid? IdKoduKreskowegoUID;

        public towKodKreskowySimple towKodKreskowy;
		/// <summary>
		/// Leaves every field at its default: 0 for the long IDs and Ilosc, and null for the rest.
		/// </summary>
		public prdZleceniePozycjaSimple(){}
        /// <summary>
        /// Copies the scalar values first, then builds new simple wrappers for the related objects,
        /// so this instance does not hold the source's related objects themselves.
        /// </summary>
        public prdZleceniePozycjaSimple(IprdZleceniePozycja item)
        {
            this.IdPozycji = item.IdPozycji;
            this.IdZlecenia = item.IdZlecenia;
            this.IdProduktu = item.IdProduktu;
            this.IdReceptury = item.IdReceptury;
            this.Ilosc = item.Ilosc;
            this.DataWaznosci = item.DataWaznosci;
            this.NumerPartii = item.NumerPartii;
            this.KosztDodatkowy = item.KosztDodatkowy;
            this.IdJednostkiMiary = item.IdJednostkiMiary;
            this.IloscWJednostcePodstawowej = item.IloscWJednostcePodstawowej;
            this.Przelicznik = item.Przelicznik;
            this.IdKoduKreskowego = item.IdKoduKreskowego;
		// Each related object is converted only when present; a null on the source leaves the
		// matching field null rather than creating an empty wrapper.
		if (item.prdZlecenie != null) 
		{
            this.prdZlecenie = new prdZlecenieSimple(item.prdZlecenie);
		}

		if (item.towJednostkaMiary != null) 
		{
            this.towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
		}

		if (item.towKodKreskowy != null) 
		{
            this.towKodKreskowy = new towKodKreskowySimple(item.towKodKreskowy);
		}

		if (item.towProdukt != null) 
		{
            this.towProdukt = new towTowarSimple(item.towProdukt);
		}

		if (item.towReceptura != null) 
		{
            this.towReceptura = new towRecepturaSimple(item.towReceptura);
		}

		if (item.prdInterKosztPozycjiZlecenias != null) 
		{
        // A fresh list is created even when the source collection is empty, so an empty source
        // gives an empty list, not null.
        this.prdInterKosztPozycjiZleceniaList = new List<prdInterKosztPozycjiZleceniaSimple>();
            foreach (IprdInterKosztPozycjiZlecenia i in item.prdInterKosztPozycjiZlecenias)
            {
                prdInterKosztPozycjiZleceniaSimple prdInterKosztPozycjiZlecenia = new prdInterKosztPozycjiZleceniaSimple(i);
                // The back-reference is set before the entry is added, so every entry in the list
                // already points at this line.
                prdInterKosztPozycjiZlecenia.prdZleceniePozycja = this;
                this.prdInterKosztPozycjiZleceniaList.Add(prdInterKosztPozycjiZlecenia);
            }
		}
        }


		/// <summary>
		/// Reads the line from child elements. An element that is absent leaves its property at the
		/// default: 0 for the long IDs and Ilosc, null for the nullable ones, which an empty element
		/// also leaves null. An element that is present but not valid makes the Parse call throw.
		/// </summary>
		public prdZleceniePozycjaSimple(System.Xml.XmlNode node)
		{
			// With en-US, "12.5" parses as twelve and a half even on a machine whose culture uses
			// a comma as the decimal mark.
			CultureInfo ci = new CultureInfo("en-US");
                XmlNode n = null;
			// The non-nullable fields have no length check, so an element that is present but
			// empty reaches long.Parse or decimal.Parse and throws instead of leaving 0.
			n = XmlHelper.GetChildWithName(node, "IdPozycji");
			if (n != null) this.IdPozycji = long.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "IdZlecenia");
			if (n != null) this.IdZlecenia = long.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "IdProduktu");
			if (n != null) this.IdProduktu = long.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "IdReceptury");
			if (n != null) this.IdReceptury = long.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "Ilosc");
			if (n != null) this.Ilosc = decimal.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "DataWaznosci");
			// A numeric date is interpreted by en-US rules, so an ambiguous day/month order is
			// read month first.
			if (n != null && n.InnerText.Length > 0) this.DataWaznosci = DateTime.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "NumerPartii");
			// An empty element gives an empty string here, not null, so a null NumerPartii written
			// by CreateXElementForColumns comes back as "".
			if (n != null) this.NumerPartii = n.InnerText;
			
			n = XmlHelper.GetChildWithName(node, "KosztDodatkowy");
			if (n != null && n.InnerText.Length > 0) this.KosztDodatkowy = decimal.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "IdJednostkiMiary");
			if (n != null && n.InnerText.Length > 0) this.IdJednostkiMiary = int.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "IloscWJednostcePodstawowej");
			if (n != null && n.InnerText.Length > 0) this.IloscWJednostcePodstawowej = decimal.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "Przelicznik");
			if (n != null && n.InnerText.Length > 0) this.Przelicznik = decimal.Parse(n.InnerText, ci);
			
			n = XmlHelper.GetChildWithName(node, "IdKoduKreskowego");
			if (n != null && n.InnerText.Length > 0) this.IdKoduKreskowego = long.Parse(n.InnerText, ci);
			
			// The guid elements have no length check, so an empty or malformed value makes the
			// Guid constructor throw. They are read after all other fields.
			n = XmlHelper.GetChildWithName(node, "IdZleceniaUID");
			if (n != null) this.IdZleceniaUID = new Guid(n.InnerText);
			
			n = XmlHelper.GetChildWithName(node, "IdJednostkiMiaryUID");
			if (n != null) this.IdJednostkiMiaryUID = new Guid(n.InnerText);
			
			n = XmlHelper.GetChildWithName(node, "IdKoduKreskowegoUID");
			if (n != null) this.IdKoduKreskowegoUID = new Guid(n.InnerText);
			
			n = XmlHelper.GetChildWithName(node, "IdProduktuUID");
			if (n != null) this.IdProduktuUID = new Guid(n.InnerText);
			}

		/// <summary>
		/// Reads the same scalar fields from attributes of node instead of child elements; the UID
		/// fields and related objects are not read. A null attribute value leaves the field at its
		/// default.
		/// </summary>
		public prdZleceniePozycjaSimple(System.Xml.XmlNode node, string wersja)
		{
			CultureInfo ci = new CultureInfo("en-US");
            string s = string.Empty;
			s = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
			if (s != null) this.IdPozycji = long.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "IdZlecenia", false);
			if (s != null) this.IdZlecenia = long.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "IdProduktu", false);
			if (s != null) this.IdProduktu = long.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "IdReceptury", false);
			if (s != null) this.IdReceptury = long.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "Ilosc", false);
			if (s != null) this.Ilosc = decimal.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "DataWaznosci", false);
			// Unlike the child-element constructor, there is no length check here or on the other
			// nullable fields, so an empty attribute reaches Parse and throws instead of leaving
			// null.
			if (s != null) this.DataWaznosci = DateTime.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "NumerPartii", false);
			if (s != null) this.NumerPartii = s;
			
			s = XmlHelper.GetAttributeValue(node, "KosztDodatkowy", false);
			if (s != null) this.KosztDodatkowy = decimal.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
			if (s != null) this.IdJednostkiMiary = int.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "IloscWJednostcePodstawowej", false);
			if (s != null) this.IloscWJednostcePodstawowej = decimal.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "Przelicznik", false);
			if (s != null) this.Przelicznik = decimal.Parse(s, ci);
			
			s = XmlHelper.GetAttributeValue(node, "IdKoduKreskowego", false);
			if (s != null) this.IdKoduKreskowego = long.Parse(s, ci);
			}
        /// <summary>
        /// Writes only the scalar columns under a "prdZleceniePozycja" root; the UID fields,
        /// related objects and cost list are left out. A null nullable becomes an empty element,
        /// which the child-element constructor reads back as null. LINQ to XML formats decimals and
        /// dates in culture-independent XML form, which the en-US parsing accepts.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement element = new XElement("prdZleceniePozycja",
                new XElement("IdPozycji", this.IdPozycji),
                new XElement("IdZlecenia", this.IdZlecenia),
                new XElement("IdProduktu", this.IdProduktu),
                new XElement("IdReceptury", this.IdReceptury),
                new XElement("Ilosc", this.Ilosc),
                new XElement("DataWaznosci", this.DataWaznosci),
                new XElement("NumerPartii", this.NumerPartii),
                new XElement("KosztDodatkowy", this.KosztDodatkowy),
                new XElement("IdJednostkiMiary", this.IdJednostkiMiary),
                new XElement("IloscWJednostcePodstawowej", this.IloscWJednostcePodstawowej),
                new XElement("Przelicznik", this.Przelicznik),
                new XElement("IdKoduKreskowego", this.IdKoduKreskowego)
                );
            return element;

        }
	}
}
