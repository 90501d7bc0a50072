using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Wizzard.Operations
{
    /// <summary>Cofnij: krok wykonany przed bieżącym.</summary>
    public partial class WizzardOperationGoBack : IWizzardOperation
    {
        public string Name { get { return "GoBack"; } }

        public void BeginExecute(WizzardController controller, AsyncHandler<bool> finished)
        {
            controller.GoBack();
            finished(this, new AsyncArgs<bool>(true));
        }
    }
}
