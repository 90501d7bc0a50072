using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Helpers
{
    public static partial class UiHelper
    {
        /// <summary>Zakres okna, w którym stoi kontrolka (null, gdy nie stoi w oknie zakresu).</summary>
        public static ViewScope FindScope(this Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
            {
                var sf = c as IScopeForm;
                if (sf != null) return sf.Scope;
            }
            return null;
        }

        /// <summary>
        /// Mono drops a child source's member set while its parent holds only the type: it is set again once the
        /// parent holds its object (then <paramref name="afterSet"/> runs). Returns that step, for other moments.
        /// </summary>
        public static Action KeepChildMember(BindingSource parent, BindingSource child, string member, Action afterSet = null)
        {
            Action set = () =>
            {
                if (parent.DataSource is Type)
                    return;
                child.DataMember = "";
                child.DataMember = member;
                if (afterSet != null) afterSet();
            };
            parent.DataSourceChanged += (o, e) => set();
            return set;
        }
    }
}
