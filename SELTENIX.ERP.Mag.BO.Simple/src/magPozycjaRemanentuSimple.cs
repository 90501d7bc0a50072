/*
 * Holds one magPozycjaRemanentu record as public fields and properties, and moves it between an
 * object model and XML. It can be filled in three ways: from an ImagPozycjaRemanentu object, which
 * also wraps the related objects and child collections in their own simple types; from an XML node
 * whose child elements carry the columns and three GUID keys; or from a node whose attributes
 * carry the columns. CreateXElementForColumns writes the scalar columns back as child elements.
 * That is the shape the element-reading constructor parses, but it carries no GUID keys and no
 * related objects.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
/// <summary>
/// simple class for magPozycjaRemanentu
/// </summary>
public class magPozycjaRemanentuSimple : ImagPozycjaRemanentuDal, IBusinessSimpleElement
{
/// <summary>
/// magPozycjaRemanentu typed attribute for IdDokumentuUID 
/// </summary>
public Guid? IdDokumentuUID;

/// <summary>
/// magPozycjaRemanentu typed attribute for magRemanent 
/// </summary>
public magRemanentSimple magRemanent;

/// <summary>
/// magPozycjaRemanentu typed attribute for sloStawkaVat 
/// </summary>
public sloStawkaVatSimple sloStawkaVat;

/// <summary>
/// magPozycjaRemanentu typed attribute for IdJednostkiMiaryUID 
/// </summary>
public Guid? IdJednostkiMiaryUID;

/// <summary>
/// magPozycjaRemanentu typed attribute for towJednostkaMiary 
/// </summary>
public towJednostkaMiarySimple towJednostkaMiary;

/// <summary>
/// magPozycjaRemanentu typed attribute for towMetodaWydawaniaTowaru 
/// </summary>
public towMetodaWydawaniaTowaruSimple towMetodaWydawaniaTowaru;

/// <summary>
/// magPozycjaRemanentu typed attribute for IdTowaruUID 
/// </summary>
public Guid? IdTowaruUID;

/// <summary>
/// magPozycjaRemanentu typed attribute for towTowar 
/// </summary>
public towTowarSimple towTowar;

/// <summary>
/// List of magPartia
/// </summary>
public List<magPartiaSimple> magPartiaList;

/// <summary>
/// List of magPartiaRemanentu
/// </summary>
public List<magPartiaRemanentuSimple> magPartiaRemanentuList;

/// <summary>
/// List of magPozycjaDokumentuMagazynowego
/// </summary>
public List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList;

#region ImagPozycjaRemanentuDal Members
public string IdTowaruString { get; set; }
/// <summary>
/// This is the only non-nullable column. Both XML readers leave it at 0 when the value is absent
/// instead of null, so 0 cannot be told apart from "not given".
/// </summary>
public long IdPozycji { get; set; }

public Nullable<long> IdDokumentu { get; set; }

public Nullable<int> LP { get; set; }

public Nullable<long> IdTowaru { get; set; }

public Nullable<decimal> IloscWedlugSystemu { get; set; }

public Nullable<decimal> IloscStwierdzona { get; set; }

public Nullable<int> IdMetodyWydawaniaTowaru { get; set; }

public Nullable<int> IdJednostkiMiary { get; set; }

public Nullable<decimal> IloscWJednostceMiary { get; set; }

public Nullable<decimal> Przelicznik { get; set; }

public Nullable<decimal> CenaNetto { get; set; }

public Nullable<int> IdStawkiVat { get; set; }

public Nullable<decimal> CenaBrutto { get; set; }
#endregion

#region constructors

/// <summary>
/// default constructor
/// </summary>
public magPozycjaRemanentuSimple()
{
}

    /// <summary>
    /// Copies every scalar column from the source item, then builds simple copies of whatever
    /// related objects and collections the item carries. The scalar values are assigned, so later
    /// changes to these properties do not touch the item. The related objects become new simple
    /// instances and are not shared with the item.
    /// </summary>
    public magPozycjaRemanentuSimple(ImagPozycjaRemanentu item)
    {
        this.IdPozycji = item.IdPozycji;
        
        this.IdDokumentu = item.IdDokumentu;
        
        this.LP = item.LP;
        
        this.IdTowaru = item.IdTowaru;
        
        this.IloscWedlugSystemu = item.IloscWedlugSystemu;
        
        this.IloscStwierdzona = item.IloscStwierdzona;
        
        this.IdMetodyWydawaniaTowaru = item.IdMetodyWydawaniaTowaru;
        
        this.IdJednostkiMiary = item.IdJednostkiMiary;
        
        this.IloscWJednostceMiary = item.IloscWJednostceMiary;
        
        this.Przelicznik = item.Przelicznik;
        
        this.CenaNetto = item.CenaNetto;
        
        this.IdStawkiVat = item.IdStawkiVat;
        
        this.CenaBrutto = item.CenaBrutto;
        
        // Each related object is wrapped only when it is present. A null one leaves the matching
        // field null, so callers must check each navigation field before using it.
        if (item.magRemanent != null )
        {
            this.magRemanent = new magRemanentSimple(item.magRemanent);
        }
        
        if (item.sloStawkaVat != null )
        {
            this.sloStawkaVat = new sloStawkaVatSimple(item.sloStawkaVat);
        }
        
        if (item.towJednostkaMiary != null )
        {
            this.towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
        }
        
        if (item.towMetodaWydawaniaTowaru != null )
        {
            this.towMetodaWydawaniaTowaru = new towMetodaWydawaniaTowaruSimple(item.towMetodaWydawaniaTowaru);
        }
        
        if (item.towTowar != null )
        {
            this.towTowar = new towTowarSimple(item.towTowar);
        }
        
        // A null source collection leaves the list null, not empty. Code that walks magPartiaList
        // must therefore handle null as well as an empty list.
        if (item.magPartias != null )
        {
            this.magPartiaList = new List<magPartiaSimple>();

            foreach (ImagPartia element in item.magPartias )
            {
                magPartiaSimple business = new magPartiaSimple(element);

                // The back-reference is set after the child is built, so the child and this line
                // point at each other. For example, two items in magPartias give two entries whose
                // magPozycjaRemanentu is this same object.
                business.magPozycjaRemanentu = this;

                this.magPartiaList.Add(business);
            }
        }
        
        // Handled like magPartias: the list stays null when the source collection is null, and
        // each child gets a back-reference to this line.
        if (item.magPartiaRemanentus != null )
        {
            this.magPartiaRemanentuList = new List<magPartiaRemanentuSimple>();

            foreach (ImagPartiaRemanentu element in item.magPartiaRemanentus )
            {
                magPartiaRemanentuSimple business = new magPartiaRemanentuSimple(element);

                business.magPozycjaRemanentu = this;

                this.magPartiaRemanentuList.Add(business);
            }
        }
        
        // Handled the same way again. The three child lists are filled independently, so any mix
        // of them can be null.
        if (item.magPozycjaDokumentuMagazynowegos != null )
        {
            this.magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();

            foreach (ImagPozycjaDokumentuMagazynowego element in item.magPozycjaDokumentuMagazynowegos )
            {
                magPozycjaDokumentuMagazynowegoSimple business = new magPozycjaDokumentuMagazynowegoSimple(element);

                business.magPozycjaRemanentu = this;

                this.magPozycjaDokumentuMagazynowegoList.Add(business);
            }
        }
    }
    /// <summary>
    /// Reads a line from child elements named after the columns. A missing element leaves the
    /// property at its default: 0 for IdPozycji, null for the nullable ones, as does an empty
    /// element for a nullable one. Any other element that is present must hold parsable text, or
    /// Parse throws and the whole object fails to build.
    /// </summary>
    public magPozycjaRemanentuSimple(XmlNode node)
    {
        // Parsing uses a fixed en-US culture, so the result does not depend on the machine's
        // culture settings: a dot is always the decimal separator.
        CultureInfo ci = new CultureInfo("en-US");
                
        XmlNode nodeIdPozycji = null;
        XmlNode nodeIdDokumentu = null;
        XmlNode nodeLP = null;
        XmlNode nodeIdTowaru = null;
        XmlNode nodeIloscWedlugSystemu = null;
        XmlNode nodeIloscStwierdzona = null;
        XmlNode nodeIdMetodyWydawaniaTowaru = null;
        XmlNode nodeIdJednostkiMiary = null;
        XmlNode nodeIloscWJednostceMiary = null;
        XmlNode nodePrzelicznik = null;
        XmlNode nodeCenaNetto = null;
        XmlNode nodeIdStawkiVat = null;
        XmlNode nodeCenaBrutto = null;
        
        XmlNode nodeIdDokumentuUID = null;
        XmlNode nodeIdJednostkiMiaryUID = null;
        XmlNode nodeIdTowaruUID = null;
        XmlNodeList subnodes = null;

        // Only a missing element is skipped here. An empty IdPozycji element reaches long.Parse
        // and throws a FormatException, unlike the nullable columns below.
        nodeIdPozycji = XmlHelper.GetChildWithName(node, "IdPozycji");
        if ( nodeIdPozycji != null )
        {
            this.IdPozycji = long.Parse(nodeIdPozycji.InnerText, ci);
        }

        nodeIdDokumentu = XmlHelper.GetChildWithName(node, "IdDokumentu");
        // An empty element is treated as null. This matches what CreateXElementForColumns writes
        // for a null value, so a line with no IdDokumentu survives a write and read round trip.
        if ( nodeIdDokumentu != null && nodeIdDokumentu.InnerText.Length > 0 )
        {
            this.IdDokumentu = long.Parse(nodeIdDokumentu.InnerText, ci);
        }

        nodeLP = XmlHelper.GetChildWithName(node, "LP");
        if ( nodeLP != null && nodeLP.InnerText.Length > 0 )
        {
            // int.Parse accepts only a plain integer here. For example, "3" gives LP 3, while
            // "3.0" or a value above int.MaxValue throws.
            this.LP = int.Parse(nodeLP.InnerText, ci);
        }

        nodeIdTowaru = XmlHelper.GetChildWithName(node, "IdTowaru");
        if ( nodeIdTowaru != null && nodeIdTowaru.InnerText.Length > 0 )
        {
            this.IdTowaru = long.Parse(nodeIdTowaru.InnerText, ci);
        }

        nodeIloscWedlugSystemu = XmlHelper.GetChildWithName(node, "IloscWedlugSystemu");
        if ( nodeIloscWedlugSystemu != null && nodeIloscWedlugSystemu.InnerText.Length > 0 )
        {
            // decimal.Parse with a provider alone uses NumberStyles.Number, which allows thousands
            // separators. So "1,250.5" gives 1250.5, and "1,5" gives 15, not 1.5.
            this.IloscWedlugSystemu = decimal.Parse(nodeIloscWedlugSystemu.InnerText, ci);
        }

        nodeIloscStwierdzona = XmlHelper.GetChildWithName(node, "IloscStwierdzona");
        if ( nodeIloscStwierdzona != null && nodeIloscStwierdzona.InnerText.Length > 0 )
        {
            this.IloscStwierdzona = decimal.Parse(nodeIloscStwierdzona.InnerText, ci);
        }

        nodeIdMetodyWydawaniaTowaru = XmlHelper.GetChildWithName(node, "IdMetodyWydawaniaTowaru");
        if ( nodeIdMetodyWydawaniaTowaru != null && nodeIdMetodyWydawaniaTowaru.InnerText.Length > 0 )
        {
            this.IdMetodyWydawaniaTowaru = int.Parse(nodeIdMetodyWydawaniaTowaru.InnerText, ci);
        }

        nodeIdJednostkiMiary = XmlHelper.GetChildWithName(node, "IdJednostkiMiary");
        if ( nodeIdJednostkiMiary != null && nodeIdJednostkiMiary.InnerText.Length > 0 )
        {
            this.IdJednostkiMiary = int.Parse(nodeIdJednostkiMiary.InnerText, ci);
        }

        nodeIloscWJednostceMiary = XmlHelper.GetChildWithName(node, "IloscWJednostceMiary");
        if ( nodeIloscWJednostceMiary != null && nodeIloscWJednostceMiary.InnerText.Length > 0 )
        {
            // The columns are read one after another with no cross-checks. For example,
            // IloscWJednostceMiary and Przelicznik are stored as given, and nothing compares them
            // with the other quantities.
            this.IloscWJednostceMiary = decimal.Parse(nodeIloscWJednostceMiary.InnerText, ci);
        }

        nodePrzelicznik = XmlHelper.GetChildWithName(node, "Przelicznik");
        if ( nodePrzelicznik != null && nodePrzelicznik.InnerText.Length > 0 )
        {
            this.Przelicznik = decimal.Parse(nodePrzelicznik.InnerText, ci);
        }

        nodeCenaNetto = XmlHelper.GetChildWithName(node, "CenaNetto");
        if ( nodeCenaNetto != null && nodeCenaNetto.InnerText.Length > 0 )
        {
            this.CenaNetto = decimal.Parse(nodeCenaNetto.InnerText, ci);
        }

        nodeIdStawkiVat = XmlHelper.GetChildWithName(node, "IdStawkiVat");
        if ( nodeIdStawkiVat != null && nodeIdStawkiVat.InnerText.Length > 0 )
        {
            this.IdStawkiVat = int.Parse(nodeIdStawkiVat.InnerText, ci);
        }

        nodeCenaBrutto = XmlHelper.GetChildWithName(node, "CenaBrutto");
        if ( nodeCenaBrutto != null && nodeCenaBrutto.InnerText.Length > 0 )
        {
            this.CenaBrutto = decimal.Parse(nodeCenaBrutto.InnerText, ci);
        }
        
        // The three GUID keys are read only by this constructor. Only the element's presence is
        // checked, so an empty element makes the Guid constructor throw a FormatException. Any
        // text form that the Guid constructor accepts, with or without braces or hyphens, is
        // taken.
        nodeIdDokumentuUID = XmlHelper.GetChildWithName(node, "IdDokumentuUID");
        if ( nodeIdDokumentuUID != null )
        {
            this.IdDokumentuUID = new Guid(nodeIdDokumentuUID.InnerText);
        }
        
        nodeIdJednostkiMiaryUID = XmlHelper.GetChildWithName(node, "IdJednostkiMiaryUID");
        if ( nodeIdJednostkiMiaryUID != null )
        {
            this.IdJednostkiMiaryUID = new Guid(nodeIdJednostkiMiaryUID.InnerText);
        }
        
        nodeIdTowaruUID = XmlHelper.GetChildWithName(node, "IdTowaruUID");
        if ( nodeIdTowaruUID != null )
        {
            this.IdTowaruUID = new Guid(nodeIdTowaruUID.InnerText);
        }                       
        
    }
    /// <summary>
    /// Constructor z xmlAttributes
    /// </summary>
    /// <param name="wersja">
    /// </param>
    public magPozycjaRemanentuSimple(XmlNode node, string wersja)
    {
        // Reads the same columns from attributes of the node instead of child elements. The
        // version argument is not used by the code shown, and the GUID keys and related objects
        // are not read here.
        CultureInfo ci = new CultureInfo("en-US");
        string strValue = string.Empty;        
        XmlNodeList subnodes = null;

        // When the helper returns null, the property keeps its default value, which is 0 for
        // IdPozycji and null for the others. Any other string goes straight to Parse.
        strValue = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
        if ( null != strValue )
        {
            this.IdPozycji = long.Parse(strValue, ci);
        }

        // Unlike the element reader, this one has no empty-string check. An attribute such as
        // IdDokumentu="" reaches long.Parse and throws, instead of leaving the property null.
        strValue = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
        if ( null != strValue )
        {
            this.IdDokumentu = long.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "LP", false);
        if ( null != strValue )
        {
            this.LP = int.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
        if ( null != strValue )
        {
            this.IdTowaru = long.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "IloscWedlugSystemu", false);
        if ( null != strValue )
        {
            // The same en-US rules as the element reader apply. For example, "1,250.5" gives
            // 1250.5, and a comma used as the decimal separator is read as a thousands separator.
            this.IloscWedlugSystemu = decimal.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "IloscStwierdzona", false);
        if ( null != strValue )
        {
            this.IloscStwierdzona = decimal.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "IdMetodyWydawaniaTowaru", false);
        if ( null != strValue )
        {
            this.IdMetodyWydawaniaTowaru = int.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
        if ( null != strValue )
        {
            this.IdJednostkiMiary = int.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "IloscWJednostceMiary", false);
        if ( null != strValue )
        {
            this.IloscWJednostceMiary = decimal.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "Przelicznik", false);
        if ( null != strValue )
        {
            this.Przelicznik = decimal.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "CenaNetto", false);
        if ( null != strValue )
        {
            this.CenaNetto = decimal.Parse(strValue, ci);
        }

        strValue = XmlHelper.GetAttributeValue(node, "IdStawkiVat", false);
        if ( null != strValue )
        {
            this.IdStawkiVat = int.Parse(strValue, ci);
        }

        // As with every other attribute, a parse failure here throws out of the constructor, so no
        // partly filled object is returned to the caller.
        strValue = XmlHelper.GetAttributeValue(node, "CenaBrutto", false);
        if ( null != strValue )
        {
            this.CenaBrutto = decimal.Parse(strValue, ci);
        }
        
    }
#endregion

#region public Methods

    /// <summary>
    /// Builds an element named magPozycjaRemanentu with one child element per scalar column, in a
    /// fixed order. No GUID keys, related objects or child lists are written, so reading the result
    /// back restores only the columns.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
        // A null nullable value adds no content, which gives an empty element that the
        // element-reading constructor maps back to null. A non-null IdPozycji is always written, 0
        // included. Decimals are formatted culture-independently and keep their scale: for
        // example, 12.50m is written as 12.50, and en-US parsing reads that back unchanged.
        XElement output = new XElement("magPozycjaRemanentu",
            new XElement("IdPozycji", this.IdPozycji),
            new XElement("IdDokumentu", this.IdDokumentu),
            new XElement("LP", this.LP),
            new XElement("IdTowaru", this.IdTowaru),
            new XElement("IloscWedlugSystemu", this.IloscWedlugSystemu),
            new XElement("IloscStwierdzona", this.IloscStwierdzona),
            new XElement("IdMetodyWydawaniaTowaru", this.IdMetodyWydawaniaTowaru),
            new XElement("IdJednostkiMiary", this.IdJednostkiMiary),
            new XElement("IloscWJednostceMiary", this.IloscWJednostceMiary),
            new XElement("Przelicznik", this.Przelicznik),
            new XElement("CenaNetto", this.CenaNetto),
            new XElement("IdStawkiVat", this.IdStawkiVat),
            new XElement("CenaBrutto", this.CenaBrutto));

        return output;
    }
#endregion

}
}
