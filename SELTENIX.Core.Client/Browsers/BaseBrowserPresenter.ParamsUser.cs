using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.FreeQuery;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.Core.Client.Business
{
    /// <summary>
    /// Parametry listy: filtry opisu zapytania swobodnego jej typu (Defaults.FreeQueryBrowserSpecifications, przez
    /// <see cref="QueryingController"/>); bez opisu lista nie ma parametrów. Warunki użytych parametrów z wartością idą do
    /// każdego zapytania listy (<see cref="MakeQuery"/>), ich wartości jako parametry polecenia SQL (@fq0, @fq1, ...).
    /// </summary>
    public partial class BaseBrowserPresenter : IParamsUser
    {
        private QueryingController paramsController;
        private List<IParamElement> paramElements;

        /// <summary>Wartości warunków parametrów w ostatnim zapytaniu listy, po nazwach parametrów SQL.</summary>
        private readonly Dictionary<string, object> paramValues = new Dictionary<string, object>();

        private List<IParamElement> ParamElements
        {
            get
            {
                if (paramElements == null)
                {
                    paramsController = new QueryingController
                    {
                        BrowserSpecs = Business.Defaults.FreeQueryBrowserSpecifications.GetByIndex1(BrowserScope.ScopedType),
                        ValueSql = v => { string name = "@fq" + paramValues.Count; paramValues.Add(name, v); return name; }
                    };
                    paramElements = paramsController.MakeFilters();
                }
                return paramElements;
            }
        }

        public ParamOperatorBase GetParamOperator(string name)
        {
            return GetParamOperators().FirstOrDefault(p => p.Name == name);
        }

        public IEnumerable<ParamOperatorBase> GetParamOperators()
        {
            return ParamElements.OfType<ParamOperatorBase>();
        }

        /// <summary>Lista nie ma widoku parametrów: edytory parametrów na pasku (ParamEditorElement) same śledzą wartości operatorów.</summary>
        public void RefreshParamsView()
        {
        }

        /// <summary>Warunki użytych parametrów z wartością, jak je robi <see cref="QueryingController.MakeFreeQueryFilter"/> ("" bez warunków).</summary>
        private string MakeParamsWhere()
        {
            var elements = ParamElements;
            paramValues.Clear();
            paramsController.MakeDataContext();
            paramsController.MakeFreeQueryFilter(elements);
            return SqlQueryMaker.MakeWheres(paramsController.DataContext);
        }
    }
}
