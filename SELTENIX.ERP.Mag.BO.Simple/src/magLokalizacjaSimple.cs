/*
 * Holds one record's columns, its related single objects and lists of related records in public
 * fields and properties. It fills them from one of three sources: an object implementing
 * ImagLokalizacja, an XML node whose child elements hold the columns, or an XML node whose
 * attributes hold them. The copy constructor turns each related object into its Simple type and
 * points every listed child's back-reference at the new instance, so the result is a graph with
 * cycles rather than a tree. CreateXElementForColumns writes only the plain columns, in the
 * element shape that the XmlNode constructor reads back.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
 public class magLokalizacjaSimple : ImagLokalizacjaDal , IBusinessSimpleElement , ISynchronizable
    {
	    /// <summary>
	    /// Only the XmlNode constructor sets this and the other two *UID fields, each from a Guid
	    /// element of the same name. The copy constructor and the attribute constructor leave all
	    /// three null.
	    /// </summary>
	    public System.Nullable< System.Guid> IdLokalizacjiHandlowejUID;
		public hanLokalizacjaSimple hanLokalizacja;
	    public System.Nullable< System.Guid> IdNadlokalizacjiUID;
		/// <summary>
		/// The public copy constructor fills this from the source's parent. A record built inside
		/// another record's magLokalizacjaList gets the owning instance here instead of a new copy.
		/// </summary>
		public magLokalizacjaSimple magNadLokalizacja;
		public magStatusMagazynuSimple magStatusMagazynu;
	    public System.Nullable< System.Guid> IdAdresuUID;
		public wspAdresSimple wspAdres;
		/// <summary>
		/// Each list stays null, not empty, when the source's matching collection is null. An empty
		/// source collection gives an empty list, so callers must tell null apart from zero items.
		/// </summary>
		public System.Collections.Generic.List<hanDokumentHandlowySimple> hanDokumentHandlowyList;
		public System.Collections.Generic.List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowegoList;
		public System.Collections.Generic.List<hanPozycjaZamowieniaSimple> hanPozycjaZamowieniaList;
		/// <summary>
		/// These three lists hold the same element type. They differ only in which back-reference
		/// the copy constructor sets on each item: magDoLokalizacja for the first, magLokalizacja
		/// for the second and magZLokalizacja for the third.
		/// </summary>
		public System.Collections.Generic.List<magDokumentMagazynowySimple> magDokumentMagazynowyList;
		public System.Collections.Generic.List<magDokumentMagazynowySimple> magDokumentMagazynowy1List;
		public System.Collections.Generic.List<magDokumentMagazynowySimple> magDokumentMagazynowy2List;
		public System.Collections.Generic.List<magLokalizacjaSimple> magLokalizacjaList;
		public System.Collections.Generic.List<magPozycjaRozliczeniaOpakowanSimple> magPozycjaRozliczeniaOpakowanList;
		public System.Collections.Generic.List<magRemanentSimple> magRemanentList;
		public System.Collections.Generic.List<magRozliczenieOpakowanSimple> magRozliczenieOpakowanList;
		public System.Collections.Generic.List<magStanMagazynuSimple> magStanMagazynowyList;
		public System.Collections.Generic.List<magStanRezerwacjiTowaruSimple> magStanRezerwacjiTowaruList;
		/// <summary>
		/// As with the document lists, the three transaction lists differ only in the
		/// back-reference set on each item: magDoLokalizacja, magLokalizacja and magZLokalizacja in
		/// that order.
		/// </summary>
		public System.Collections.Generic.List<magTransakcjaSimple> magTransakcjaList;
		public System.Collections.Generic.List<magTransakcjaSimple> magTransakcja1List;
		public System.Collections.Generic.List<magTransakcjaSimple> magTransakcja2List;
		public System.Collections.Generic.List<prdZlecenieSimple> prdZlecenieList;
		public System.Collections.Generic.List<towRecepturaPozycjaSimple> towRecepturaPozycjaList;
		public System.Collections.Generic.List<towTowarMagazynSimple> towTowarMagazynList;
		public System.Collections.Generic.List<wspPozycjaDokumentuEdytowanegoSimple> wspPozycjaDokumentuEdytowanegoList;
		private long  idLokalizacji;
		public long IdLokalizacji {get { return idLokalizacji;}set { idLokalizacji= value;}}
		private string  nazwa;
		public string Nazwa {get { return nazwa;}set { nazwa= value;}}
		private string  symbol;
		public string Symbol {get { return symbol;}set { symbol= value;}}
		private System.Nullable<long>  idNadlokalizacji;
		public System.Nullable<long> IdNadlokalizacji {get { return idNadlokalizacji;}set { idNadlokalizacji= value;}}
		private string  sciezkaDrzewka;
		public string SciezkaDrzewka {get { return sciezkaDrzewka;}set { sciezkaDrzewka= value;}}
		private System.Nullable<int>  idStatusu;
		public System.Nullable<int> IdStatusu {get { return idStatusu;}set { idStatusu= value;}}
		private System.Nullable<long>  idAdresu;
		public System.Nullable<long> IdAdresu {get { return idAdresu;}set { idAdresu= value;}}
		private string  opis;
		public string Opis {get { return opis;}set { opis= value;}}
		private string  idS;
		public string IdS {get { return idS;}set { idS= value;}}
		private System.Nullable<System.Guid>  idSesji;
		public System.Nullable<System.Guid> IdSesji {get { return idSesji;}set { idSesji= value;}}
		private System.Nullable<long>  idLokalizacjiHandlowej;
		public System.Nullable<long> IdLokalizacjiHandlowej {get { return idLokalizacjiHandlowej;}set { idLokalizacjiHandlowej= value;}}
		private byte[]  wersjaRekordu;
		public byte[] WersjaRekordu {get { return wersjaRekordu;}set { wersjaRekordu= value;}}
		/// <summary>
		/// This backing field, like dataOstatniejModyfikacji below, is exposed through a property
		/// declared at the end of the class. The copy constructor does not copy either of them.
		/// </summary>
		private System.Nullable<System.Guid>  suid;
		private System.Nullable<System.DateTime>  dataOstatniejModyfikacji;
		/// <summary>
		/// Leaves every field at its default: IdLokalizacji is 0, and all references, nullable
		/// columns and lists are null.
		/// </summary>
		public magLokalizacjaSimple(){}
		/// <summary>
		/// Passes copyParent as true, so a top-level copy also copies its parent. The parent is
		/// built through this same constructor, so the whole chain of ancestors up to the root is
		/// copied. Each copied ancestor also rebuilds its own child list, so if a parent's list
		/// contains the starting record, that record is copied a second time inside it.
		/// </summary>
		public magLokalizacjaSimple(ImagLokalizacja item)
			: this(item, true)
		{
		}

		/// <summary>
		/// item must not be null; the first column read would throw NullReferenceException. The
		/// copyParent flag exists only to stop a child, built from its parent's list, from copying
		/// that parent back again.
		/// </summary>
		private magLokalizacjaSimple(ImagLokalizacja item, bool copyParent)
		{
			// The columns are copied one to one from the source, and nullable ones keep their
			// null. WersjaRekordu, SUID and DataOstatniejModyfikacji are not among them.
			IdLokalizacji = item.IdLokalizacji;
			Nazwa = item.Nazwa;
			Symbol = item.Symbol;
			IdNadlokalizacji = item.IdNadlokalizacji;
			SciezkaDrzewka = item.SciezkaDrzewka;
			IdStatusu = item.IdStatusu;
			IdAdresu = item.IdAdresu;
			Opis = item.Opis;
			IdS = item.IdS;
			IdSesji = item.IdSesji;
			IdLokalizacjiHandlowej = item.IdLokalizacjiHandlowej;
			// Each single related object becomes a new Simple copy built by its own constructor,
			// and a null source reference leaves the field null.
			if (!object.ReferenceEquals(item.hanLokalizacja,null))
			{hanLokalizacja = new hanLokalizacjaSimple(item.hanLokalizacja);}
			// When copyParent is false this step is skipped, and the caller is expected to assign
			// magNadLokalizacja itself, as the child loop further down does.
			if (copyParent && !object.ReferenceEquals(item.magNadLokalizacja,null))
			{magNadLokalizacja = new magLokalizacjaSimple(item.magNadLokalizacja);}
			if (!object.ReferenceEquals(item.magStatusMagazynu,null))
			{magStatusMagazynu = new magStatusMagazynuSimple(item.magStatusMagazynu);}
			if (!object.ReferenceEquals(item.wspAdres,null))
			{wspAdres = new wspAdresSimple(item.wspAdres);}
			// Every collection below follows the same pattern: allocate the list only when the
			// source collection exists, convert each item, point the item's back-reference at this
			// instance, then add it in source order.
			if (!object.ReferenceEquals(item.hanDokumentHandlowys,null))
			{
				hanDokumentHandlowyList = new System.Collections.Generic.List<hanDokumentHandlowySimple>();
                foreach (IhanDokumentHandlowy c in item.hanDokumentHandlowys)
				{
                    hanDokumentHandlowySimple it = new hanDokumentHandlowySimple(c);
                     // This assignment runs after the item's constructor. It therefore replaces
                     // whatever that constructor put in magLokalizacja, and the item shares this
                     // instance instead of holding a separate copy.
                     it.magLokalizacja = this;
					hanDokumentHandlowyList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.hanPozycjaDokumentuHandlowegos,null))
			{
				hanPozycjaDokumentuHandlowegoList = new System.Collections.Generic.List<hanPozycjaDokumentuHandlowegoSimple>();
                foreach (IhanPozycjaDokumentuHandlowego c in item.hanPozycjaDokumentuHandlowegos)
				{
                    hanPozycjaDokumentuHandlowegoSimple it = new hanPozycjaDokumentuHandlowegoSimple(c);
                     it.magLokalizacja = this;
					hanPozycjaDokumentuHandlowegoList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.hanPozycjaZamowienias,null))
			{
				hanPozycjaZamowieniaList = new System.Collections.Generic.List<hanPozycjaZamowieniaSimple>();
                foreach (IhanPozycjaZamowienia c in item.hanPozycjaZamowienias)
				{
                    hanPozycjaZamowieniaSimple it = new hanPozycjaZamowieniaSimple(c);
                     it.magLokalizacja = this;
					hanPozycjaZamowieniaList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magDokumentMagazynowys,null))
			{
				magDokumentMagazynowyList = new System.Collections.Generic.List<magDokumentMagazynowySimple>();
                foreach (ImagDokumentMagazynowy c in item.magDokumentMagazynowys)
				{
                    magDokumentMagazynowySimple it = new magDokumentMagazynowySimple(c);
                     // Items of the first document collection link back through magDoLokalizacja,
                     // not magLokalizacja.
                     it.magDoLokalizacja = this;
					magDokumentMagazynowyList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magDokumentMagazynowy1s,null))
			{
				magDokumentMagazynowy1List = new System.Collections.Generic.List<magDokumentMagazynowySimple>();
                foreach (ImagDokumentMagazynowy c in item.magDokumentMagazynowy1s)
				{
                    magDokumentMagazynowySimple it = new magDokumentMagazynowySimple(c);
                     it.magLokalizacja = this;
					magDokumentMagazynowy1List.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magDokumentMagazynowy2s,null))
			{
				magDokumentMagazynowy2List = new System.Collections.Generic.List<magDokumentMagazynowySimple>();
                foreach (ImagDokumentMagazynowy c in item.magDokumentMagazynowy2s)
				{
                    magDokumentMagazynowySimple it = new magDokumentMagazynowySimple(c);
                     // Items of the third document collection link back through magZLokalizacja.
                     it.magZLokalizacja = this;
					magDokumentMagazynowy2List.Add(it);
				}
			}
			// Children are built with the private constructor. Their own child lists are still
			// copied, so the whole subtree under this record is copied recursively, while the walk
			// back up to parents stops at each level.
			if (!object.ReferenceEquals(item.magLokalizacjas,null))
			{
				magLokalizacjaList = new System.Collections.Generic.List<magLokalizacjaSimple>();
                foreach (ImagLokalizacja c in item.magLokalizacjas)
				{
                    magLokalizacjaSimple it = new magLokalizacjaSimple(c, false);
                     // The child's constructor skips building a parent copy from
                     // c.magNadLokalizacja, and this assignment sets its parent instead.
                     it.magNadLokalizacja = this;
					magLokalizacjaList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magPozycjaRozliczeniaOpakowans,null))
			{
				magPozycjaRozliczeniaOpakowanList = new System.Collections.Generic.List<magPozycjaRozliczeniaOpakowanSimple>();
                foreach (ImagPozycjaRozliczeniaOpakowan c in item.magPozycjaRozliczeniaOpakowans)
				{
                    magPozycjaRozliczeniaOpakowanSimple it = new magPozycjaRozliczeniaOpakowanSimple(c);
                     it.magLokalizacja = this;
					magPozycjaRozliczeniaOpakowanList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magRemanents,null))
			{
				magRemanentList = new System.Collections.Generic.List<magRemanentSimple>();
                foreach (ImagRemanent c in item.magRemanents)
				{
                    magRemanentSimple it = new magRemanentSimple(c);
                     it.magLokalizacja = this;
					magRemanentList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magRozliczenieOpakowans,null))
			{
				magRozliczenieOpakowanList = new System.Collections.Generic.List<magRozliczenieOpakowanSimple>();
                foreach (ImagRozliczenieOpakowan c in item.magRozliczenieOpakowans)
				{
                    magRozliczenieOpakowanSimple it = new magRozliczenieOpakowanSimple(c);
                     it.magLokalizacja = this;
					magRozliczenieOpakowanList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magStanMagazynowys,null))
			{
				magStanMagazynowyList = new System.Collections.Generic.List<magStanMagazynuSimple>();
                foreach (ImagStanMagazynu c in item.magStanMagazynowys)
				{
                    magStanMagazynuSimple it = new magStanMagazynuSimple(c);
                     it.magLokalizacja = this;
					magStanMagazynowyList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magStanRezerwacjiTowarus,null))
			{
				magStanRezerwacjiTowaruList = new System.Collections.Generic.List<magStanRezerwacjiTowaruSimple>();
                foreach (ImagStanRezerwacjiTowaru c in item.magStanRezerwacjiTowarus)
				{
                    magStanRezerwacjiTowaruSimple it = new magStanRezerwacjiTowaruSimple(c);
                     it.magLokalizacja = this;
					magStanRezerwacjiTowaruList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magTransakcjas,null))
			{
				magTransakcjaList = new System.Collections.Generic.List<magTransakcjaSimple>();
                foreach (ImagTransakcja c in item.magTransakcjas)
				{
                    magTransakcjaSimple it = new magTransakcjaSimple(c);
                     // The first transaction collection links back through magDoLokalizacja,
                     // matching the first document collection.
                     it.magDoLokalizacja = this;
					magTransakcjaList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magTransakcja1s,null))
			{
				magTransakcja1List = new System.Collections.Generic.List<magTransakcjaSimple>();
                foreach (ImagTransakcja c in item.magTransakcja1s)
				{
                    magTransakcjaSimple it = new magTransakcjaSimple(c);
                     it.magLokalizacja = this;
					magTransakcja1List.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.magTransakcja2s,null))
			{
				magTransakcja2List = new System.Collections.Generic.List<magTransakcjaSimple>();
                foreach (ImagTransakcja c in item.magTransakcja2s)
				{
                    magTransakcjaSimple it = new magTransakcjaSimple(c);
                     // The third transaction collection links back through magZLokalizacja.
                     it.magZLokalizacja = this;
					magTransakcja2List.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.prdZlecenies,null))
			{
				prdZlecenieList = new System.Collections.Generic.List<prdZlecenieSimple>();
                foreach (IprdZlecenie c in item.prdZlecenies)
				{
                    prdZlecenieSimple it = new prdZlecenieSimple(c);
                     it.magLokalizacja = this;
					prdZlecenieList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.towRecepturaPozycjas,null))
			{
				towRecepturaPozycjaList = new System.Collections.Generic.List<towRecepturaPozycjaSimple>();
                foreach (ItowRecepturaPozycja c in item.towRecepturaPozycjas)
				{
                    towRecepturaPozycjaSimple it = new towRecepturaPozycjaSimple(c);
                     it.magLokalizacja = this;
					towRecepturaPozycjaList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.towTowarMagazyns,null))
			{
				towTowarMagazynList = new System.Collections.Generic.List<towTowarMagazynSimple>();
                foreach (ItowTowarMagazyn c in item.towTowarMagazyns)
				{
                    towTowarMagazynSimple it = new towTowarMagazynSimple(c);
                     it.magLokalizacja = this;
					towTowarMagazynList.Add(it);
				}
			}
			if (!object.ReferenceEquals(item.wspPozycjaDokumentuEdytowanegos,null))
			{
				wspPozycjaDokumentuEdytowanegoList = new System.Collections.Generic.List<wspPozycjaDokumentuEdytowanegoSimple>();
                foreach (IwspPozycjaDokumentuEdytowanego c in item.wspPozycjaDokumentuEdytowanegos)
				{
                    wspPozycjaDokumentuEdytowanegoSimple it = new wspPozycjaDokumentuEdytowanegoSimple(c);
                     it.magLokalizacja = this;
					wspPozycjaDokumentuEdytowanegoList.Add(it);
				}
			}
		}
		/// <summary>
		/// Reads columns from child elements. A missing element leaves the field at its default, and
		/// an empty one leaves a nullable column null. A malformed element makes long.Parse,
		/// int.Parse or the Guid constructor throw FormatException, and a value beyond the type's
		/// range throws OverflowException.
		/// </summary>
		public magLokalizacjaSimple(System.Xml.XmlNode node)
		{
		    // A fixed culture makes parsing independent of the machine's current culture, which
		    // matters most for the DateTime.Parse call below.
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
			System.Xml.XmlNode xNode= null;
			xNode=XmlHelper.GetChildWithName(node,"IdLokalizacji");
			// IdLokalizacji is not nullable and has no length check, so an empty <IdLokalizacji />
			// reaches long.Parse and throws. It is not skipped the way an empty nullable column
			// is.
			if(xNode!=null) IdLokalizacji = long.Parse(xNode.InnerText,enUS);
			xNode=XmlHelper.GetChildWithName(node,"Nazwa");
			if(xNode!=null)  Nazwa = xNode.InnerText;
			xNode=XmlHelper.GetChildWithName(node,"Symbol");
			if(xNode!=null)  Symbol = xNode.InnerText;
			xNode=XmlHelper.GetChildWithName(node,"IdNadlokalizacji");
			// The Length check makes an empty element map to null. For example, <IdNadlokalizacji
			// /> leaves IdNadlokalizacji null, while <IdNadlokalizacji>42</IdNadlokalizacji> sets
			// it to 42.
			if(xNode!=null && xNode.InnerText.Length>0) IdNadlokalizacji = long.Parse(xNode.InnerText,enUS);
			xNode=XmlHelper.GetChildWithName(node,"SciezkaDrzewka");
			if(xNode!=null)  SciezkaDrzewka = xNode.InnerText;
			xNode=XmlHelper.GetChildWithName(node,"IdStatusu");
			if(xNode!=null && xNode.InnerText.Length>0) IdStatusu = int.Parse(xNode.InnerText,enUS);
			xNode=XmlHelper.GetChildWithName(node,"IdAdresu");
			if(xNode!=null && xNode.InnerText.Length>0) IdAdresu = long.Parse(xNode.InnerText,enUS);
			xNode=XmlHelper.GetChildWithName(node,"Opis");
			if(xNode!=null)  Opis = xNode.InnerText;
			xNode=XmlHelper.GetChildWithName(node,"IdS");
			if(xNode!=null)  IdS = xNode.InnerText;
			xNode=XmlHelper.GetChildWithName(node,"IdSesji");
			// The Guid constructor accepts the standard textual Guid formats, such as the 32-digit
			// hyphenated form.
			if(xNode!=null && xNode.InnerText.Length>0)IdSesji = new Guid(xNode.InnerText);
			xNode=XmlHelper.GetChildWithName(node,"IdLokalizacjiHandlowej");
			if(xNode!=null && xNode.InnerText.Length>0) IdLokalizacjiHandlowej = long.Parse(xNode.InnerText,enUS);
			xNode=XmlHelper.GetChildWithName(node,"SUID");
			// SUID, DataOstatniejModyfikacji and the three *UID elements have no Length check. An
			// empty element for any of them therefore throws FormatException instead of leaving
			// the value null.
			if(xNode!=null) SUID = new Guid(xNode.InnerText);
			xNode=XmlHelper.GetChildWithName(node,"DataOstatniejModyfikacji");
			// DateTime.Parse here uses en-US conventions, and any time-zone suffix in the text is
			// applied by the parser.
			if(xNode!=null) DataOstatniejModyfikacji = System.DateTime.Parse(xNode.InnerText,enUS);
			xNode=XmlHelper.GetChildWithName(node,"IdLokalizacjiHandlowejUID");
			if(xNode!=null) IdLokalizacjiHandlowejUID = new Guid(xNode.InnerText);
			xNode=XmlHelper.GetChildWithName(node,"IdNadlokalizacjiUID");
			if(xNode!=null) IdNadlokalizacjiUID = new Guid(xNode.InnerText);
			xNode=XmlHelper.GetChildWithName(node,"IdAdresuUID");
			if(xNode!=null) IdAdresuUID = new Guid(xNode.InnerText);
		}
		/// <summary>
		/// Reads the same columns as the element-based constructor, but from attributes of node. A
		/// column is set only when the helper returns a non-null value. SUID,
		/// DataOstatniejModyfikacji and the *UID fields are not read.
		/// </summary>
		public magLokalizacjaSimple(System.Xml.XmlNode node,string wersja)
		{
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
			string xValue = string.Empty;
			xValue=XmlHelper.GetAttributeValue(node,"IdLokalizacji",false);
			if(xValue!=null) IdLokalizacji = long.Parse(xValue,enUS);
			xValue=XmlHelper.GetAttributeValue(node,"Nazwa",false);
			if(xValue!=null) Nazwa = xValue;
			xValue=XmlHelper.GetAttributeValue(node,"Symbol",false);
			if(xValue!=null) Symbol = xValue;
			xValue=XmlHelper.GetAttributeValue(node,"IdNadlokalizacji",false);
			// There is no Length check on the attribute path. An empty attribute for a numeric or
			// Guid column, such as IdNadlokalizacji="", therefore throws FormatException instead
			// of giving null.
			if(xValue!=null) IdNadlokalizacji = long.Parse(xValue,enUS);
			xValue=XmlHelper.GetAttributeValue(node,"SciezkaDrzewka",false);
			if(xValue!=null) SciezkaDrzewka = xValue;
			xValue=XmlHelper.GetAttributeValue(node,"IdStatusu",false);
			if(xValue!=null) IdStatusu = int.Parse(xValue,enUS);
			xValue=XmlHelper.GetAttributeValue(node,"IdAdresu",false);
			if(xValue!=null) IdAdresu = long.Parse(xValue,enUS);
			xValue=XmlHelper.GetAttributeValue(node,"Opis",false);
			if(xValue!=null) Opis = xValue;
			xValue=XmlHelper.GetAttributeValue(node,"IdS",false);
			if(xValue!=null) IdS = xValue;
			xValue=XmlHelper.GetAttributeValue(node,"IdSesji",false);
			if(xValue!=null) IdSesji = new Guid(xValue);
			xValue=XmlHelper.GetAttributeValue(node,"IdLokalizacjiHandlowej",false);
			if(xValue!=null) IdLokalizacjiHandlowej = long.Parse(xValue,enUS);
		}
        /// <summary>
        /// Builds a magLokalizacja element with one child per column, in the order the
        /// element-based constructor reads them. LINQ to XML formats long, int and Guid values
        /// invariantly, so the en-US parsing on the read side accepts them. For example,
        /// IdLokalizacji 1234 is written as &lt;IdLokalizacji&gt;1234&lt;/IdLokalizacji&gt;.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {

            // A null value produces an empty element such as <IdAdresu />. The element-based
            // constructor reads that back as null for numeric and Guid
            // columns. Strings come back as an empty string, not null. SUID,
            // DataOstatniejModyfikacji and the *UID fields are not written.
            XElement magLokalizacjaElement = new XElement("magLokalizacja",
                                                        new XElement("IdLokalizacji", IdLokalizacji),
                                                        new XElement("Nazwa", Nazwa),
                                                        new XElement("Symbol", Symbol),
                                                        new XElement("IdNadlokalizacji", IdNadlokalizacji),
                                                        new XElement("SciezkaDrzewka", SciezkaDrzewka),
                                                        new XElement("IdStatusu", IdStatusu),
                                                        new XElement("IdAdresu", IdAdresu),
                                                        new XElement("Opis", Opis),
                                                        new XElement("IdS", IdS),
                                                        new XElement("IdSesji", IdSesji),
                                                        new XElement("IdLokalizacjiHandlowej", IdLokalizacjiHandlowej)
                                              );

            // A new element is created on every call. Changing this instance afterwards does not
            // affect an element that was already returned.
            return magLokalizacjaElement;

        }
		/// <summary>
		/// The XmlNode constructor assigns SUID and DataOstatniejModyfikacji through these
		/// properties. No other constructor here sets them, and CreateXElementForColumns does not
		/// write them.
		/// </summary>
		public System.Nullable<System.Guid>  SUID {get { return suid;}set { suid= value;}}
		public System.Nullable<System.DateTime>  DataOstatniejModyfikacji {get { return dataOstatniejModyfikacji;}set { dataOstatniejModyfikacji= value;}}
   }
}
