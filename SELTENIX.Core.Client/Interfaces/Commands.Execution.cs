using System.Collections.Generic;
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

    public partial class CommandObject
    {
        private readonly Dictionary<string, string> statusDescriptions = new Dictionary<string, string>();

        /// <summary>
        /// Ustawia stan polecenia z danej przyczyny wraz z opisem tej przyczyny dla użytkownika
        /// (<see cref="StatusDescription"/>).
        /// </summary>
        public void SetStatus(string cause, GinaCommandStatus status, string description)
        {
            statusDescriptions[cause ?? ""] = description;
            SetStatus(cause, status);
        }

        /// <summary>Zdejmuje stan ustawiony z danej przyczyny (i jej opis).</summary>
        public void SetStatus(string cause)
        {
            statusDescriptions.Remove(cause ?? "");
            if (statuses.Remove(cause ?? ""))
            {
                SyncInvokers();
                if (StatusCauseChanged != null) StatusCauseChanged(this, new EventArgs<string>(cause ?? ""));
            }
        }

        /// <summary>Opis przyczyny, która wyłącza polecenie (null, gdy jest dostępne albo przyczyna nie ma opisu).</summary>
        public string StatusDescription
        {
            get
            {
                foreach (var s in statuses)
                {
                    string opis;
                    if (!IsEnabledStatus(s.Value) && statusDescriptions.TryGetValue(s.Key, out opis) && opis != null) return opis;
                }
                return null;
            }
        }
    }

    public partial class RegisteredCommandsProvider
    {
        /// <summary>Komunikat budowany krok po kroku: <c>MBox.LocalizationKey(lk).BoxType(...).Show()</c>.</summary>
        protected MsgBoxBuilder MBox
        {
            get { return new MsgBoxBuilder(); }
        }
    }

    public partial class MsgBoxBuilder
    {
        /// <summary>Treść komunikatu z klucza tłumaczenia.</summary>
        public MsgBoxBuilder LocalizationKey(LocalizationKey key)
        {
            box.LocalizationKey = key;
            return this;
        }

        /// <summary>Rodzaj komunikatu (ostrzeżenie, błąd, ...).</summary>
        public MsgBoxBuilder BoxType(MsgBoxType type)
        {
            box.BoxType = type;
            return this;
        }
    }
}
