using System;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
/// <summary>
/// Klasa Stawki.
/// </summary>
public class finOdsetkiKarneSimple: IfinOdsetkiKarneDal, IBusinessSimpleElement
    {
    
    #region Konstruktory

    public finOdsetkiKarneSimple()
        {
        }


    /// <summary>
    /// Tworzy uproszczaną wersję obiektu.
    /// </summary>
    /// <param name="item"></param>
    public finOdsetkiKarneSimple(IfinOdsetkiKarne item)
        {
        this.Id = item.Id;
        this.DataOd = item.DataOd;
        this.IdTabeli = item.IdTabeli;
        this.Stopa = item.Stopa;
        // The parent table is copied only when the source has one. The XML constructors leave it
        // null.
        if (item.finTabelaOdsetekKarnych != null)
            {
            finTabelaOdsetekKarnych = new finTabelaOdsetekKarnychSimple(item.finTabelaOdsetekKarnych);
            }
        }


    /// <summary>
    /// Dodatkowy konstruktor, potrzebny do uproszczonego przesyłania obiektu klienckiego
    /// po zeksportowaniu go jako "XmlNode"
    /// </summary>
    /// <param name="node">Węzeł XML, w którym zawarte są informacje o obiekcie.</param>
    public finOdsetkiKarneSimple(XmlNode node)
        {
        // The en-US culture keeps the decimal point and the month-first date order the same
        // whatever the thread culture is.
        IFormatProvider culture = new CultureInfo("en-US");
        XmlNode childNode = null;


        // A missing element leaves the field at its default: 0, or DateTime.MinValue for DataOd.
        // Text that does not parse throws FormatException.
        childNode = node.GetChildWithName("Id");
        if (childNode != null)this.Id = int.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("DataOd");
        // With en-US, a slash date such as 03/04 is read month first. The ISO 8601 form that
        // CreateXElementForColumns writes is also accepted.
        if (childNode != null)this.DataOd = DateTime.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("IdTabeli");
        if (childNode != null)this.IdTabeli = int.Parse(childNode.InnerText,culture);

        childNode = node.GetChildWithName("Stopa");
        if (childNode != null)this.Stopa = decimal.Parse(childNode.InnerText,culture);

        }

    /// <summary>
    /// Dodatkowy konstruktor, potrzebny do uproszczonego przesyłania obiektu klienckiego
    /// po zeksportowaniu go jako "XmlNode" w ramach classedColumnsMode
    /// </summary>
    /// <param name="node">Węzeł XML, w którym zawarte są informacje o klasie.</param>
    /// <param name="wersja">Wersja schematu</param>
    public finOdsetkiKarneSimple(XmlNode node, string wersja)
        {
        IFormatProvider culture = new CultureInfo("en-US");
        string childValue = string.Empty;


        // This is the attribute form of the same fields. A missing attribute keeps the default,
        // and a present one must parse.
        childValue = node.GetAttributeValue("Id");
        if(childValue!=null)this.Id = int.Parse(childValue,culture);

        childValue = node.GetAttributeValue("DataOd");
        if(childValue!=null)this.DataOd = DateTime.Parse(childValue,culture);

        childValue = node.GetAttributeValue("IdTabeli");
        if(childValue!=null)this.IdTabeli = int.Parse(childValue,culture);

        childValue = node.GetAttributeValue("Stopa");
        if(childValue!=null)this.Stopa = decimal.Parse(childValue,culture);

        }
    #endregion
    
    #region Składowe i pola

    public int Id { get; set; }
    public DateTime DataOd { get; set; }
    public int IdTabeli { get; set; }
    public decimal Stopa { get; set; }
    
    #endregion

    #region Obiekt nadrzędny: finTabelaOdsetekKarnychSimple

    /// <summary>
    /// Właściwość klasy Stawki finOdsetkiKarneSimple
    /// Tabela stopniowania odsetek.
    /// </summary>
    public finTabelaOdsetekKarnychSimple finTabelaOdsetekKarnych;

    #endregion


	
	/// <summary>
	/// Metoda na potrzeby wersji 3.0, określająca, które kolumny mają być zeksportowane
	/// </summary>
	public XElement CreateXElementForColumns ()
	{
		XName xName = "finOdsetkiKarne";        
		// LINQ to XML writes DataOd in ISO 8601 round-trip form and Stopa with '.', so both read
		// back through the element constructor.
		XElement fullnode = new XElement(xName,
					new XElement("Id", this.Id),
					new XElement("DataOd", this.DataOd),
					new XElement("IdTabeli", this.IdTabeli),
					new XElement("Stopa", this.Stopa)
				);
		return fullnode;
	}

	}
}
