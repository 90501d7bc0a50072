/*
 * Holds one sloMetodaPlatnosci record (IdMetody, Nazwa, Opis) plus the SUID and
 * DataOstatniejModyfikacji values that ISynchronizable requires. The interface constructor also
 * converts hanZamowienies into hanZamowienieSimple children that point back to this instance. The
 * XML constructors read either child elements or attributes, and CreateXElementForColumns writes
 * only the three column values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class sloMetodaPlatnosciSimple : SELTENIX.ERP.Mag.Interfaces.IsloMetodaPlatnosciDal, IBusinessSimpleElement, ISynchronizable
    {
    	#region IBusinessElementSimple
    	#region Czêœæ WspóInterfacesolna
    	public  System.Int32 IdMetody { get; set; }
		public System.String Nazwa { get; set; }
		public System.String Opis { get; set; }

		#endregion
		#region Definicja w³asnoœci dla tabel parentów i childów
		/// <summary>
		/// This is null when the source had no hanZamowienies collection and empty when that
		/// collection was empty.
		/// </summary>
		public System.Collections.Generic.List<hanZamowienieSimple> hanZamowienieList;
		#endregion
		#region Konstruktory
		public sloMetodaPlatnosciSimple()
		{
		}
		public sloMetodaPlatnosciSimple(IsloMetodaPlatnosci item)
		{
			IdMetody = item.IdMetody;
			Nazwa = item.Nazwa;
			Opis = item.Opis;

			if (item.hanZamowienies != null)
			{
				hanZamowienieList = new System.Collections.Generic.List<hanZamowienieSimple>();
			    foreach (IhanZamowienie element in item.hanZamowienies)	
			    {
			    	hanZamowienieSimple child = new hanZamowienieSimple(element);
					// The back reference is set after each child is built, so every child refers
					// to this exact parent. That makes the object graph cyclic, and any code that
					// walks it recursively has to stop at this link.
					child.sloMetodaPlatnosci = this;
			    	hanZamowienieList.Add(child);
			    }
			}

		}
		#region XML
		public sloMetodaPlatnosciSimple(System.Xml.XmlNode node)
		{
			NumberFormatInfo nfi = new CultureInfo("en-US").NumberFormat;
			XmlNode tmpNode = null;
			XmlNodeList tmpNodeList = null;
			tmpNode = XmlHelper.GetChildWithName(node, "IdMetody");
			if (tmpNode != null)IdMetody = Int32.Parse(tmpNode.InnerText, nfi);
			tmpNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (tmpNode != null)Nazwa = tmpNode.InnerText;
			tmpNode = XmlHelper.GetChildWithName(node, "Opis");
			if (tmpNode != null)Opis = tmpNode.InnerText;
			tmpNode = XmlHelper.GetChildWithName(node, "SUID");
			// Only this element form reads the synchronisation values; the attribute form and
			// CreateXElementForColumns leave them out.
			if (tmpNode != null)SUID = new Guid(tmpNode.InnerText);
			tmpNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			// Parsing uses the en-US culture, so a numeric date is read month first whatever the
			// machine's culture is.
			if (tmpNode != null)DataOstatniejModyfikacji = DateTime.Parse(tmpNode.InnerText, new CultureInfo("en-US"));
        }
		public sloMetodaPlatnosciSimple(System.Xml.XmlNode node, string wersja)
		{
			NumberFormatInfo nfi = new CultureInfo("en-US").NumberFormat;
			String tmpNode = String.Empty;
			XmlNodeList tmpNodeList = null;
			tmpNode = XmlHelper.GetAttributeValue(node, "IdMetody", false);
			// An attribute that GetAttributeValue returns as null leaves its default, and SUID and
			// DataOstatniejModyfikacji stay null in this form.
			if (tmpNode != null)IdMetody = Int32.Parse(tmpNode, nfi);
			tmpNode = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (tmpNode != null)Nazwa = tmpNode;
			tmpNode = XmlHelper.GetAttributeValue(node, "Opis", false);
			if (tmpNode != null)Opis = tmpNode;

		}

        public XElement CreateXElementForColumns()
        {
            // These element names match the ones the XmlNode constructor looks up, so this output
            // reads back into IdMetody, Nazwa and Opis, with null strings returning as empty
            // strings.
            XElement result = new XElement("sloMetodaPlatnosci", new XElement("IdMetody", this.IdMetody),
					                                                      new XElement("Nazwa", this.Nazwa),
					                                                      new XElement("Opis", this.Opis)
							                                             );
            return result;
        }
		#endregion
		#endregion
		#endregion
		#region ISynchronizable
		public System.Nullable<System.Guid> SUID { get; set; }
		public System.Nullable<System.DateTime> DataOstatniejModyfikacji { get; set; }
		#endregion
	}
}
