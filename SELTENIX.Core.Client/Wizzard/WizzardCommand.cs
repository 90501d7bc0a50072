using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Wizzard
{
    /// <summary>
    /// Przycisk kroku: najpierw polecenie widoku kroku (<see cref="BoundCommand"/>), a gdy skończy się
    /// bez błędu i nie zostało anulowane (CancelIt) - operacja kreatora.
    /// </summary>
    public partial class WizzardCommand
    {
        private readonly WizzardController controller;

        internal WizzardCommand(WizzardController controller, IWizzardOperation operation)
        {
            this.controller = controller;
            Operation = operation;
        }

        public IWizzardOperation Operation { get; private set; }

        public string Name
        {
            get { return Operation.Name; }
        }

        public CommandObject BoundCommand { get; set; }

        /// <summary>Zamknąć widok kroku (polecenie Close jego zakresu) po poleceniu, przed operacją.</summary>
        public bool CloseScopeAfterBoundCommandExecuted { get; set; }

        public void Execute()
        {
            if (BoundCommand == null)
            {
                RunOperation();
                return;
            }
            CommandExecutionContext context = null;
            context = BoundCommand.MakeContext((o, e) =>
            {
                if (e.Error != null)
                {
                    var ui = GinaCoreService.Instance == null ? null : GinaCoreService.Instance.GetService<IUiService>();
                    if (ui != null) ui.MsgException(e.Error);
                    return;
                }
                if (context.CancelIt)
                    return;
                if (CloseScopeAfterBoundCommandExecuted && BoundCommand.Scope != null && BoundCommand.Scope.Commands["Close"] != null)
                    BoundCommand.Scope.Commands["Close"].Execute();
                RunOperation();
            });
            context.Execute();
        }

        private void RunOperation()
        {
            Operation.BeginExecute(controller, (o, e) => { });
        }
    }
}
