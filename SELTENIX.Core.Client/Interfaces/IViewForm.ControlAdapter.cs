using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IViewForm
    {
        /// <summary>Adapter elementu systemowego kontrolki widoku (null - kontrolka go nie ma).</summary>
        ISystemElementAdapter GetControlAdapter(Control ctrl);
    }

    public partial interface ISystemElementAdapter
    {
        /// <summary>Nazwy właściwości obiektu, z którymi związane są uprawnienia elementu (null - wszystkie jego powiązania).</summary>
        string[] PropertyNames { get; set; }
    }

    public static partial class SysElementsServiceExtenders
    {
        /// <summary>
        /// Ustala stan elementu za adapterem wg jego konfiguracji, dla bieżącego obiektu i informacji o jego uprawnieniach.
        /// </summary>
        public static void EvaluateAdapter(this ISysElementsService service, Scope scope, object dataObject, object permissionInfo, ISystemElementAdapter adapter, bool force)
        {
            if (adapter == null)
                return;
            service.EvaluateAdapter(scope, service.GetElementByAdapter(adapter), dataObject, adapter, force);
        }
    }
}
