/*
 * Holds a plain copy of a role: its id, name and description, its synchronization id and
 * last-modification time, and lists of the role's access entries, user assignments and function
 * links. The interface-based constructor copies the fields and rebuilds each child list, pointing
 * every child copy back to this role. The two XML constructors read the scalar fields from child
 * elements or from attributes. CreateXElementForColumns writes only the id, name and description,
 * so the lists, SUID and modification time are not written out.
 */
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System;
using System.Globalization;
using System.Xml.Linq;
using System.Collections.Generic;


namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
    public partial class uprRolaSimple : IuprRolaDal, IBusinessSimpleElement, ISynchronizable
    {
        #region Properties

        /// <summary>
        /// Each list stays null when the matching source collection is null; an empty source
        /// collection gives an empty list.
        /// </summary>
        public List<uprDostepRoliSimple> DostepRoliList;
        public List<uprInterRolaUzytkownikSimple> InterRolaUzytkownikList;
        public List<uprFunkcjonalnoscRoliSimple> uprFunkcjonalnoscRoliList;

        private int _uprRolaIdRoli;
        public int IdRoli
        {
            get { return _uprRolaIdRoli; }
            set { _uprRolaIdRoli = value; }
        }

        private string _uprRolaNazwa;
        public string Nazwa
        {
            get { return _uprRolaNazwa; }
            set { _uprRolaNazwa = value; }
        }

        private string _uprRolaOpis;
        public string Opis
        {
            get { return _uprRolaOpis; }
            set { _uprRolaOpis = value; }
        }

        #endregion

        #region Constructors

        public uprRolaSimple()		{}
		
		/// <summary>
		/// Each child copy is built through KopiaSimple.DoListy and linked back to this object only
		/// after its constructor returns. All children in the three lists therefore share this one
		/// parent copy.
		/// </summary>
		public uprRolaSimple(IuprRola item)
		{
			this.IdRoli = item.IdRoli;
			this.Nazwa = item.Nazwa;
			this.Opis = item.Opis;
			
			if (item.DostepRolis != null)
			{
				this.DostepRoliList = new List<uprDostepRoliSimple>();
				foreach(IuprDostepRoli element in item.DostepRolis)
				{
			        uprDostepRoliSimple simpleElement = KopiaSimple.DoListy(() => new uprDostepRoliSimple(element));
                    simpleElement.Rola = this;


                    this.DostepRoliList.Add(simpleElement);
				}
			}

			if (item.InterRolaUzytkowniks != null)
			{
				this.InterRolaUzytkownikList = new List<uprInterRolaUzytkownikSimple>();
				foreach(IuprInterRolaUzytkownik element in item.InterRolaUzytkowniks)
				{
			        uprInterRolaUzytkownikSimple simpleElement = KopiaSimple.DoListy(() => new uprInterRolaUzytkownikSimple(element));
                    simpleElement.Rola = this;


                    this.InterRolaUzytkownikList.Add(simpleElement);
				}
			}

			if (item.uprFunkcjonalnoscRolis != null)
			{
				this.uprFunkcjonalnoscRoliList = new List<uprFunkcjonalnoscRoliSimple>();
				foreach(IuprFunkcjonalnoscRoli element in item.uprFunkcjonalnoscRolis)
				{
			        uprFunkcjonalnoscRoliSimple simpleElement = KopiaSimple.DoListy(() => new uprFunkcjonalnoscRoliSimple(element));
                    simpleElement.uprRola = this;


                    this.uprFunkcjonalnoscRoliList.Add(simpleElement);
				}
			}
		}
		
		/// <summary>
		/// A missing child element leaves its field at the default (0 or null). An element that is
		/// present but empty makes Int32.Parse, new Guid or DateTime.Parse throw for IdRoli, SUID
		/// or the date. The en-US culture makes parsing independent of the thread culture; for
		/// example, the text 42 gives IdRoli 42.
		/// </summary>
		public uprRolaSimple(XmlNode node)
		{
			CultureInfo Culture = new CultureInfo("en-US");
			XmlNode nodeElement = null;
			XmlNodeList nodeList = null;
		
			nodeElement=XmlHelper.GetChildWithName(node,"IdRoli");
			if (nodeElement!=null) IdRoli = Int32.Parse(nodeElement.InnerText, Culture);

			nodeElement=XmlHelper.GetChildWithName(node,"Nazwa");
			if (nodeElement!=null) Nazwa = nodeElement.InnerText;

			nodeElement=XmlHelper.GetChildWithName(node,"Opis");
			if (nodeElement!=null) Opis = nodeElement.InnerText;
			nodeElement = XmlHelper.GetChildWithName(node, "SUID");
			if (nodeElement != null) SUID = new Guid(nodeElement.InnerText);

			nodeElement = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			if (nodeElement != null) DataOstatniejModyfikacji = DateTime.Parse(nodeElement.InnerText, Culture);

		}

		/// <summary>
		/// Reads the same three fields from attributes instead of child elements, and a field keeps
		/// its default when GetAttributeValue returns null. SUID and DataOstatniejModyfikacji are
		/// not read here.
		/// </summary>
		public uprRolaSimple(XmlNode node, string wersja)
		{
			CultureInfo Culture = new CultureInfo("en-US");
			string propertyValue = String.Empty;
			XmlNodeList nodeList = null;

			propertyValue = XmlHelper.GetAttributeValue(node, "IdRoli");
			if (propertyValue != null) IdRoli = int.Parse(propertyValue, Culture);

			propertyValue = XmlHelper.GetAttributeValue(node, "Nazwa");
			if (propertyValue != null) Nazwa = propertyValue;

			propertyValue = XmlHelper.GetAttributeValue(node, "Opis");
			if (propertyValue != null) Opis = propertyValue;
		}
		
		#endregion
		
		#region IBusinessSimpleElement
		
		/// <summary>
		/// A null Nazwa or Opis gives an empty element, which the element-based constructor reads
		/// back as an empty string, not null. The element names match the ones that constructor
		/// looks up.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement result;
			
			result=new XElement("uprRola",
				new XElement ("IdRoli", this.IdRoli),
				new XElement ("Nazwa", this.Nazwa),
				new XElement ("Opis", this.Opis));

			return result;
		}
		
		#endregion
		
        #region ISynchronizable

        /// <summary>
        /// These stay null until the element-based constructor or a caller sets them; the
        /// interface-based constructor does not copy them.
        /// </summary>
        private Guid? _uprRolaSUID;
        public Guid? SUID
        {
            get { return _uprRolaSUID; }
            set { _uprRolaSUID = value; }
        }

        private DateTime? _uprRolaDataOstatniejModyfikacji;
        public DateTime? DataOstatniejModyfikacji
        {
            get { return _uprRolaDataOstatniejModyfikacji; }
            set { _uprRolaDataOstatniejModyfikacji = value; }
        }
        #endregion
    }
}
