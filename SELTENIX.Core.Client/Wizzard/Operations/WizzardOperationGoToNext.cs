using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Wizzard.Operations
{
    /// <summary>Dalej: następny wykonywalny krok listy.</summary>
    public partial class WizzardOperationGoToNext : IWizzardOperation
    {
        public string Name { get { return "Next"; } }

        public void BeginExecute(WizzardController controller, AsyncHandler<bool> finished)
        {
            controller.MoveByDelta(1);
            finished(this, new AsyncArgs<bool>(true));
        }
    }
}
