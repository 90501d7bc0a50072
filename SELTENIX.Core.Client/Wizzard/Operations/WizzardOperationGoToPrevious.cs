using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Wizzard.Operations
{
    /// <summary>Wstecz: poprzedni wykonywalny krok listy.</summary>
    public partial class WizzardOperationGoToPrevious : IWizzardOperation
    {
        public string Name { get { return "Previous"; } }

        public void BeginExecute(WizzardController controller, AsyncHandler<bool> finished)
        {
            controller.MoveByDelta(-1);
            finished(this, new AsyncArgs<bool>(true));
        }
    }
}
