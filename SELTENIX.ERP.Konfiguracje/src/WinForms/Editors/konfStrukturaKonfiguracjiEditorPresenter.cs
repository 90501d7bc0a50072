/*
 * Presenter for the editor of konfStrukturaKonfiguracji rows. Most of its work is setting up three
 * lookups. The parent-configuration lookup searches the table by Klucz and resolves a stored id
 * back to its Klucz. The controller-type lookup offers the ParamOperatorTypes keys with
 * "ParamOperator" removed. The value-type lookup offers the ParamValueTypes keys. The lifecycle
 * methods are empty; the only runtime work is in CurrentChanged, which on the first change runs
 * Init on the business controller registered for the scope's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using static SELTENIX.Core.Interfaces.Params.ParamsOps;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.Client.Commands;
using Csla.Validation;
using System.Data.SqlClient;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Konfiguracje.Client;
using DevExpress.Data;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.WinForms.Editors
{
    internal class konfStrukturaKonfiguracjiEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber
    {
        #region Query
        /// <summary>
        /// Lookup rows carry IdKonfiguracji and Klucz, and WhereColumnNames limits the text search
        /// to Klucz.
        /// </summary>
        public class StrukturaKonfiguracjiQuery : FullTextQuerySettings
        {
            public StrukturaKonfiguracjiQuery()
            {
                String m = "select IdKonfiguracji, Klucz from konfStrukturaKonfiguracji";
                MainSelectString = m;
                WhereColumnNames = new string[] { "Klucz" };
            }
        }
        #endregion

        #region SelectById For NonTrivialPK

        /// <summary>
        /// {0} is filled with the id being located, giving the Klucz to show for an id already
        /// stored in a row.
        /// </summary>
        public static SelectByIdQuerySettings konfStrukturaKonfiguracjiSelectByIdSettings = new SelectByIdQuerySettings("select Klucz from konfStrukturaKonfiguracji where IdKonfiguracji = {0}");

        #endregion

        #region Init LK Extensions for Non-Trivial PK's

        internal void InitNadKonfiguracjaLookup(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Builds a free-text lookup over the query above, showing and displaying Klucz, and
            // returns its operators so the locate engine can be swapped below.
            StandardOperators eng =
            LookupConfigurator.MakeStaticFreeQuery(autoCompleteRepositoryItem,
                typeof(konfStrukturaKonfiguracji), new StrukturaKonfiguracjiQuery(), new String[] { "Klucz" }, "Klucz", null);
            // Replacing the locate engine lets an existing IdKonfiguracji be turned into its Klucz
            // through the select-by-id query instead of the list query.
            eng.QueryOperator.LocateEntryStringEngine = LookupConfigurator.MakeLocateEngine(typeof(konfStrukturaKonfiguracji), konfStrukturaKonfiguracjiSelectByIdSettings);
        }

        internal void InitTypKontroleraLookup(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Replace removes every occurrence of "ParamOperator", not just a suffix: a key such
            // as "XParamOperator" is offered as "X".
            LookupConfigurator.MakeSelectFromStrings(autoCompleteRepositoryItem, ParamOperatorTypes.Keys.Select(k => k.Replace("ParamOperator", "")).ToArray(), false);
        }

        internal void InitTypWartosciLookup(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            LookupConfigurator.MakeSelectFromStrings(autoCompleteRepositoryItem, ParamValueTypes.Keys.ToArray(), false);
            // Only this lookup sets AcceptLookupText to true; the controller-type lookup leaves it
            // as MakeSelectFromStrings set it.
            autoCompleteRepositoryItem.AcceptLookupText = true;
        }

        #endregion

        private konfStrukturaKonfiguracjiEditorControl _view;
        
        public konfStrukturaKonfiguracjiEditorPresenter(IView view)
        {
            _view = (konfStrukturaKonfiguracjiEditorControl)view;
        }
        
        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (konfStrukturaKonfiguracjiEditorControl)value;
            }
        }

        private ViewScope bzs;
        public ViewScope Scope
        {
            get
            {
                return bzs;
            }
            set
            {
                bzs = (ViewScope)value;
            }
        }
		
        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// Casts the current row of the scope's data set; the cast throws if the current object is
        /// of another type.
        /// </summary>
        private SELTENIX.ERP.Konfiguracje.BO.konfStrukturaKonfiguracji konfStrukturaKonfiguracji
        {
            get
            {
                return (SELTENIX.ERP.Konfiguracje.BO.konfStrukturaKonfiguracji)Scope.DataSet.Current;
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Returns null rather than an empty list; this presenter supplies no sub-scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        public void CurrentChanged(bool firstTime)
        {
            // Only the first change triggers controller setup; later row changes do nothing here.
            if (firstTime)
            {
                // The scope must be a SingleBusinessViewScope; otherwise singleScope is null and
                // reading ScopedType throws.
                var singleScope = Scope as SingleBusinessViewScope;
                var ctrl = Cops.Business.Controllers[singleScope.ScopedType];
                // Init is skipped when the controller lookup for the scoped type yields null.
                if (ctrl != null)
                    ctrl.Init(singleScope);
            }
        }
    }
}
