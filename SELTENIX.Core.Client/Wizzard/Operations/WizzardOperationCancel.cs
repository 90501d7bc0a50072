using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Wizzard.Operations
{
    /// <summary>Anuluj: kończy kreator.</summary>
    public partial class WizzardOperationCancel : IWizzardOperation
    {
        public string Name { get { return "Cancel"; } }

        public void BeginExecute(WizzardController controller, AsyncHandler<bool> finished)
        {
            controller.Finish();
            finished(this, new AsyncArgs<bool>(true));
        }
    }
}
