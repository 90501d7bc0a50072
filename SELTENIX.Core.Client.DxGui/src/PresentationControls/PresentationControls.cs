using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.DxGui.PresentationControls
{
    public partial class BrokenRulesInfoPresentationControl
    {
        /// <summary>Kontrolka pokazująca złamane reguły <paramref name="info"/> w miejscu <paramref name="environment"/>.</summary>
        internal static Control Make(BrokenRulesInfo info, IObjectPresentationEnvironment environment)
        {
            var control = new BrokenRulesInfoPresentationControl();
            control.SetInfo(info, environment);
            return control;
        }
    }

    public partial class KeyValuesWithHierarchyPresentationControl
    {
        /// <summary>Kontrolka z drzewem <paramref name="kvs"/>.</summary>
        internal static Control Make(KeyValuesWithHierarchy kvs)
        {
            var control = new KeyValuesWithHierarchyPresentationControl();
            control.SetInfo(kvs);
            return control;
        }
    }
}
