using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class SysElementsService
    {
        public SysElementItem GetElementByAdapter(ISystemElementAdapter adapter)
        {
            return Items.GetOrDefault(adapter.Group + "|" + adapter.ElementName);
        }
    }
}
