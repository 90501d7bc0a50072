using System;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
namespace SELTENIX.ERP.Mag.BO.Simple
{
/// <summary>
/// Klasa Odpisu na fundusz promocji.
/// </summary>
public class hanOdpisNaFunduszPromocjiSimple: IhanOdpisNaFunduszPromocjiDal, IBusinessSimpleElement
    {
    #region Konstruktory

    public hanOdpisNaFunduszPromocjiSimple()
        {
        }

    /// <summary>
    /// Tworzy uproszczaną wersję obiektu.
    /// </summary>
    /// <param name="item"></param>
    public hanOdpisNaFunduszPromocjiSimple(IhanOdpisNaFunduszPromocji item)
        {
        this.IdOdpisu = item.IdOdpisu;
        this.IdDokumentu = item.IdDokumentu;
        this.IdFunduszu = item.IdFunduszu;
        this.Wartosc = item.Wartosc;
        this.PodstawaJm = item.PodstawaJm;
        this.PodstawaNetto = item.PodstawaNetto;
        this.Nazwa = item.Nazwa;
        this.StawkaNaliczenia = item.StawkaNaliczenia;
        this.SposobNaliczania = item.SposobNaliczania;
        // Parent objects are copied only when the source has them, otherwise these fields stay
        // null. The XML constructors never fill them.
        if (item.hanDokumentHandlowy != null)
            {
            hanDokumentHandlowy = new hanDokumentHandlowySimple(item.hanDokumentHandlowy);
            }
        if (item.sloFunduszPromocji != null)
            {
            sloFunduszPromocji = new sloFunduszPromocjiSimple(item.sloFunduszPromocji);
            }
        }

    /// <summary>
    /// Dodatkowy konstruktor, potrzebny do uproszczonego przesyłania obiektu klienckiego
    /// po zeksportowaniu go jako "XmlNode"
    /// </summary>
    /// <param name="node">Węzeł XML, w którym zawarte są informacje o obiekcie.</param>
    public hanOdpisNaFunduszPromocjiSimple(XmlNode node)
        {
        // Parsing with the en-US culture fixes '.' as the decimal separator whatever the thread
        // culture is, so "12.50" reads as 12.50 on every machine.
        IFormatProvider culture = new CultureInfo("en-US");
        XmlNode childNode = null;


        // An absent element leaves the property at its default (0 or null). An element that is
        // present but not numeric, or empty for a non-nullable number, throws FormatException.
        childNode = node.GetChildWithName("IdOdpisu");
        if (childNode != null)this.IdOdpisu = long.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("IdDokumentu");
        if (childNode != null)this.IdDokumentu = long.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("IdFunduszu");
        if (childNode != null)this.IdFunduszu = int.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("Wartosc");
        // Wartosc is nullable, so a missing or empty element leaves it null.
        if (childNode != null && childNode.InnerText.Length > 0)this.Wartosc = decimal.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("PodstawaJm");
        if (childNode != null && childNode.InnerText.Length > 0)this.PodstawaJm = decimal.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("PodstawaNetto");
        if (childNode != null && childNode.InnerText.Length > 0)this.PodstawaNetto = decimal.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("Nazwa");
        // The text is taken as it stands, so an empty element gives an empty string rather than
        // null.
        if (childNode != null)this.Nazwa = childNode.InnerText;

        childNode = node.GetChildWithName("StawkaNaliczenia");
        if (childNode != null && childNode.InnerText.Length > 0)this.StawkaNaliczenia = decimal.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("SposobNaliczania");
        if (childNode != null)this.SposobNaliczania = int.Parse(childNode.InnerText,culture);
		// Text that is not in a Guid format throws FormatException. An absent element leaves
		// IdDokumentuUID null.
		childNode = node.GetChildWithName("IdDokumentuUID");
		if (childNode != null)this.IdDokumentuUID = new Guid(childNode.InnerText);


        }

