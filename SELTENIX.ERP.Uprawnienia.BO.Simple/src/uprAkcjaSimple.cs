/*
 * Holds a plain, detachable copy of one action: its id, its name and, when built from a live
 * action, copies of its role-access and context-action links. An instance is filled from an
 * IuprAkcja object, from a node whose child elements carry the values, or from a node whose
 * attributes carry them. CreateXElementForColumns writes only the two scalar values back as child
 * elements, not the two lists.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Linq;


namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
	public class uprAkcjaSimple : IuprAkcjaDal, IBusinessSimpleElement
	{

		#region ------------------------------ FIELDS ------------------------------

		private int _IdAkcji;
		private string _Nazwa;

		#endregion

		#region ------------------------------ PROPERTIES ------------------------------

		public int IdAkcji
		{
			get { return _IdAkcji; }
			set { _IdAkcji = value; }
		}

		public string Nazwa
		{
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}

		#endregion
		#region ------------------------------ COLLECTIONS ------------------------------

		public List<uprDostepRoliSimple> DostepRoliList;
		public List<uprInterKontekstAkcjaSimple> InterKontekstAkcjaList;

		#endregion

		#region ------------------------------ CONSTRUCTORS ------------------------------

		public uprAkcjaSimple()
		{
		}

		/// <summary>
		/// Each link is copied through KopiaSimple.DoListy and then pointed back at this copy, so
		/// child and parent refer to each other. A null source list leaves the matching list null
		/// rather than empty. Each source list property is read twice, once for the check and once
		/// for the loop.
		/// </summary>
		public uprAkcjaSimple(IuprAkcja item)
		{
			IdAkcji = item.IdAkcji;
			Nazwa = item.Nazwa;

			if (item.DostepRolis != null)
			{
				DostepRoliList = new List<uprDostepRoliSimple>();
				foreach (IuprDostepRoli itm in item.DostepRolis)
				{
					uprDostepRoliSimple tmp = KopiaSimple.DoListy(() => new uprDostepRoliSimple(itm));
					tmp.Akcja = this;
					this.DostepRoliList.Add(tmp);
				}
			}
			if (item.InterKontekstAkcjas != null)
			{
				InterKontekstAkcjaList = new List<uprInterKontekstAkcjaSimple>();
				foreach (IuprInterKontekstAkcja itm in item.InterKontekstAkcjas)
				{
					uprInterKontekstAkcjaSimple tmp = KopiaSimple.DoListy(() => new uprInterKontekstAkcjaSimple(itm));
					tmp.Akcja = this;
					this.InterKontekstAkcjaList.Add(tmp);
				}
			}
		}

		public uprAkcjaSimple(XmlNode node)
		{
			System.Globalization.CultureInfo tmpCI = new System.Globalization.CultureInfo("en-US");
			XmlNode tmpNode = null;

			// A missing element leaves the default (0 or null); an element whose text is not an
			// integer makes int.Parse throw.
			tmpNode = XmlHelper.GetChildWithName(node, "IdAkcji");
			if (tmpNode != null)
				IdAkcji = int.Parse(tmpNode.InnerText, tmpCI);

			tmpNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (tmpNode != null)
				Nazwa = tmpNode.InnerText;




		}

		/// <summary>
		/// The wersja argument is not read; it only selects this attribute-based overload.
		/// </summary>
		public uprAkcjaSimple(XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo tmpCI = new System.Globalization.CultureInfo("en-US");
			string attrVal = string.Empty;

			attrVal = XmlHelper.GetAttributeValue(node, "IdAkcji", false);
			if (attrVal != null)
				IdAkcji = int.Parse(attrVal, tmpCI);

			attrVal = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (attrVal != null)
				Nazwa = attrVal;




		}

		public XElement CreateXElementForColumns()
		{
			XName xName = "uprAkcja";
			XElement xElement = new XElement(xName,
				new XElement("IdAkcji", IdAkcji),
				new XElement("Nazwa", Nazwa));
			return xElement;
		}

		#endregion




	}
}
