/*
 * Holds a plain copy of one role-to-user assignment: its own id, the two nullable ids it joins,
 * optional Guid keys for the role and the user, and optional copies of the role and user objects.
 * It can be filled from an IuprInterRolaUzytkownik object, from child elements or from attributes.
 * CreateXElementForColumns writes the three integer ids back as child elements; the Guid keys and
 * the object copies are not written.
 */
using System;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Linq;


namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
	public class uprInterRolaUzytkownikSimple : IuprInterRolaUzytkownikDal, IBusinessSimpleElement
	{

		#region ------------------------------ FIELDS ------------------------------

		private int _IdRoliUzytkownika;
		private int? _IdRoli;
		private int? _IdUzytkownika;

		#endregion


		/// <summary>
		/// Set only by the child-element constructor; the copy constructor and the attribute
		/// constructor leave it null, as they do IdUzytkownikaUID.
		/// </summary>
		public Guid? IdRoliUID;
		#region ------------------------------ PROPERTIES ------------------------------

		public int IdRoliUzytkownika
		{
			get { return _IdRoliUzytkownika; }
			set { _IdRoliUzytkownika = value; }
		}

		public int? IdRoli
		{
			get { return _IdRoli; }
			set { _IdRoli = value; }
		}

		public int? IdUzytkownika
		{
			get { return _IdUzytkownika; }
			set { _IdUzytkownika = value; }
		}
		public uprRolaSimple Rola;

		public Guid? IdUzytkownikaUID;
		public uprUzytkownikSimple Uzytkownik;

		#endregion

		#region ------------------------------ CONSTRUCTORS ------------------------------

		public uprInterRolaUzytkownikSimple()
		{
		}

		/// <summary>
		/// The role and the user are copied as new standalone objects with no link back to this
		/// assignment; a copy built into a list of one of them copies neither (that copy sets the
		/// link).
		/// </summary>
		public uprInterRolaUzytkownikSimple(IuprInterRolaUzytkownik item)
		{
			IdRoliUzytkownika = item.IdRoliUzytkownika;
			IdRoli = item.IdRoli;
			IdUzytkownika = item.IdUzytkownika;

			if (item.Rola!=null && !KopiaSimple.WLiscie)
			{
				Rola = new uprRolaSimple(item.Rola);
			}
			if (item.Uzytkownik != null && !KopiaSimple.WLiscie)
			{
				Uzytkownik = new uprUzytkownikSimple(item.Uzytkownik);
			}
		}

		public uprInterRolaUzytkownikSimple(XmlNode node)
		{
			System.Globalization.CultureInfo tmpCI = new System.Globalization.CultureInfo("en-US");
			XmlNode tmpNode = null;

			tmpNode = XmlHelper.GetChildWithName(node, "IdRoliUzytkownika");
			if (tmpNode != null)
				IdRoliUzytkownika = int.Parse(tmpNode.InnerText, tmpCI);

			tmpNode = XmlHelper.GetChildWithName(node, "IdRoli");
			// Unlike IdRoliUzytkownika, an empty element is skipped, so IdRoli stays null.
			// CreateXElementForColumns writes a null IdRoli as an empty element, so null survives
			// a write and read back.
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				IdRoli = int.Parse(tmpNode.InnerText, tmpCI);

			tmpNode = XmlHelper.GetChildWithName(node, "IdUzytkownika");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				IdUzytkownika = int.Parse(tmpNode.InnerText, tmpCI);

			// A missing element leaves the key null, but an empty or malformed text makes the Guid
			// constructor throw.
			tmpNode = XmlHelper.GetChildWithName(node, "IdRoliUID");
			if (tmpNode != null)
				IdRoliUID = new Guid(tmpNode.InnerText);
			tmpNode = XmlHelper.GetChildWithName(node, "IdUzytkownikaUID");
			if (tmpNode != null)
				IdUzytkownikaUID = new Guid(tmpNode.InnerText);




		}

		/// <summary>
		/// The wersja argument is not read; it only selects this overload. The overload reads
		/// attributes and leaves both Guid keys, Rola and Uzytkownik null.
		/// </summary>
		public uprInterRolaUzytkownikSimple(XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo tmpCI = new System.Globalization.CultureInfo("en-US");
			string attrVal = string.Empty;

			attrVal = XmlHelper.GetAttributeValue(node, "IdRoliUzytkownika", false);
			if (attrVal != null)
				IdRoliUzytkownika = int.Parse(attrVal, tmpCI);

			attrVal = XmlHelper.GetAttributeValue(node, "IdRoli", false);
			if (attrVal != null)
				IdRoli = int.Parse(attrVal, tmpCI);

			attrVal = XmlHelper.GetAttributeValue(node, "IdUzytkownika", false);
			if (attrVal != null)
				IdUzytkownika = int.Parse(attrVal, tmpCI);




		}

		public XElement CreateXElementForColumns()
		{
			XName xName = "uprInterRolaUzytkownik";
			XElement xElement = new XElement(xName,
				new XElement("IdRoliUzytkownika", IdRoliUzytkownika),
				new XElement("IdRoli", IdRoli),
				new XElement("IdUzytkownika", IdUzytkownika));
			return xElement;
		}

		#endregion




	}
}
