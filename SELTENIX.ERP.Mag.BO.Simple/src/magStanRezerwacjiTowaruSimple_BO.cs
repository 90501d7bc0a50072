/*
 * Holds one record of a product's quantities at a location as a plain object: a location id, a
 * product id, four decimal quantities and a record key, plus the related location and product
 * objects declared in the companion partial. It can be filled by copying from an
 * ImagStanRezerwacjiTowaru, from the child elements of an XML node, or from the attributes of an
 * XML node, and CreateXElementForColumns writes it back out. The three sources fill different
 * subsets. Only the copy constructor builds the related objects, only the element constructor
 * reads the UID fields, and the output holds just the seven scalar columns.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
	using System;
	using System.Xml;
	using SELTENIX.Core.Interfaces;
	using SELTENIX.ERP.Mag.Interfaces;
	using System.Xml.Linq;
	using System.Globalization;

	public partial class magStanRezerwacjiTowaruSimple : ImagStanRezerwacjiTowaruDal, IBusinessSimpleElement
	{
		#region Public properties.
		long _IdLokalizacji;

		public long IdLokalizacji
		{
			get { return _IdLokalizacji; }
			set { _IdLokalizacji = value; }
		}

		long _IdTowaru;

		public long IdTowaru
		{
			get { return _IdTowaru; }
			set { _IdTowaru = value; }
		}

		decimal _IloscDostepna;

		public decimal IloscDostepna
		{
			get { return _IloscDostepna; }
			set { _IloscDostepna = value; }
		}

		decimal _IloscZarezerwowana;

		public decimal IloscZarezerwowana
		{
			get { return _IloscZarezerwowana; }
			set { _IloscZarezerwowana = value; }
		}

		decimal _IloscZablokowana;

		public decimal IloscZablokowana
		{
			get { return _IloscZablokowana; }
			set { _IloscZablokowana = value; }
		}

		decimal _IloscWEdycji;

		public decimal IloscWEdycji
		{
			get { return _IloscWEdycji; }
			set { _IloscWEdycji = value; }
		}

		long _IdRekordu;

		/// <summary>
		/// Pole to jest kluczem głównym w bazie danych.
		/// </summary>
		public long IdRekordu
		{
			get { return _IdRekordu; }
			set { _IdRekordu = value; }
		}

		#endregion
		
		#region Constructors.
		/// <summary>
		/// Leaves every field at its default: 0 for ids and quantities, null for the UIDs and the
		/// related objects.
		/// </summary>
		public magStanRezerwacjiTowaruSimple()
		{
		}

		/// <summary>
		/// Copies the seven scalar values and wraps each related object in its own Simple type only
		/// when it is present. The UID fields are not copied here and stay null.
		/// </summary>
		public magStanRezerwacjiTowaruSimple(ImagStanRezerwacjiTowaru item)
		{
			this.IdLokalizacji = item.IdLokalizacji;
			this.IdTowaru = item.IdTowaru;
			this.IloscDostepna = item.IloscDostepna;
			this.IloscZarezerwowana = item.IloscZarezerwowana;
			this.IloscZablokowana = item.IloscZablokowana;
			this.IloscWEdycji = item.IloscWEdycji;
			this.IdRekordu = item.IdRekordu;
			if(item.magLokalizacja!=null)
			{
				this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
			}
			if(item.towTowar!=null)
			{
				this.towTowar = new towTowarSimple(item.towTowar);
			}
		}

		/* XML Methods */
		public magStanRezerwacjiTowaruSimple(XmlNode node)
		{
			// Parsing with en-US fixes '.' as the decimal point, so text such as 12.5 reads as
			// 12.5 whatever the machine's culture, which matches what CreateXElementForColumns
			// writes.
			CultureInfo info = new CultureInfo("en-US");
			XmlNode subNode = null; XmlNodeList subNodeList = null;
			// Each child element is optional, and a null result from GetChildWithName leaves the
			// field at its default. Present text that is empty or not a number makes Parse throw
			// FormatException.
			subNode = XmlHelper.GetChildWithName(node, "IdLokalizacji");
			if(subNode!=null) this.IdLokalizacji = long.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "IdTowaru");
			if(subNode!=null) this.IdTowaru = long.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "IloscDostepna");
			if(subNode!=null) this.IloscDostepna = decimal.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "IloscZarezerwowana");
			if(subNode!=null) this.IloscZarezerwowana = decimal.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "IloscZablokowana");
			if(subNode!=null) this.IloscZablokowana = decimal.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "IloscWEdycji");
			if(subNode!=null) this.IloscWEdycji = decimal.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "IdRekordu");
			if(subNode!=null) this.IdRekordu = long.Parse(subNode.InnerText, info);
			// The UID values are read only on this path. new Guid throws FormatException for text
			// that is not a GUID, including an empty element.
			subNode = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
			if(subNode!=null) this.IdLokalizacjiUID = new Guid(subNode.InnerText);
			subNode = XmlHelper.GetChildWithName(node, "IdTowaruUID");
			if(subNode!=null) this.IdTowaruUID = new Guid(subNode.InnerText);
		}

		/// <summary>
		/// Reads the seven scalars from attributes of node instead of child elements and reads
		/// neither the UIDs nor the related objects. A value is skipped only when GetAttributeValue
		/// returns null, so an empty attribute reaches Parse.
		/// </summary>
		public magStanRezerwacjiTowaruSimple(XmlNode node, string wersja)
		{
			CultureInfo info = new CultureInfo("en-US");
			string attValue = string.Empty;
			XmlNodeList subNodeList = null;
			attValue = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
			if(attValue!=null) this.IdLokalizacji = long.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
			if(attValue!=null) this.IdTowaru = long.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "IloscDostepna", false);
			if(attValue!=null) this.IloscDostepna = decimal.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "IloscZarezerwowana", false);
			if(attValue!=null) this.IloscZarezerwowana = decimal.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "IloscZablokowana", false);
			if(attValue!=null) this.IloscZablokowana = decimal.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "IloscWEdycji", false);
			if(attValue!=null) this.IloscWEdycji = decimal.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "IdRekordu", false);
			if(attValue!=null) this.IdRekordu = long.Parse(attValue, info);
		}
		#endregion

		#region XML Methods.
		/// <summary>
		/// Writes only the seven scalar columns, leaving out the UIDs and related objects. XElement
		/// formats numbers invariantly, so a quantity of 12.5 is written as 12.5 and reads back
		/// unchanged through the element constructor.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement node = new XElement("magStanRezerwacjiTowaru",
				new XElement("IdLokalizacji", this.IdLokalizacji),
				new XElement("IdTowaru", this.IdTowaru),
				new XElement("IloscDostepna", this.IloscDostepna),
				new XElement("IloscZarezerwowana", this.IloscZarezerwowana),
				new XElement("IloscZablokowana", this.IloscZablokowana),
				new XElement("IloscWEdycji", this.IloscWEdycji),
				new XElement("IdRekordu", this.IdRekordu));
			return node;
		}
		#endregion

	}
}
