using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>A parameter that also keeps the Guids of the records it names ('guid' in quotes, comma-separated).</summary>
    public partial interface IGuidsSupport
    {
        string Guids { get; set; }
    }

    /// <summary>
    /// The common part of parameters naming records of <see cref="BoType"/> picked in its
    /// selection view: filters for that view and the property giving the text shown.
    /// </summary>
    public abstract partial class BoParamOperatorBase : ParamOperatorBase, IGuidsSupport
    {
        protected BoParamOperatorBase()
        {
            Filters = new List<string>();
        }

        public Type BoType { get; set; }

        /// <summary>Conditions the selection view's rows must meet (all of them).</summary>
        public List<string> Filters { get; private set; }

        /// <summary>The distinct name of the selection view opened (null: the type's default one).</summary>
        public string SelectViewDistinctName { get; set; }

        /// <summary>The property whose value is shown for a picked record (null: its lookup text).</summary>
        public string LookupPropertyName { get; set; }

        public string Guids { get; set; }
    }

    /// <summary>One record picked in the selection view; the value is its id.</summary>
    public partial class SingleBoParamOperator : BoParamOperatorBase
    {
        public SingleBoParamOperator()
        {
            ValueType = typeof(long);
        }
    }

    /// <summary>
    /// Several records picked in the selection view; the value is their ids joined with commas,
    /// with '&amp;' added when all of them are meant ("3,9&amp;") rather than any of them.
    /// </summary>
    public partial class MultipleBoParamOperator : BoParamOperatorBase
    {
        public MultipleBoParamOperator()
        {
            ValueType = typeof(string);
            PotentialValues = new List<SerializedParamValue>();
        }

        /// <summary>The "all of" choice is offered.</summary>
        public bool AllowAnd { get; set; }

        /// <summary>Ready values to choose from (e.g. the current or the selected records).</summary>
        public List<SerializedParamValue> PotentialValues { get; set; }
    }

    /// <summary>A business object of type <see cref="ParamOperatorBase.ValueType"/> edited in its editor; the value is the object.</summary>
    public partial class BusinessElementParamOperator : ParamOperatorBase
    {
        protected override string MakeDisplayText(object value)
        {
            return ((IBusinessElement)value).LookupText;
        }
    }
}
