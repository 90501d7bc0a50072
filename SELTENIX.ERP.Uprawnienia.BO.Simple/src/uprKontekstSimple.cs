/*
 * Holds a plain copy of one context: its id, name, nullable flag, AppVars text and group. When
 * built from a live context, it also copies the context's role-access entries, its context-action
 * links and two lists of structure entries. Both structure lists hold the same type but link back
 * differently: entries in StrukturaKontekstuList get this copy as Kontekst, while those in
 * StrukturaKontekstu1List get it as NadKontekst. Values can also be read from child elements or
 * from attributes. CreateXElementForColumns writes the five scalar values back as child elements,
 * without any list.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Linq;


namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
	public class uprKontekstSimple : IuprKontekstDal, IBusinessSimpleElement
	{

		#region ------------------------------ FIELDS ------------------------------

		private int _IdKontekstu;
		private string _Nazwa;
		private bool? _CzyTypBo;
		private string _AppVars;
		private string _Grupa;

		#endregion

		#region ------------------------------ PROPERTIES ------------------------------

		public int IdKontekstu
		{
			get { return _IdKontekstu; }
			set { _IdKontekstu = value; }
		}

		public string Nazwa
		{
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}

		public bool? CzyTypBo
		{
			get { return _CzyTypBo; }
			set { _CzyTypBo = value; }
		}

		public string AppVars
		{
			get { return _AppVars; }
			set { _AppVars = value; }
		}

		public string Grupa
		{
			get { return _Grupa; }
			set { _Grupa = value; }
		}

		#endregion
		#region ------------------------------ COLLECTIONS ------------------------------

		public List<uprDostepRoliSimple> DostepRoliList;
		public List<uprInterKontekstAkcjaSimple> InterKontekstAkcjaList;
		public List<uprStrukturaKontekstuSimple> StrukturaKontekstuList;
		public List<uprStrukturaKontekstuSimple> StrukturaKontekstu1List;

		#endregion

		#region ------------------------------ CONSTRUCTORS ------------------------------

		public uprKontekstSimple()
		{
		}

		/// <summary>
		/// Every non-null source list is copied entry by entry through KopiaSimple.DoListy, and
		/// each copy's back-reference is set to this object after the copy is built. A null source
		/// list leaves the matching list null.
		/// </summary>
		public uprKontekstSimple(IuprKontekst item)
		{
			IdKontekstu = item.IdKontekstu;
			Nazwa = item.Nazwa;
			CzyTypBo = item.CzyTypBo;
			AppVars = item.AppVars;
			Grupa = item.Grupa;

			if (item.DostepRolis != null)
			{
				DostepRoliList = new List<uprDostepRoliSimple>();
				foreach (IuprDostepRoli itm in item.DostepRolis)
				{
					uprDostepRoliSimple tmp = KopiaSimple.DoListy(() => new uprDostepRoliSimple(itm));
					tmp.Kontekst = this;
					this.DostepRoliList.Add(tmp);
				}
			}
			if (item.InterKontekstAkcjas != null)
			{
				InterKontekstAkcjaList = new List<uprInterKontekstAkcjaSimple>();
				foreach (IuprInterKontekstAkcja itm in item.InterKontekstAkcjas)
				{
					uprInterKontekstAkcjaSimple tmp = KopiaSimple.DoListy(() => new uprInterKontekstAkcjaSimple(itm));
					tmp.Kontekst = this;
					this.InterKontekstAkcjaList.Add(tmp);
				}
			}
			if (item.StrukturaKontekstus != null)
			{
				StrukturaKontekstuList = new List<uprStrukturaKontekstuSimple>();
				foreach (IuprStrukturaKontekstu itm in item.StrukturaKontekstus)
				{
					uprStrukturaKontekstuSimple tmp = KopiaSimple.DoListy(() => new uprStrukturaKontekstuSimple(itm));
					tmp.Kontekst = this;
					this.StrukturaKontekstuList.Add(tmp);
				}
			}
			if (item.StrukturaKontekstu1s != null)
			{
				// Here the back-reference is NadKontekst rather than Kontekst; swapping the
				// assignments between the two loops would attach entries to the wrong side of the
				// structure link.
				StrukturaKontekstu1List = new List<uprStrukturaKontekstuSimple>();
				foreach (IuprStrukturaKontekstu itm in item.StrukturaKontekstu1s)
				{
					uprStrukturaKontekstuSimple tmp = KopiaSimple.DoListy(() => new uprStrukturaKontekstuSimple(itm));
					tmp.NadKontekst = this;
					this.StrukturaKontekstu1List.Add(tmp);
				}
			}
		}

		public uprKontekstSimple(XmlNode node)
		{
			// Numbers are parsed with the en-US culture, so the result does not depend on the
			// machine's culture settings.
			System.Globalization.CultureInfo tmpCI = new System.Globalization.CultureInfo("en-US");
			XmlNode tmpNode = null;

			tmpNode = XmlHelper.GetChildWithName(node, "IdKontekstu");
			if (tmpNode != null)
				IdKontekstu = int.Parse(tmpNode.InnerText, tmpCI);

			tmpNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (tmpNode != null)
				Nazwa = tmpNode.InnerText;

			tmpNode = XmlHelper.GetChildWithName(node, "CzyTypBo");
			// The text "1" or "true" gives true, other text gives false, and an empty element
			// gives null.
			if (tmpNode != null)
				CzyTypBo = (tmpNode.InnerText == string.Empty ? (bool?)null : (tmpNode.InnerText == "1" || tmpNode.InnerText == "true"));

			tmpNode = XmlHelper.GetChildWithName(node, "AppVars");
			if (tmpNode != null)
				AppVars = tmpNode.InnerText;

			tmpNode = XmlHelper.GetChildWithName(node, "Grupa");
			if (tmpNode != null)
				Grupa = tmpNode.InnerText;




		}

		public uprKontekstSimple(XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo tmpCI = new System.Globalization.CultureInfo("en-US");
			string attrVal = string.Empty;

			attrVal = XmlHelper.GetAttributeValue(node, "IdKontekstu", false);
			if (attrVal != null)
				IdKontekstu = int.Parse(attrVal, tmpCI);

			attrVal = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (attrVal != null)
				Nazwa = attrVal;

			attrVal = XmlHelper.GetAttributeValue(node, "CzyTypBo", false);
			// Only the exact text "1" gives true; any other attribute value, including "true",
			// gives false. An absent attribute leaves the flag null.
			if (attrVal != null)
				CzyTypBo = (attrVal == "1" ? true : false);

			attrVal = XmlHelper.GetAttributeValue(node, "AppVars", false);
			if (attrVal != null)
				AppVars = attrVal;

			attrVal = XmlHelper.GetAttributeValue(node, "Grupa", false);
			if (attrVal != null)
				Grupa = attrVal;




		}

		/// <summary>
		/// A null CzyTypBo is written as an empty element, and true or false as the words "true" or
		/// "false". The child-element constructor reads each of these back to the same value. A
		/// null Nazwa, AppVars or Grupa also becomes an empty element, which reads back as an empty
		/// string.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XName xName = "uprKontekst";
			XElement xElement = new XElement(xName,
				new XElement("IdKontekstu", IdKontekstu),
				new XElement("Nazwa", Nazwa),
				new XElement("CzyTypBo", CzyTypBo),
				new XElement("AppVars", AppVars),
				new XElement("Grupa", Grupa));
			return xElement;
		}

		#endregion




	}
}
