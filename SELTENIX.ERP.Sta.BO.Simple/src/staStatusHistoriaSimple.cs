/*
 * Holds one status history entry as a plain object that can be filled in three ways: copied from
 * an IstaStatusHistoria object, parsed from XML child elements, or parsed from XML attributes. It
 * can also be written back out as an XElement of its columns. The copy constructor takes the
 * scalar columns and may copy the related status and status record. It also rebuilds the comment
 * and attachment lists, and each child in those lists points back to this instance. The XML
 * constructors parse numbers and dates with the en-US culture.
 */
#region Using

using System;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.Interfaces;

#endregion

namespace SELTENIX.ERP.Sta.BO.Simple
{
	public class staStatusHistoriaSimple: IstaStatusHistoriaDal, IBusinessSimpleElement
	{       
        /// <summary>
        /// Only the element-based XML constructor sets this field, and CreateXElementForColumns
        /// does not write it.
        /// </summary>
        public Guid? IdStatusuUID;
        public staStatusSimple staStatus;
        public staStatusRekorduSimple staStatusRekordu;
        public List<staKomentarzSimple> staKomentarzList;
        public List<staZalacznikDanegoStatusuSimple> staZalacznikDanegoStatusuList;
        
        #region Constructors
        
		/// <summary>
		/// Constructor.
		/// </summary>
		
		public staStatusHistoriaSimple()
		{
		}
		
		/// <summary>
		/// Constructor for inheritance.
		/// </summary>
		
		public staStatusHistoriaSimple(IstaStatusHistoria item)
		{
            // The columns are read through IstaStatusHistoriaDal, so item must also implement that
            // interface. Otherwise the as-cast yields null and this access throws
            // NullReferenceException.
            this.IdHistorii = (item as IstaStatusHistoriaDal).IdHistorii;
            this.Id = (item as IstaStatusHistoriaDal).Id;
            this.Data = (item as IstaStatusHistoriaDal).Data;
            this.IdStatusu = (item as IstaStatusHistoriaDal).IdStatusu;
            this.Opis = (item as IstaStatusHistoriaDal).Opis;
            this.IdUzytkownika = (item as IstaStatusHistoriaDal).IdUzytkownika;
            
            // The single related objects are copied only while KopiaSimple.WLiscie is false. When
            // it is true, these fields stay null.
            if (item.staStatus != null && !KopiaSimple.WLiscie)
            {
                this.staStatus = new staStatusSimple(item.staStatus);
            }

            if (item.staStatusRekordu != null && !KopiaSimple.WLiscie)
            {
                this.staStatusRekordu = new staStatusRekorduSimple(item.staStatusRekordu);
            }

            // If the source collection is null, the list stays null instead of becoming empty.
            if (item.staKomentarzs != null)
            {
                this.staKomentarzList = new List<staKomentarzSimple>();
                foreach (IstaKomentarz tmpItem in item.staKomentarzs)
                {
                    // Each copy is created through KopiaSimple.DoListy. The copy's
                    // staStatusHistoria is then set to this, so every child refers to the new
                    // parent and not to the source.
                    staKomentarzSimple tmpBoItem = KopiaSimple.DoListy(() => new staKomentarzSimple(tmpItem));
                    tmpBoItem.staStatusHistoria = this;
                    this.staKomentarzList.Add(tmpBoItem);
                }
            }

            if (item.staZalacznikDanegoStatusus != null)
            {
                this.staZalacznikDanegoStatusuList = new List<staZalacznikDanegoStatusuSimple>();
                foreach (IstaZalacznikDanegoStatusu tmpItem in item.staZalacznikDanegoStatusus)
                {
                    staZalacznikDanegoStatusuSimple tmpBoItem = KopiaSimple.DoListy(() => new staZalacznikDanegoStatusuSimple(tmpItem));
                    tmpBoItem.staStatusHistoria = this;
                    this.staZalacznikDanegoStatusuList.Add(tmpBoItem);
                }
            }

		}
        			
		/// <summary>
		/// Constructor with complete attributes list.
		/// </summary>
		
