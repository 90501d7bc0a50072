/*
 * Holds one towIndywidualnyParametrTowaru record as five plain properties plus its related
 * contractor-group and goods records. It is filled either from an ItowIndywidualnyParametrTowaru,
 * which also copies the related records, or from the child elements of an XmlNode, which set only
 * the scalar properties. Numbers are read with en-US culture.
 */
using System.Globalization;
using System.Xml.Serialization;
using System.Xml;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// [towIndywidualnyParametrTowaru]
    ///  
    ///</summary>
	public class towIndywidualnyParametrTowaruSimple: ItowIndywidualnyParametrTowaruDal
	{
		/// <summary>
		/// Set only by the copy constructor, each as a new Simple copy when the source's related
		/// record is not null. The XML constructor leaves both null.
		/// </summary>
		public konGrupaKontrahentaSimple konGrupaKontrahenta; 
		public towTowarSimple towTowar;

		#region ItemProperty
		long _Id ;
		public long Id 
		{
			get { return _Id; }
			set { _Id = value; }
		} 
		
		int _IdGrupy ;
		public int IdGrupy 
		{
			get { return _IdGrupy; }
			set { _IdGrupy = value; }
		} 
		
		long _IdTowaru ;
		public long IdTowaru 
		{
			get { return _IdTowaru; }
			set { _IdTowaru = value; }
		} 
		
		string _Indeks ;
		public string Indeks 
		{
			get { return _Indeks; }
			set { _Indeks = value; }
		} 
		
		string _Nazwa ;
		public string Nazwa 
		{
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}
		#endregion ItemProperty

		#region IBusinessSimpleElement
        #region Konstruktory
        /// <summary>
        /// Konstruktor domyślny
        /// <para>Tworzy nowy i prawidłowo zainicjowany obiekt klasy</para>
        /// </summary>
        public towIndywidualnyParametrTowaruSimple() { }

        /// <summary>
        /// Konstruktor kopiuj¹cy
        /// <para>Tworzy nowy i prawidłowo zainicjowany obiekt klasy na podstawie obiektu źródłowego</para>
        /// </summary>
        /// <param name="item">Obiekt źródłowy z którego dane są przenoszone do nowe tworzonego obiektu.</param>
        public towIndywidualnyParametrTowaruSimple(ItowIndywidualnyParametrTowaru item)
        {
			Id = item.Id;
			IdGrupy = item.IdGrupy;
			IdTowaru = item.IdTowaru;
			Indeks = item.Indeks;
			Nazwa = item.Nazwa;
			if(item.konGrupaKontrahenta != null)
			{
				konGrupaKontrahenta = new konGrupaKontrahentaSimple(item.konGrupaKontrahenta); 
			}
			if(item.towTowar != null)
			{
				towTowar = new towTowarSimple(item.towTowar); 
			}
        }

        /// <summary>
        /// Konstruktor wczytuj¹cy element z prekazanego wêz³a
        /// </summary>
        /// <param name="node">Wêze³ z którego nale¿y wczytaæ dane</param>
        public towIndywidualnyParametrTowaruSimple(System.Xml.XmlNode node)
        {
            // All numeric properties here are non-nullable and parsed with no emptiness check. A
            // missing child keeps the default 0, but an empty one such as <IdGrupy /> throws
            // FormatException. Integers are parsed without thousands separators, so "1,000" throws
            // as well.
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode currNode = null;
            
            currNode = XmlHelper.GetChildWithName(node, "Id");
            if (currNode != null) Id = long.Parse(currNode.InnerText, ci);

            currNode = XmlHelper.GetChildWithName(node, "IdGrupy");
            if (currNode != null) IdGrupy = int.Parse(currNode.InnerText, ci);

            currNode = XmlHelper.GetChildWithName(node, "IdTowaru");
            if (currNode != null) IdTowaru = long.Parse(currNode.InnerText, ci);

            currNode = XmlHelper.GetChildWithName(node, "Indeks");
            if (currNode != null) Indeks = currNode.InnerText;

            currNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (currNode != null) Nazwa = currNode.InnerText;

        }

        #endregion Konstruktory

        #region METODY

        #endregion METODY
        #endregion IBusinessSimpleElement
    }
}
