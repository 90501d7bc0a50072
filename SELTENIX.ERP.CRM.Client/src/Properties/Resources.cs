/*
 * Gives strongly typed access to the module's embedded resources. It exposes one shared
 * ResourceManager bound to the SELTENIX.ERP.CRM.Client.Properties.Resources resource name in this
 * assembly, plus a settable Culture value held in a static field.
 */
using System.Reflection;
using System.Resources;
using SELTENIX.Core.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.CRM.Client.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created on first access and cached afterwards. There is no lock, so two threads
                // arriving together can each build one, and the later assignment is the one kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SELTENIX.ERP.CRM.Client.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Stays null until a caller assigns a culture through the setter.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}
