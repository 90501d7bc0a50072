using System.Collections.Generic;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class BusinessBindingOperator
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>Values handed to the lookup by name (e.g. the id of the product the edited line holds).</summary>
        public IDictionary<string, object> Values
        {
            get { return values; }
        }

        /// <summary>Hands the lookup a value under the name (replacing the one it had).</summary>
        public void SetValue(string name, object value)
        {
            values[name] = value;
        }
    }
}
