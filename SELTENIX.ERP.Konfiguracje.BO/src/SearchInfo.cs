/*
 * Read-only search result for ISearchResult that holds a name, a description, a link and the
 * object found. The values are set once in the constructor and exposed through CSLA managed
 * properties that have getters only.
 */
using System;
using SELTENIX.Core.Interfaces.FullSearch;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	[Serializable()]
	public class SearchInfo : Csla.ReadOnlyBase<SearchInfo>, ISearchResult
	{
		#region Business Properties

		/// <summary>
		/// Maintains metadata about <see cref="Name"/> property.
		/// </summary>
		private static Csla.PropertyInfo<System.String> NameProperty = RegisterProperty<System.String>(typeof(SearchInfo), new Csla.PropertyInfo<System.String>("Name"));
		/// <summary>
		/// Obtiene la propiedad Name.
		/// </summary>
		public System.String Name
		{
			get { return GetProperty<System.String>(NameProperty); }
		}

		/// <summary>
		/// Maintains metadata about <see cref="Description"/> property.
		/// </summary>
		private static Csla.PropertyInfo<System.String> DescriptionProperty = RegisterProperty<System.String>(typeof(SearchInfo), new Csla.PropertyInfo<System.String>("Description"));
		/// <summary>
		/// Obtiene la propiedad Description.
		/// </summary>
		public System.String Description
		{
			get { return GetProperty<System.String>(DescriptionProperty); }
		}

		/// <summary>
		/// Maintains metadata about <see cref="Link"/> property.
		/// </summary>
		private static Csla.PropertyInfo<System.String> LinkProperty = RegisterProperty<System.String>(typeof(SearchInfo), new Csla.PropertyInfo<System.String>("Link"));
		/// <summary>
		/// Obtiene la propiedad Link.
		/// </summary>
		public System.String Link
		{
			get { return GetProperty<System.String>(LinkProperty); }
		}

		/// <summary>
		/// Typed as object, so any entity can be attached, and callers cast it back to its real
		/// type.
		/// </summary>
		private static Csla.PropertyInfo<object> EntityProperty = RegisterProperty<object>(typeof(SearchInfo),
		                                                                                          new Csla.PropertyInfo<object>("Entity"));

		public object Entity
		{
			get { return GetProperty<object>(EntityProperty); }
		}
		#endregion

		/// <summary>
		/// Arguments come in the order name, description, type, link, entity.
		/// </summary>
		public SearchInfo(string name, string description, string type, string link, object obj)
		{
			// LoadProperty sets the managed value directly, without the authorization and
			// business-rule checks that SetProperty runs.
			LoadProperty(NameProperty, name);
			LoadProperty(DescriptionProperty, description);
			LoadProperty(LinkProperty, link);
			LoadProperty(EntityProperty, obj);
		}
	}
}
