/*
 * Holds one read-only search hit (name, description, link and the matched object) and exposes it
 * through ISearchResult. Each value is a static CSLA property that the constructor sets once with
 * LoadProperty, so there are no setters and no rule checks run.
 */
using System;
using Csla;
using SELTENIX.Core.Interfaces.FullSearch;

namespace SELTENIX.ERP.PDC.BO
{
	[Serializable]
	public class SearchInfo : ReadOnlyBase<SearchInfo>, ISearchResult
	{
		private static PropertyInfo<string> NameProperty = RegisterProperty<string>(typeof(SearchInfo), new PropertyInfo<string>("Name"));
		public string Name
		{
			get { return GetProperty(NameProperty); }
		}


		private static PropertyInfo<string> DescriptionProperty = RegisterProperty<string>(typeof(SearchInfo), new PropertyInfo<string>("Description"));
		public string Description
		{
			get { return GetProperty(DescriptionProperty); }
		}


		private static PropertyInfo<string> LinkProperty = RegisterProperty<string>(typeof(SearchInfo), new PropertyInfo<string>("Link"));
		public string Link
		{
			get { return GetProperty(LinkProperty); }
		}


		/// <summary>
		/// Typed as object so any kind of matched record can travel with the hit, and callers must
		/// cast it themselves.
		/// </summary>
		private static PropertyInfo<object> EntityProperty = RegisterProperty<object>(typeof(SearchInfo), new PropertyInfo<object>("Entity"));
		public object Entity
		{
			get { return GetProperty(EntityProperty); }
		}


		public SearchInfo(string name, string description, string type, string link, object obj)
		{
			LoadProperty(NameProperty, name);
			LoadProperty(DescriptionProperty, description);
			LoadProperty(LinkProperty, link);
			LoadProperty(EntityProperty, obj);
		}
	}
}
