/*
 * Chooses an operations provider for a WinForms control by testing a list of providers in order
 * and returning the first one that fits. The list is built lazily on first use. StandardOps
 * separately reads and writes a control's Enabled flag directly.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations {
    class OperationsProviders {
        ///<summary>Standard provider.</summary>  
        static ControlOperationsProvider stdProvider = new ControlOperationsProvider();
        /// <summary>
        /// Stays null until the first GetProvider call fills it through Make.
        /// </summary>
        static List<ControlOperationsProvider> Providers;
        /// <summary>
        /// Returns the first provider whose FitsControl accepts the control, or null if none
        /// accepts it.
        /// </summary>
        public static ControlOperationsProvider GetProvider(Control c) {
            if (Providers == null)
                Make();
            foreach (ControlOperationsProvider x in Providers) {
                if (x.FitsControl(c))
                    return x;
            }
            return null;
        }

        private static void Make() {
            // NOTE - the common super for all providers must be the last provider
            Providers = new List<ControlOperationsProvider>();
            // Order decides precedence, because GetProvider stops at the first provider that fits.
            Providers.Add(new HighlightSyntaxControlOperationsProvider());
            Providers.Add(new XmlEdOperationsProvider());
            Providers.Add(new RichEditOperationsProvider());
            Providers.Add(new GinaPanelOperationsProvider());
            Providers.Add(new GridControlOperationsProvider());
            Providers.Add(new TreeListOperationsProvider());
            Providers.Add(new CustomOperationsProvider());
            Providers.Add(new BaseEditOperationsProvider());
            Providers.Add(new LayoutControlOperationsProvider());
            Providers.Add(new ControlOperationsProvider());

        }
    }

    /// <summary>
    /// Works on Control.Enabled directly, without looking up a provider.
    /// </summary>
    class StandardOps {

        public static bool GetEnabled(Control c) {
            return c.Enabled;    
        }

        public static void SetEnabled(Control c, bool val) {
            c.Enabled = val;
        }
    }
}