		public staStatusHistoriaSimple(XmlNode node)
		{
            // A fixed culture makes the parsing of numbers and dates independent of the culture
            // the process runs under.
            System.Globalization.CultureInfo invCult = new System.Globalization.CultureInfo("en-US");
            XmlNode tmpNode = null;
            XmlNodeList tmpNodeList = null;

            // The non-nullable columns are parsed whenever their element exists. An empty element
            // therefore throws FormatException, whereas the nullable columns below skip empty
            // text.
            tmpNode = XmlHelper.GetChildWithName(node, "IdHistorii");
            if (tmpNode != null)
                this.IdHistorii = long.Parse(tmpNode.InnerText, invCult);

            tmpNode = XmlHelper.GetChildWithName(node, "Id");
            if (tmpNode != null)
                this.Id = long.Parse(tmpNode.InnerText, invCult);

            tmpNode = XmlHelper.GetChildWithName(node, "Data");
            // An empty Data element leaves Data null. This matches what CreateXElementForColumns
            // writes for a null Data.
            if (tmpNode != null && !string.IsNullOrEmpty(tmpNode.InnerText))
                this.Data = DateTime.Parse(tmpNode.InnerText, invCult);

            tmpNode = XmlHelper.GetChildWithName(node, "IdStatusu");
            if (tmpNode != null && !string.IsNullOrEmpty(tmpNode.InnerText))
                this.IdStatusu = (long?)long.Parse(tmpNode.InnerText, invCult);

            tmpNode = XmlHelper.GetChildWithName(node, "Opis");
            // An empty Opis element yields an empty string, so a null Opis that goes out and back
            // through XML comes back as "".
            if (tmpNode != null)
                this.Opis = tmpNode.InnerText;

            tmpNode = XmlHelper.GetChildWithName(node, "IdUzytkownika");
            if (tmpNode != null && !string.IsNullOrEmpty(tmpNode.InnerText))
                this.IdUzytkownika = (int?)int.Parse(tmpNode.InnerText, invCult);
            tmpNode = XmlHelper.GetChildWithName(node, "IdStatusuUID");
            
            // There is no empty-text check here, so an empty IdStatusuUID element makes the Guid
            // constructor throw FormatException.
            if (tmpNode != null)
                this.IdStatusuUID = (Guid?)new Guid(tmpNode.InnerText);

		}
        
        /// <summary>
		/// Constructor with short version of attributes list (only selected attributes).
		/// </summary>
		
		public staStatusHistoriaSimple(XmlNode node, String wersja)
		{
            System.Globalization.CultureInfo invCult = new System.Globalization.CultureInfo("en-US");
            String tmpAtt = String.Empty;
            XmlNodeList tmpNodeList = null;

            // This constructor reads attributes of node instead of child elements, and it does not
            // read IdStatusuUID. A null result leaves the property at its default. An empty
            // attribute is still parsed and throws for the numeric and date columns.
            tmpAtt = XmlHelper.GetAttributeValue(node, "IdHistorii", false);
            if (tmpAtt != null)
                this.IdHistorii = long.Parse(tmpAtt, invCult);

            tmpAtt = XmlHelper.GetAttributeValue(node, "Id", false);
            if (tmpAtt != null)
                this.Id = long.Parse(tmpAtt, invCult);

            tmpAtt = XmlHelper.GetAttributeValue(node, "Data", false);
            if (tmpAtt != null)
                this.Data = DateTime.Parse(tmpAtt, invCult);

            tmpAtt = XmlHelper.GetAttributeValue(node, "IdStatusu", false);
            if (tmpAtt != null)
                this.IdStatusu = (long?)long.Parse(tmpAtt, invCult);

            tmpAtt = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (tmpAtt != null)
                this.Opis = tmpAtt;

            tmpAtt = XmlHelper.GetAttributeValue(node, "IdUzytkownika", false);
            if (tmpAtt != null)
                this.IdUzytkownika = (int?)int.Parse(tmpAtt, invCult);
		}
        
        #endregion
        
        #region Properties

        public long IdHistorii { get; set; }

        public long Id { get; set; }

        public DateTime? Data { get; set; }

        public long? IdStatusu { get; set; }

        public string Opis { get; set; }

        public int? IdUzytkownika { get; set; }
        
        #endregion
        
        #region IBusinessSimpleElement Members

        /// <summary>
        /// This writes the six scalar columns in a fixed order under a staStatusHistoria element.
        /// The related objects, the lists and IdStatusuUID are left out. A null nullable value
        /// becomes an empty element, for example &lt;Data /&gt;. A DateTime is written in
        /// XmlConvert round-trip form, which the element-based constructor can parse back.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            System.Xml.Linq.XElement xElement = new System.Xml.Linq.XElement("staStatusHistoria"
                , new System.Xml.Linq.XElement("IdHistorii", this.IdHistorii)
                , new System.Xml.Linq.XElement("Id", this.Id)
                , new System.Xml.Linq.XElement("Data", this.Data)
                , new System.Xml.Linq.XElement("IdStatusu", this.IdStatusu)
                , new System.Xml.Linq.XElement("Opis", this.Opis)
                , new System.Xml.Linq.XElement("IdUzytkownika", this.IdUzytkownika)
                );
            return xElement;
        }

        #endregion
	}
}
