using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandObject
    {
        /// <summary>
        /// Uruchamia polecenie; <paramref name="finished"/> dostaje jego kontekst w Key (z
        /// <see cref="CommandExecutionContext.Cancelled"/> i <see cref="CommandExecutionContext.Stage"/>)
        /// i błąd w Error. Polecenie zakończone bez błędu i bez przerwania, które samo nie ustawiło
        /// etapu, kończy się etapem Ended.
        /// </summary>
        public void Execute(AsyncHandler<CommandExecutionContext> finished, object parameter = null)
        {
            CommandExecutionContext context = null;
            context = MakeContext((o, e) =>
            {
                if (e.Error == null && !context.CancelIt && context.Stage == default(ExecutionStage))
                    context.Stage = ExecutionStage.Ended;
                finished(o, new AsyncArgs<CommandExecutionContext>(context) { Error = e.Error });
            });
            context.Parameter = parameter;
            context.Execute();
        }
    }

    public partial class CommandExecutionContext
    {
        /// <summary>Polecenie przerwane przez użytkownika (<see cref="CancelIt"/>).</summary>
        public bool Cancelled
        {
            get { return CancelIt; }
        }
    }
}