    /// <summary>
    /// Dodatkowy konstruktor, potrzebny do uproszczonego przesyłania obiektu klienckiego
    /// po zeksportowaniu go jako "XmlNode" w ramach classedColumnsMode
    /// </summary>
    /// <param name="node">Węzeł XML, w którym zawarte są informacje o klasie.</param>
    /// <param name="wersja">Wersja schematu</param>
    public hanOdpisNaFunduszPromocjiSimple(XmlNode node, string wersja)
        {
        IFormatProvider culture = new CultureInfo("en-US");
        string childValue = string.Empty;


        // These are the same fields as in the element form, read from attributes. A missing
        // attribute keeps the default, and a present one must parse or the constructor throws.
        childValue = node.GetAttributeValue("IdOdpisu");
        if(childValue!=null)this.IdOdpisu = long.Parse(childValue,culture);

        childValue = node.GetAttributeValue("IdDokumentu");
        if(childValue!=null)this.IdDokumentu = long.Parse(childValue,culture);

        childValue = node.GetAttributeValue("IdFunduszu");
        if(childValue!=null)this.IdFunduszu = int.Parse(childValue,culture);

        childValue = node.GetAttributeValue("Wartosc");
        if(childValue!=null)this.Wartosc = decimal.Parse(childValue,culture);

        childValue = node.GetAttributeValue("PodstawaJm");
        if(childValue!=null)this.PodstawaJm = decimal.Parse(childValue,culture);

        childValue = node.GetAttributeValue("PodstawaNetto");
        if(childValue!=null)this.PodstawaNetto = decimal.Parse(childValue,culture);

        childValue = node.GetAttributeValue("Nazwa");
        if(childValue!=null)this.Nazwa = childValue;

        childValue = node.GetAttributeValue("StawkaNaliczenia");
        if(childValue!=null)this.StawkaNaliczenia = decimal.Parse(childValue,culture);

        childValue = node.GetAttributeValue("SposobNaliczania");
        if(childValue!=null)this.SposobNaliczania = int.Parse(childValue,culture);

        }
    #endregion

    #region Składowe i pola

    public long IdOdpisu { get; set; }
    public long IdDokumentu { get; set; }
    public Nullable<Guid> IdDokumentuUID;
    public int IdFunduszu { get; set; }
    public Nullable<decimal> Wartosc { get; set; }
    public Nullable<decimal> PodstawaJm { get; set; }
    public Nullable<decimal> PodstawaNetto { get; set; }
    public string Nazwa { get; set; }
    public Nullable<decimal> StawkaNaliczenia { get; set; }
    public int SposobNaliczania { get; set; }
    
    #endregion

    #region Obiekt nadrzędny: hanDokumentHandlowySimple

    /// <summary>
    /// Właściwość klasy Odpis na fundusz promocji hanOdpisNaFunduszPromocjiSimple
    /// Dokument handlowy
    /// </summary>
    public hanDokumentHandlowySimple hanDokumentHandlowy;

    #endregion
    #region Obiekt nadrzędny: sloFunduszPromocjiSimple

    /// <summary>
    /// Właściwość klasy Odpis na fundusz promocji hanOdpisNaFunduszPromocjiSimple
    /// Fundusz promocji
    /// </summary>
    public sloFunduszPromocjiSimple sloFunduszPromocji;

    #endregion

	
	/// <summary>
	/// Metoda na potrzeby wersji 3.0, określająca, które kolumny mają być zeksportowane
	/// </summary>
	public XElement CreateXElementForColumns ()
	{
		XName xName = "hanOdpisNaFunduszPromocji";        
		// A null nullable value becomes an empty element. LINQ to XML writes decimals in XML
		// format with '.', which the en-US parse accepts. IdDokumentuUID and the parent objects
		// are not exported.
		XElement fullnode = new XElement(xName,
					new XElement("IdOdpisu", this.IdOdpisu),
					new XElement("IdDokumentu", this.IdDokumentu),
					new XElement("IdFunduszu", this.IdFunduszu),
					new XElement("Wartosc", this.Wartosc),
					new XElement("PodstawaJm", this.PodstawaJm),
					new XElement("PodstawaNetto", this.PodstawaNetto),
					new XElement("Nazwa", this.Nazwa),
					new XElement("StawkaNaliczenia", this.StawkaNaliczenia),
					new XElement("SposobNaliczania", this.SposobNaliczania)
				);
		return fullnode;
	}

	}
}
