using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Dostawca poleceń zakresu: rdzeń tworzy go dla każdego zakresu, a gdy
    /// <see cref="FitsScope"/> się zgadza, rejestruje jego metody cmdXxx oznaczone [GinaCommand].
    /// </summary>
    public partial interface IRegisteredCommandsProvider : ICommandsProvider
    {
        bool FitsScope(Scope scope);
    }

    /// <summary>
    /// Obiekt dający zakresowi polecenia.
    /// </summary>
    public partial interface ICommandsProvider
    {
        Scope Scope { get; set; }
        ICollection<string> CommandNamesToRegister();
        ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister();
        void AfterCommandsRegistered();
        void Evaluate(CommandObject command);
    }

    /// <summary>
    /// Podstawa dostawców poleceń.
    /// </summary>
    public abstract partial class RegisteredCommandsProvider : IRegisteredCommandsProvider
    {
        public Scope Scope { get; set; }

        public virtual bool FitsScope(Scope scope)
        {
            return false;
        }

        public virtual ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public virtual ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public virtual void AfterCommandsRegistered()
        {
        }

        public virtual void Evaluate(CommandObject command)
        {
        }
    }

    /// <summary>
    /// Dostawca poleceń zakresów typu <typeparamref name="T"/>: pasuje do każdego takiego zakresu.
    /// </summary>
    public abstract partial class RegisteredCommandsProvider<T> : RegisteredCommandsProvider where T : Scope
    {
        public new T Scope
        {
            get { return base.Scope as T; }
            set { base.Scope = value; }
        }

        public override bool FitsScope(Scope scope)
        {
            return scope is T;
        }
    }

    /// <summary>
    /// Polecenie zarejestrowane w zakresie.
    /// </summary>
    public partial class CommandObject
    {
        private readonly Dictionary<string, GinaCommandStatus> statuses = new Dictionary<string, GinaCommandStatus>();

        public CommandObject()
        {
            ShowInUi = true;
        }

        public CommandObject(string name, Action<CommandExecutionContext> action) : this()
        {
            Name = name;
            InvokedAction = action;
            Attribute = new GinaCommandAttribute();
        }

        /// <summary>Stan zaznaczenia (dla poleceń z Attribute.UsesCheckedState).</summary>
        public CheckedStateEnum CheckedState { get; set; }

        public string Name { get; set; }

        public GinaCommandAttribute Attribute { get; set; }

        public Action<CommandExecutionContext> InvokedAction { get; set; }

        public Scope Scope { get; set; }

        /// <summary>Obiekt, którego metodę polecenie wywołuje (null dla poleceń bez metody).</summary>
        public object InvokedObject { get; set; }

        /// <summary>Metoda cmdXxx polecenia (null dla poleceń bez metody).</summary>
        public MethodInfo Method { get; set; }

        /// <summary>Dostawca, który zarejestrował polecenie (ocenia jego stan).</summary>
        public IRegisteredCommandsProvider Provider { get; set; }

        /// <summary>Polecenie pokazywane w interfejsie; zmiana odświeża jego wywoływacze, jak zmiana stanu.</summary>
        public bool ShowInUi
        {
            get { return showInUi; }
            set { showInUi = value; SyncInvokers(); }
        }
        private bool showInUi;

        /// <summary>Nazwa polecenia w interfejsie (klucz CmdNameKey, a gdy brak tłumaczenia - nazwa).</summary>
        public string Text
        {
            get { return _text ?? Ops.Localizator.LocalizeString(LocalizationPurposeEnum.CmdNameKey.ToString(), null, Name); }
            set { _text = value; }
        }
        private string _text;

        /// <summary>Tekst podpowiedzi polecenia (tłumaczenie CmdToolTipKey), null gdy go brak.</summary>
        public string Tip
        {
            get { return Ops.Localizator.LocalizeStringOrNull(LocalizationPurposeEnum.CmdToolTipKey.ToString(), null, Name); }
        }

        /// <summary>Podpowiedź polecenia: nagłówek to jego nazwa, treść to tłumaczenie CmdToolTipKey (gdy jest).</summary>
        public HintSettings HintSettings
        {
            get { return new HintSettings { HeaderText = Text, ContentText = StatusDescription ?? Ops.Localizator.LocalizeStringOrNull(LocalizationPurposeEnum.CmdToolTipKey.ToString(), null, Name) }; }
        }

        /// <summary>
        /// Ustawia stan polecenia z danej przyczyny; stan wynikowy to najsilniejszy ze stanów przyczyn.
        /// </summary>
        public void SetStatus(string cause, GinaCommandStatus status)
        {
            statuses[cause ?? ""] = status;
            SyncInvokers();
            if (StatusCauseChanged != null) StatusCauseChanged(this, new EventArgs<string>(cause ?? ""));
        }

        public GinaCommandStatus Status
        {
            get
            {
                var values = StatusEvaluator == null ? statuses.Values.ToList() : statuses.Values.Concat(new[] { StatusEvaluator(this) }).ToList();
                if (values.Any(IsHiddenStatus)) return GinaCommandStatus.Hidden;
                var disabled = values.Where(s => !IsEnabledStatus(s)).ToList();
                return disabled.Count > 0 ? disabled[0] : GinaCommandStatus.Enabled;
            }
        }

        public bool Visible
        {
            get { return ShowInUi && !IsHiddenStatus(Status); }
        }

        public bool CanExecute
        {
            get { return InvokedAction != null && IsEnabledStatus(Status); }
        }

        internal static bool IsHiddenStatus(GinaCommandStatus s)
        {
            switch (s)
            {
                case GinaCommandStatus.Hidden:
                case GinaCommandStatus.HiddenLite:
                case GinaCommandStatus.HiddenOrInactive:
                case GinaCommandStatus.HiddenByDependencies:
                case GinaCommandStatus.Hiddent:
                case GinaCommandStatus.Hide:
                case GinaCommandStatus.Invisible:
                case GinaCommandStatus.Ukryty:
                case GinaCommandStatus.IsCollapsed:
                case GinaCommandStatus.Suppressed:
                    return true;
            }
            return false;
        }

        internal static bool IsEnabledStatus(GinaCommandStatus s)
        {
            switch (s)
            {
                case GinaCommandStatus.Enabled:
                case GinaCommandStatus.Ok:
                case GinaCommandStatus.Accessible:
                case GinaCommandStatus.Active:
                case GinaCommandStatus.Allow:
                case GinaCommandStatus.Allowed:
                case GinaCommandStatus.Available:
                case GinaCommandStatus.Avaible:
                case GinaCommandStatus.CommandVisibleAndEnabled:
                case GinaCommandStatus.Default:
                case GinaCommandStatus.EnableByDefault:
                case GinaCommandStatus.Executable:
                case GinaCommandStatus.IsFine:
                case GinaCommandStatus.Normal:
                case GinaCommandStatus.Ready:
                case GinaCommandStatus.Visible:
                case GinaCommandStatus.Widoczny:
                case GinaCommandStatus.Wlaczony:
                case GinaCommandStatus.ShowInUi:
                case GinaCommandStatus.enmEnables:
                case GinaCommandStatus.NotFiltered:
                case GinaCommandStatus.Optional:
                case GinaCommandStatus.None:
                    return true;
            }
            return false;
        }

        /// <summary>Pyta dostawcę polecenia o jego stan.</summary>
        public void EvaluateStatus()
        {
            if (Provider != null) Provider.Evaluate(this);
        }

        public CommandExecutionContext MakeContext(AsyncHandler finished)
        {
            return new CommandExecutionContext(this, finished);
        }

        /// <summary>
        /// Uruchamia polecenie; <paramref name="finished"/> dostaje wynik (błąd w Error).
        /// Bez obsługi zakończenia błąd pokazuje interfejs.
        /// </summary>
        public void Execute(AsyncHandler finished)
        {
            MakeContext(finished).Execute();
        }

        public CommandExecutionContext Execute()
        {
            var context = MakeContext(null);
            context.Execute();
            return context;
        }
    }

    /// <summary>
    /// Przebieg jednego wykonania polecenia. Każda ścieżka polecenia kończy się jednym
    /// wywołaniem <see cref="Finished()"/>.
    /// </summary>
    public partial class CommandExecutionContext
    {
        private readonly AsyncHandler finishedHandler;

        public CommandExecutionContext(CommandObject command, AsyncHandler finished)
        {
            Command = command;
            finishedHandler = finished;
            ContextObjects = new ExtendedDictionary<string, object>();
        }

        public CommandObject Command { get; private set; }

        public object Parameter { get; set; }

        /// <summary>Polecenie przerwane przez użytkownika.</summary>
        public bool CancelIt { get; set; }

        public bool IsFinished { get; private set; }

        public ExtendedDictionary<string, object> ContextObjects { get; private set; }

        /// <summary>Wykonawca kroków polecenia krokowego (metody zwracającej IEnumerable&lt;int&gt;).</summary>
        public AsyncProcessingExecutor AsyncProcessingExecutor { get; set; }

        /// <summary>Zgłaszane, gdy któreś polecenie kończy się błędem (nadawca: jego kontekst, błąd w Error).</summary>
        public static event EventHandler<AsyncArgs> OnException;
        /// <summary>Zgłaszane po zakończeniu polecenia (z błędem czy bez), po obsłudze zakończenia; Key - ten kontekst (z jego <see cref="Stage"/>).</summary>
        public event EventHandler<EventArgs<CommandExecutionContext>> AfterExecutionCompleted;

        /// <summary>Obsługa zakończenia do przekazania operacjom asynchronicznym.</summary>
        public AsyncHandler FinishedAsyncHandler
        {
            get { return (o, e) => Finished(e); }
        }

        /// <summary>
        /// Wywołuje metodę polecenia po obsługach "przed" (etapów i zdarzeń "Before.&lt;polecenie&gt;" / "Before.AllCommands"):
        /// CancelIt albo obsługa asynchroniczna zakończona błędem lub przerwaniem (nadawca true) ją pomija;
        /// wyjątek rzucony wprost kończy polecenie błędem.
        /// </summary>
        public void Execute()
        {
            if (!Command.CanExecute)
            {
                Finished(new InvalidOperationException("Polecenie " + Command.Name + " jest niedostępne (" + Command.Status + ")."));
                return;
            }
            if (Command.Scope != null) Command.Scope.RunningContexts.Add(this);
            Guarded(() =>
            {
                TriggerStageHandlers(true);
                if (CancelIt) Finished();
                else if (Command.Scope == null) Command.InvokedAction(this);
                else Command.Scope.BeginTriggerCommandEvent("Before.", Command.Name, this, AsyncArgs.Empty, (o, e) => Guarded(() =>
                {
                    if (e.Error != null || true.Equals(o)) CancelIt = true;
                    if (CancelIt) Finished(e);
                    else Command.InvokedAction(this);
                }));
            });
        }

        /// <summary>Wykonuje krok polecenia; wyjątek rzucony wprost kończy polecenie błędem.</summary>
        private void Guarded(Action step)
        {
            try
            {
                step();
            }
            catch (Exception ex)
            {
                if (!IsFinished) Finished(ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex);
                else throw;
            }
        }

        private static readonly ExecutionStage[] stagesBefore =
        {
            ExecutionStage.Before, ExecutionStage.BeforeCommandExecution, ExecutionStage.BeforeWriteUI, ExecutionStage.Beginning,
            ExecutionStage.Executing, ExecutionStage.InsteadOf, ExecutionStage.OnStart, ExecutionStage.PreExecute,
            ExecutionStage.PreExecuted, ExecutionStage.PreExecution
        };

        /// <summary>
        /// Obsługi zakresu dodane dla polecenia i dla wszystkich poleceń ("AllCommands"; Scope.AddCommandHandler;
        /// nadawca: ten kontekst): etapy "przed" - przed metodą polecenia (CancelIt ją pomija), pozostałe - po
        /// udanym zakończeniu (Completing wołają polecenia wynikowe same).
        /// </summary>
        private void TriggerStageHandlers(bool before)
        {
            if (Command.Scope == null) return;
            foreach (ExecutionStage stage in Enum.GetValues(typeof(ExecutionStage)))
                if (stage != ExecutionStage.Completing && stagesBefore.Contains(stage) == before)
                    foreach (var name in new[] { Command.Name, "AllCommands" })
                        Command.Scope.TriggerCommandHandlers(stage, name, this);
        }

        /// <summary>Kontekst innego polecenia, którego zakończenie kończy też to polecenie (z jego wynikiem).</summary>
        public CommandExecutionContext MakeChildContext(CommandObject command)
        {
            return command.MakeContext(FinishedAsyncHandler);
        }

        /// <summary>Kończy polecenie i zamyka widok jego zakresu (polecenie Close zakresu).</summary>
        public void FinishAndCloseScope()
        {
            Finished();
            var close = Command.Scope == null ? null : Command.Scope.Commands["Close"];
            if (close != null) close.Execute();
        }

        /// <summary>Obsługa zakończenia z wynikiem, do przekazania operacjom asynchronicznym.</summary>
        public AsyncHandler CompletedAsyncHandler
        {
            get { return (o, e) => Completed(e); }
        }

        /// <summary>Kończy polecenie z wynikiem operacji, którą uruchomiło.</summary>
        public void Completed(AsyncArgs args)
        {
            Finished(args);
        }

        /// <summary>Kończy polecenie bez błędu.</summary>
        public void Completed()
        {
            Finished();
        }

        public void Finished()
        {
            Finished(AsyncArgs.Empty);
        }

        public void Finished(Exception error)
        {
            Finished(error == null ? AsyncArgs.Empty : AsyncArgs.MakeErrorArgs(error));
        }

        public void Finished(System.ComponentModel.AsyncCompletedEventArgs args)
        {
            Finished(args.Error);
        }

        /// <summary>Kończy polecenie wynikiem innej operacji (np. portalu danych): błąd z jej właściwości Error.</summary>
        public void Finished(EventArgs args)
        {
            var property = args == null ? null : args.GetType().GetProperty("Error");
            Finished(property == null ? null : property.GetValue(args, null) as Exception);
        }

        public void Finished(AsyncArgs args)
        {
            if (IsFinished) return;
            IsFinished = true;
            if (Command.Scope != null) Command.Scope.RunningContexts.Remove(this);
            if (args == null) args = AsyncArgs.Empty;
            if (args.Error == null && !CancelIt) TriggerStageHandlers(false);
            // Obsługi "After.<polecenie>" / "After.AllCommands" (asynchroniczne dostają też błąd polecenia); wynik czeka na nie.
            if (Command.Scope == null || CancelIt) Complete(args);
            else Command.Scope.BeginTriggerCommandEvent("After.", Command.Name, this, args, (o, e) => Complete(args.Error == null && e.Error != null ? e : args));
        }

        /// <summary>Przekazuje wynik polecenia obsłudze zakończenia (bez niej błąd pokazuje interfejs), potem AfterExecutionCompleted.</summary>
        private void Complete(AsyncArgs args)
        {
            if (args.Error != null) Stage = ExecutionStage.ErrorInManager;
            if (args.Error != null && OnException != null)
                OnException(this, args);
            if (finishedHandler != null)
                finishedHandler(this, args);
            else if (args.Error != null)
            {
                var ui = GinaCoreService.Instance == null ? null : GinaCoreService.Instance.GetService<IUiService>();
                if (ui != null) ui.MsgException(args.Error);
            }
            if (AfterExecutionCompleted != null)
                AfterExecutionCompleted(this, new EventArgs<CommandExecutionContext> { Key = this });
        }
    }

    /// <summary>
    /// Polecenia zakresu, dostępne po nazwie albo po metodzie cmdXxx.
    /// </summary>
    public partial class CommandsCollection : IEnumerable<KeyValuePair<string, CommandObject>>
    {
        private readonly List<CommandObject> commands = new List<CommandObject>();

        public CommandObject this[string name]
        {
            get { return commands.FirstOrDefault(c => c.Name == name); }
        }

        public CommandObject this[Action method]
        {
            get { return this[CommandRegistrar.CommandName(method.Method)]; }
        }

        public CommandObject this[Action<CommandExecutionContext> method]
        {
            get { return this[CommandRegistrar.CommandName(method.Method)]; }
        }

        public int Count
        {
            get { return commands.Count; }
        }

        /// <summary>Polecenie o podanej nazwie albo null.</summary>
        public CommandObject GetOrDefault(string name)
        {
            return this[name];
        }

        /// <summary>Dodaje polecenie; polecenie o tej samej nazwie zastępuje wcześniejsze.</summary>
        public void Add(CommandObject command)
        {
            commands.RemoveAll(c => c.Name == command.Name);
            commands.Add(command);
            if (Added != null) Added(this, new EventArgs<CommandObject>(command));
        }

        /// <summary>Zgłaszane po dodaniu polecenia.</summary>
        public event EventHandler<EventArgs<CommandObject>> Added;

        public ICollection<CommandObject> Values
        {
            get { return commands; }
        }

        public IEnumerator<KeyValuePair<string, CommandObject>> GetEnumerator()
        {
            return commands.Select(c => new KeyValuePair<string, CommandObject>(c.Name, c)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Rejestruje polecenia dostawców (metody cmdXxx z [GinaCommand]) w zakresie.
    /// </summary>
    public static partial class CommandRegistrar
    {
        /// <summary>Nazwa polecenia metody: cmdXxx -> Xxx.</summary>
        public static string CommandName(MethodInfo method)
        {
            return method.Name.StartsWith("cmd") ? method.Name.Substring(3) : method.Name;
        }

        /// <summary>
        /// Rejestruje w zakresie polecenia obiektu: publiczne metody z [GinaCommand] bez
        /// parametrów albo z jednym <see cref="CommandExecutionContext"/>.
        /// </summary>
        public static void RegisterMethods(Scope scope, object target, IRegisteredCommandsProvider provider)
        {
            foreach (var method in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                var attr = (GinaCommandAttribute)System.Attribute.GetCustomAttribute(method, typeof(GinaCommandAttribute));
                if (attr == null) continue;
                var action = MakeAction(target, method);
                if (action == null) continue;
                var command = Register(scope, CommandName(method), attr, action, provider);
                command.InvokedObject = target;
                command.Method = method;
            }
        }

        internal static Action<CommandExecutionContext> MakeAction(object target, MethodInfo method)
        {
            var pars = method.GetParameters();
            if (pars.Length == 0)
            {
                var a = (Action)Delegate.CreateDelegate(typeof(Action), target, method);
                return cec => { a(); cec.Finished(); };
            }
            if (pars.Length == 1 && pars[0].ParameterType == typeof(CommandExecutionContext) && method.ReturnType == typeof(IEnumerable<int>))
                return cec => RunSteps(cec, method.Name, (IEnumerable<int>)method.Invoke(target, new object[] { cec }));
            if (pars.Length == 1 && pars[0].ParameterType == typeof(CommandExecutionContext))
                return (Action<CommandExecutionContext>)Delegate.CreateDelegate(typeof(Action<CommandExecutionContext>), target, method);
            return null;
        }

        /// <summary>
        /// Polecenie krokowe (metoda zwracająca IEnumerable&lt;int&gt;): kroki wykonuje
        /// <see cref="CommandExecutionContext.AsyncProcessingExecutor"/>; gdy skończy, a polecenie
        /// samo się nie zakończyło, kończy je pierwszym błędem kroków.
        /// </summary>
        private static void RunSteps(CommandExecutionContext cec, string name, IEnumerable<int> steps)
        {
            var ape = new AsyncProcessingExecutor(name);
            cec.AsyncProcessingExecutor = ape;
            ape.OnFinished += (o, e) => { if (!cec.IsFinished) cec.Finished(ape.GetFirstErrorArgsOrEmpty().GetError()); };
            ape.BeginExec(steps.GetEnumerator());
        }

        public static CommandObject Register(Scope scope, string name, GinaCommandAttribute attr,
            Action<CommandExecutionContext> action, IRegisteredCommandsProvider provider)
        {
            var command = new CommandObject
            {
                Name = name,
                Attribute = attr ?? new GinaCommandAttribute(),
                InvokedAction = action,
                Scope = scope,
                Provider = provider,
                ShowInUi = attr == null || attr.InUi
            };
            if (command.Attribute.InitialStatus != GinaCommandStatus.Enabled)
                command.SetStatus(command.Attribute.InitialStatusCause, command.Attribute.InitialStatus);
            if (command.Attribute.IsDeveloper && GinaCoreService.Instance != null && !GinaCoreService.Instance.IsDeveloperMode)
                command.SetStatus("IsDeveloper", GinaCommandStatus.Hidden);
            scope.Commands.Add(command);
            return command;
        }

        /// <summary>
        /// Tworzy dostawców zarejestrowanych w rdzeniu i rejestruje polecenia tych, które
        /// pasują do zakresu; potem każdy dostaje AfterCommandsRegistered.
        /// </summary>
        public static void RegisterProviders(Scope scope, IEnumerable<Type> providerTypes)
        {
            var fitting = new List<IRegisteredCommandsProvider>();
            foreach (var type in providerTypes)
            {
                var provider = (IRegisteredCommandsProvider)Activator.CreateInstance(type, true);
                provider.Scope = scope;
                if (!provider.FitsScope(scope)) continue;
                var query = provider as ICanBeRegisteredQuery;
                if (query != null && !query.CanBeRegistered()) continue;
                RegisterMethods(scope, provider, provider);
                var methods = provider.CommandMethodsToRegister();
                if (methods != null)
                    foreach (var m in methods)
                    {
                        var attr = (GinaCommandAttribute)System.Attribute.GetCustomAttribute(m.Method, typeof(GinaCommandAttribute));
                        var command = Register(scope, CommandName(m.Method), attr, m, provider);
                        command.InvokedObject = m.Target;
                        command.Method = m.Method;
                    }
                var names = provider.CommandNamesToRegister();
                if (names != null)
                    foreach (var n in names)
                        Register(scope, n, null, null, provider);
                fitting.Add(provider);
            }
            foreach (var provider in fitting)
                provider.AfterCommandsRegistered();
        }
    }
}
