/*
 * Groups what a simple autocomplete query needs: a full-text query definition, a select-by-id
 * query, the result columns to show and a free-query provider. The generic form looks the provider
 * up from the business factories by its type argument. Example shows the setup for the
 * hanJednostkaMiary table.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public class HelperSimpleQuery
    {
        /// <summary>
        /// The ri argument is not kept; only ResultsColumnNames is initialised, to an empty list,
        /// so the other properties stay null until assigned.
        /// </summary>
        public HelperSimpleQuery(AutoCompleteRepositoryItem ri)
        {
            ResultsColumnNames = new List<string>();
        }

        public IFreeQueryProvider FreeQueryProvider
        {
            get { return _freeQueryProvider; }
            set { _freeQueryProvider = value; }
        }

        public FullTextQuerySettings QuerySettings { get; set; }
        public SelectByIdQuerySettings SelectByIdQuerySettings { get; set; }
        public IEnumerable<string> ResultsColumnNames { get; set; }

        private IFreeQueryProvider _freeQueryProvider;

    }

    public class HelperSimpleQuery<T> : HelperSimpleQuery
    {
        public HelperSimpleQuery(AutoCompleteRepositoryItem ri)
            : base(ri)
        {
            // The factory is found by typeof(T) and converted with an as-cast, so a factory that
            // is not an IFreeQueryProvider leaves FreeQueryProvider null.
            FreeQueryProvider = Cops.Business.Factories[typeof(T)] as IFreeQueryProvider;
        }
    }

    class Example
    {
        public void Ex()
        {
            var hsq = new HelperSimpleQuery(null)
            {
                QuerySettings = new FTQShanJednostkaMiary(),
                SelectByIdQuerySettings = SBIQShanJednostkaMiary
            };
            hsq.ResultsColumnNames = new List<string> { "Nazwa" };

        }
        

        public class FTQShanJednostkaMiary : FullTextQuerySettings
        {
            public FTQShanJednostkaMiary()
            {
                // The main select returns the id column first and Name second; SearchColumns names
                // only Name as the column searched.
                MainSelectString = "select IdJednostkiMiary, Name from hanJednostkaMiary";
                SearchColumns = SearchColumnDefinition.MakeColumns(new[] { "Name" });
            }
        }

        /// <summary>
        /// SelectString keeps a {0} placeholder in its where clause for the id value being looked
        /// up.
        /// </summary>
        public SelectByIdQuerySettings SBIQShanJednostkaMiary = new SelectByIdQuerySettings()
        {
            SelectString = "select Nazwa from hanJednostkaMiary where IdJednostkiMiary = {0}",
        };
    }

}
