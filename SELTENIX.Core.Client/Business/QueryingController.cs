using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.FreeQuery;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.Core.Client.Business
{
    /// <summary>
    /// Zapytanie listy typu <see cref="ScopedType"/> złożone z filtrów jej opisu (<see cref="BrowserSpecs"/>):
    /// operatory filtrów przyjętych przez <see cref="acceptFilter"/>, ich zapisane wartości, warunki
    /// w kontekście danych (<see cref="DataContext"/>) i zapytanie o identyfikatory spełniających je wierszy.
    /// </summary>
    public partial class QueryingController
    {
        /// <summary>Opis listy zapytania swobodnego (jego filtry).</summary>
        public FreeQuerySpecification BrowserSpecs { get; set; }

        /// <summary>Które filtry opisu brać (null - wszystkie).</summary>
        public Func<FilterSpec, bool> acceptFilter;

        public Type ScopedType { get; set; }

        /// <summary>Gdy podane, warunki filtrów <see cref="DefaultParamOperator"/> piszą nim wartości (np. jako parametry zapytania), nie jako literały SQL.</summary>
        public Func<object, string> ValueSql { get; set; }

        /// <summary>Elementy zapytania według nazwy (warunki filtrów i inne, np. "Permissions").</summary>
        public Dictionary<string, object> DataContext { get; private set; }

        private List<IParamOperator> operators = new List<IParamOperator>();

        /// <summary>Operatory filtrów opisu, które przyjmuje <see cref="acceptFilter"/>.</summary>
        public List<IParamElement> MakeFilters()
        {
            operators = new List<IParamOperator>();
            if (BrowserSpecs != null && BrowserSpecs.Filters != null)
            {
                foreach (XmlNode node in BrowserSpecs.Filters.Values)
                {
                    var spec = new FilterSpec(node);
                    if (acceptFilter != null && !acceptFilter(spec)) continue;
                    var oper = (IParamOperator)Activator.CreateInstance(spec.OperatorType);
                    SELTENIX.Core.Interfaces.Params.Helpers.InitFromSpecification(oper, spec);
                    operators.Add(oper);
                }
            }
            return operators.Cast<IParamElement>().ToList();
        }

        /// <summary>Ustawia operatorom zapisane wartości o ich nazwach.</summary>
        public void AssignValues(List<SerializedParamValue> values)
        {
            foreach (var value in values)
            {
                var oper = operators.FirstOrDefault(o => o.Name == value.Name);
                if (oper == null) continue;
                oper.DeserializeValue(value.Value);
                oper.UseValue = value.Use;
            }
        }

        public void MakeDataContext()
        {
            DataContext = new Dictionary<string, object>();
        }

        /// <summary>Warunki użytych filtrów z wartością, każdy pod nazwą filtra w <see cref="DataContext"/>.</summary>
        public void MakeFreeQueryFilter(List<IParamElement> filters)
        {
            foreach (var oper in filters.OfType<IParamOperator>())
            {
                if (!oper.UseValue || !oper.HasValue) continue;
                string fieldName = oper.Specification != null ? oper.Specification.FieldName : null;
                var complex = oper as IComplexSqlFilterMaker;
                if (complex != null)
                {
                    DataContext[oper.Name] = complex.MakeQueryElement(fieldName);
                    continue;
                }
                var maker = oper as ISqlFilterStringMaker;
                if (maker == null) continue;
                string modifier = oper.Specification != null ? oper.Specification.FilterModifier : null;
                var plain = oper as DefaultParamOperator;
                string where = ValueSql != null && plain != null ? plain.MakeFilterString(fieldName, modifier, ValueSql) : maker.MakeFilterString(fieldName, modifier);
                if (!string.IsNullOrEmpty(where))
                    DataContext[oper.Name] = new SimpleQueryAndContextItem { Where = where };
            }
        }

        /// <summary>
        /// "select Typ.[kolumna uid] from Typ where warunki" dla warunków <see cref="DataContext"/>;
        /// bez warunków null.
        /// </summary>
        public string MakeIdsQuery()
        {
            string wheres = SqlQueryMaker.MakeWheres(DataContext);
            if (string.IsNullOrEmpty(wheres)) return null;
            var fqp = Ops.BusinessObjectFactories[ScopedType] as IFreeQueryProvider;
            if (fqp == null) return null;
            return "select " + ScopedType.Name + "." + fqp.UidColumnName + " from " + ScopedType.Name + " where " + wheres;
        }
    }

    /// <summary>Zapytanie listy po stronie klienta (jak <see cref="QueryingController"/>).</summary>
    public partial class ClientQueryingController : QueryingController
    {
    }
}
