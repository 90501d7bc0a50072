using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandObject
    {
        /// <summary>
        /// Obsługa uruchamiana przed metodą polecenia (etap Before w jego zakresie; nadawca: kontekst
        /// wykonania, którego CancelIt pomija polecenie).
        /// </summary>
        public event EventHandler BeforeExecute
        {
            add { Scope.AddCommandHandler(ExecutionStage.Before, Name, value); }
            remove { Scope.RemoveHandler(ExecutionStage.Before + "|" + Name, value); }
        }
    }
}
