using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Wizzard.Operations
{
    /// <summary>Zakończ: kończy kreator.</summary>
    public partial class WizzardOperationFinish : IWizzardOperation
    {
        public string Name { get { return "Finish"; } }

        public void BeginExecute(WizzardController controller, AsyncHandler<bool> finished)
        {
            controller.Finish();
            finished(this, new AsyncArgs<bool>(true));
        }
    }
}
