using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// The parameters of an EDI variant (names and value types; the names carry their format:
    /// EDI.* for ECOD documents, EDIPP.* for EPP files) and their values read from the variant's
    /// positions (ediWariantPozycja: Nazwa, Wartosc as the parameter serialized it). A parameter
    /// without a position has its type's empty value (no text, 0, false).
    /// </summary>
    public class EdiParamOperatorsDefinition
    {
        private readonly List<ParamOperatorBase> operators = new List<ParamOperatorBase>();

        public EdiParamOperatorsDefinition(string typ)
        {
            Add<string>(null, "EDI.Order.Import.JakieCenyWstawiac", "EDIPP.Invoice.Import.SkadPobieracIndeksTowaru",
                "EDIPP.Order.Import.SkadPobieracIndeksTowaru", "EDIPP.Stock.Import.SzablonDlaOpisu");
            Add<int>("0", "EDIPP.Stock.Import.PoleDlaGrupyTowaru");
            Add<bool>("False", "EDI.Order.Import.CzyRezerwowacTowary", "EDIPP.Stock.Import.CzyImportowacTowarGdyNieZnalezionoWBazie");
        }

        private void Add<T>(string domyslna, params string[] names)
        {
            foreach (var name in names)
                operators.Add(new DefaultParamOperator { Name = name, ValueType = typeof(T), DefaultSerializedValue = domyslna });
        }

        /// <summary>
        /// The parameters in groups by their name up to the last dot (e.g. "EDIPP.Stock.Import"), for
        /// the variant editor's parameters panel.
        /// </summary>
        public List<SELTENIX.Core.Interfaces.IParamOperator> StructuredOperators
        {
            get
            {
                if (groups == null)
                    groups = operators.GroupBy(o => o.Name.Substring(0, o.Name.LastIndexOf('.')))
                        .Select(g => (ParamOperatorBase)new GroupParamOperator { Name = g.Key, Children = g.ToList() }).ToList();
                return groups.Cast<SELTENIX.Core.Interfaces.IParamOperator>().ToList();
            }
        }
        private List<ParamOperatorBase> groups;

        /// <summary>The groups and every parameter.</summary>
        public IEnumerable<ParamOperatorBase> EnumaratedOperators
        {
            get
            {
                foreach (var g in (IEnumerable<SELTENIX.Core.Interfaces.IParamOperator>)StructuredOperators)
                {
                    yield return (ParamOperatorBase)g;
                    foreach (ParamOperatorBase o in ((GroupParamOperator)g).Children)
                        yield return o;
                }
            }
        }

        /// <summary>Takes the values of the variant's positions; the others get their defaults; positions of unknown names are skipped.</summary>
        public void AssignParamValues(ediWariant wariant)
        {
            foreach (var op in operators)
                op.DeserializeValue(op.DefaultSerializedValue);
            foreach (var poz in wariant.ediWariantPozycjas)
            {
                var op = operators.FirstOrDefault(o => o.Name == poz.Nazwa);
                if (op != null)
                    op.DeserializeValue(poz.Wartosc);
            }
        }

        /// <summary>The parameter's value; an unknown name throws.</summary>
        public object GetParamValues(string name)
        {
            return operators.First(o => o.Name == name).Value;
        }
    }
}
