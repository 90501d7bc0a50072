using System;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>The common part of parameters chosen from a list with a lookup editor.</summary>
    public abstract partial class FromListParamOperatorBase : ParamOperatorBase
    {
        /// <summary>The editor looks like a link that opens the list.</summary>
        public bool ActLikePopupLink { get; set; }

        /// <summary>The results list is as high as its rows.</summary>
        public bool AutoSizeResults { get; set; }
    }

    /// <summary>
    /// An id chosen from ids with names: a fixed list, or the rows of <see cref="PotentialValuesQueryString"/>
    /// (id first, name second) searched in <see cref="SearchColumnName"/>; the value is the id.
    /// </summary>
    public partial class IdWithNameFromListParamOperator : FromListParamOperatorBase
    {
        public IdWithNameFromListParamOperator()
        {
            ValueType = typeof(int);
        }

        public List<IdWithName> PotentialValues { get; set; }
        public string PotentialValuesQueryString { get; set; }
        /// <summary>Name of the business type whose factory runs the query (a key of Ops.BoTypes).</summary>
        public string ScopedType { get; set; }
        public string SearchColumnName { get; set; }

        /// <summary>The name of the id on the list (the id itself when the list lacks it).</summary>
        protected override string MakeDisplayText(object value)
        {
            var found = PotentialValues == null ? null : PotentialValues.FirstOrDefault(p => Equals(p.Key, value));
            return found != null ? found.Value : base.MakeDisplayText(value);
        }
    }

    /// <summary>An id chosen from a tree of ids with names; the value is the id.</summary>
    public partial class IdWithNameFromTreeParamOperator : ParamOperatorBase
    {
        public IdWithNameFromTreeParamOperator()
        {
            ValueType = typeof(int);
        }

        public List<IdWithNameForTree> PotentialValues { get; set; }

        protected override string MakeDisplayText(object value)
        {
            var found = PotentialValues == null ? null : PotentialValues.FirstOrDefault(p => Equals(p.Key, value));
            return found != null ? found.Value : base.MakeDisplayText(value);
        }
    }

    /// <summary>A symbol chosen from symbols with names; the value is the symbol.</summary>
    public partial class SymbolWithNameFromListParamOperator : FromListParamOperatorBase
    {
        public SymbolWithNameFromListParamOperator()
        {
            ValueType = typeof(string);
        }

        public List<SymbolWithName> PotentialValues { get; set; }

        protected override string MakeDisplayText(object value)
        {
            var found = PotentialValues == null ? null : PotentialValues.FirstOrDefault(p => p.Key == (string)value);
            return found != null ? found.Value : base.MakeDisplayText(value);
        }
    }

    /// <summary>A text chosen from a list; other text only when not <see cref="RestrictToPotentialValues"/>.</summary>
    public partial class StringFromListParamOperator : FromListParamOperatorBase
    {
        public StringFromListParamOperator()
        {
            ValueType = typeof(string);
        }

        public List<string> PotentialValues { get; set; }
        public bool RestrictToPotentialValues { get; set; }
    }
}
