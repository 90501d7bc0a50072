/*
 * Holds one read-only search result for the ISearchResult contract: a name, a description, a link
 * and an entity of any type. The constructor fills each value once through LoadProperty, and
 * callers read them back through GetProperty, since no property has a setter.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Transactions;
using Csla;
using Csla.Data;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.FullSearch;
using SELTENIX.ERP.Tag.BO.DAL;

namespace SELTENIX.ERP.Tag.BO
{
	[Serializable]
	public class SearchInfo:ReadOnlyBase<SearchInfo>, ISearchResult
	{
        /// <summary>
        /// Each property is registered once, statically, against SearchInfo so CSLA can manage its
        /// value.
        /// </summary>
        private static PropertyInfo<String> NameProperty = RegisterProperty(typeof(SearchInfo), new PropertyInfo<String>("Name"));
        public String Name
        {
            get { return GetProperty(NameProperty); }
        }

        private static PropertyInfo<String> DescriptionProperty = RegisterProperty(typeof(SearchInfo), new PropertyInfo<String>("Description"));
        public String Description
        {
            get { return GetProperty(DescriptionProperty); }
        }

        private static PropertyInfo<String> LinkProperty = RegisterProperty(typeof(SearchInfo), new PropertyInfo<String>("Link"));
        public String Link
        {
            get { return GetProperty(LinkProperty); }
        }

        /// <summary>
        /// Typed as Object, so the result can carry any entity instance.
        /// </summary>
        private static PropertyInfo<Object> EntityProperty = RegisterProperty(typeof(SearchInfo), new PropertyInfo<Object>("Entity"));
        public Object Entity
        {
            get { return GetProperty(EntityProperty); }
        }

        public SearchInfo(String name, String description,String type, String link, Object obj)
        {
            // LoadProperty sets the value directly, without the authorization checks that
            // SetProperty would run.
            LoadProperty(NameProperty, name);
            LoadProperty(DescriptionProperty, description);
            LoadProperty(LinkProperty, link);
            LoadProperty(EntityProperty, obj);
        }
	}
}
