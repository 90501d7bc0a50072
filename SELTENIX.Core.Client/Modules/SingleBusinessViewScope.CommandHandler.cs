using System;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SingleBusinessViewScope
    {
        /// <summary>
        /// Dodaje obsługę polecenia <paramref name="commandName"/> na danym etapie i zwraca ten zakres,
        /// by go zaraz uruchomić (new InsertScope(..) { .. }.AddCommandHandler(..).BeginRun(..)).
        /// </summary>
        public new SingleBusinessViewScope AddCommandHandler(ExecutionStage stage, string commandName, EventHandler handler)
        {
            base.AddCommandHandler(stage, commandName, handler);
            return this;
        }
    }
}
