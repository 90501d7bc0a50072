using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Wizzard.Operations
{
    /// <summary>Operacja z delegata, który sam zgłasza wynik.</summary>
    public partial class WizzardOperationFunc : IWizzardOperation
    {
        public string Name { get; set; }
        public Action<AsyncHandler<bool>> BeginExecuteFunc { get; set; }

        public void BeginExecute(WizzardController controller, AsyncHandler<bool> finished)
        {
            BeginExecuteFunc(finished);
        }
    }
}
