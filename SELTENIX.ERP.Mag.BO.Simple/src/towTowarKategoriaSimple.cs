/*
 * Holds a link record as two long ids plus optional references to a towKategoriaSimple and a
 * towTowarSimple object. Copying from an ItowTowarKategoria item fills all four members, while
 * reading from an XmlNode fills only the two ids and leaves both references null.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Xml;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class towTowarKategoriaSimple: ItowTowarKategoriaDal
    {
        private long _IdTowaru;
        private long _IdKategorii;

        /// <summary>Property</summary>
        public long IdTowaru
        {
            get{ return _IdTowaru;}
            set { _IdTowaru = value;}
        }

        /// <summary>Property</summary>
        public long IdKategorii
        {
            get{ return _IdKategorii;}
            set { _IdKategorii = value;}
        }

        public towKategoriaSimple towKategoria;

        public towTowarSimple towTowar;

        public towTowarKategoriaSimple(){}

        /// <summary>
        /// A null item throws NullReferenceException on the first line. A related object that is
        /// null on item leaves the matching field null instead of being wrapped.
        /// </summary>
        public towTowarKategoriaSimple(ItowTowarKategoria item)
        {
            this.IdTowaru = item.IdTowaru ;
            this.IdKategorii = item.IdKategorii ;
            //Source properties
            if (item.towKategoria!=null)
            {
                this.towKategoria=new towKategoriaSimple((item.towKategoria));
            }
            if (item.towTowar!=null)
            {
                this.towTowar=new towTowarSimple((item.towTowar));
            }
        }
        //constructors from XmlNode
        public towTowarKategoriaSimple(XmlNode node)
        {
            var provider = new System.Globalization.CultureInfo("en-US");
            XmlNode node1 = null;
            XmlNodeList nodeList;
            //Simple properties
            node1 = XmlHelper.GetChildWithName(node, "IdTowaru");
            // An absent child leaves the id at 0. A present child that is empty or non-numeric
            // throws FormatException, and a number beyond the long range throws OverflowException.
            if (node1 != null) IdTowaru = long.Parse(node1.InnerText, provider);
            node1 = XmlHelper.GetChildWithName(node, "IdKategorii");
            if (node1 != null) IdKategorii = long.Parse(node1.InnerText, provider);
        }
    }
}
