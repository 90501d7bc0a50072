using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Zakres: miejsce pracy (okno główne, widok, lista) z jego poleceniami i elementami.
    /// </summary>
    public partial class Scope : IDisposable
    {
        private readonly Dictionary<string, List<EventHandler>> handlers = new Dictionary<string, List<EventHandler>>();

        public Scope(Scope parentScope)
        {
            ParentScope = parentScope;
            Commands = new CommandsCollection();
            Elements = new ExtendedDictionary<string, object>();
        }

        public CommandsCollection Commands { get; private set; }

        public Scope ParentScope { get; set; }

        /// <summary>Zakres okna głównego aplikacji.</summary>
        public bool IsMainScope { get; set; }

        public string DistinctName { get; set; }

        /// <summary>Nazwa, pod którą zakres zapisuje swoje ustawienia.</summary>
        public string ConfigurationName
        {
            get { return ConfigurationNameSuffix == null ? DistinctName : DistinctName + ConfigurationNameSuffix; }
        }

        public string ModuleName { get; set; }

        public ExtendedDictionary<string, object> Elements { get; private set; }

        public bool IsDisposing { get; private set; }

        /// <summary>Dane zakresu (bieżący obiekt); ustawienie zgłasza ScopeEvent.DataSetChanged i ScopeEvent.OnDataSetSet, zmiana ich bieżącego obiektu - ScopeEvent.CurrentChanged; po obu - ScopeEvent.Changed.</summary>
        public IDataSet DataSet
        {
            get { return dataSet; }
            set
            {
                if (dataSet != null) dataSet.CurrentChanged -= DataSetCurrentChanged;
                dataSet = value;
                if (dataSet != null) dataSet.CurrentChanged += DataSetCurrentChanged;
                TriggerEvent(ScopeEvent.DataSetChanged.ToString());
                TriggerEvent(ScopeEvent.OnDataSetSet.ToString());
                TriggerEvent(ScopeEvent.Changed.ToString());
            }
        }
        private IDataSet dataSet;

        public ViewScope AsViewScope()
        {
            return this as ViewScope;
        }

        public FormScope AsFormScope()
        {
            return this as FormScope;
        }

        /// <summary>
        /// Rejestruje polecenia wszystkich dostawców z modułów, które pasują do zakresu, a w
        /// zakresie głównym także polecenia otwierające widoki samodzielne
        /// (FormControl.StandaloneCommandName).
        /// </summary>
        public virtual void RegisterCommands()
        {
            var core = GinaCoreService.Instance;
            CommandRegistrar.RegisterProviders(this, core.CommandsProviderTypes);
            foreach (var form in core.Forms.Values.SelectMany(v => v.Values))
            {
                var fa = form.Attribute;
                if (fa == null || string.IsNullOrEmpty(fa.StandaloneCommandName)) continue;
                if (fa.StandaloneCommandFit == ScopeFitEnum.ApplyToParam || !IsMainScope) continue;
                string formName = fa.Name;
                CommandRegistrar.Register(this, fa.StandaloneCommandName,
                    new GinaCommandAttribute { RootKey = fa.StandaloneCommandRootKey },
                    cec => new FormScope(this, formName) { UiTarget = ModalTarget.Main }.BeginRun(cec.FinishedAsyncHandler),
                    null);
            }
            core.OnScopeInitiated(this);
            // Obsługi zakresu po jego inicjacji (np. moduł włącza polecenie, które rama zarejestrowała wyłączone).
            TriggerEvent(ScopeEvent.PostInitScope.ToString());
        }

        /// <summary>Dodaje obsługę zdarzenia zakresu o podanej nazwie (np. "Closed").</summary>
        public void AddHandler(string eventName, EventHandler handler)
        {
            List<EventHandler> list;
            if (!handlers.TryGetValue(eventName, out list))
                handlers[eventName] = list = new List<EventHandler>();
            list.Add(handler);
        }

        public void AddHandler(ScopeEvent scopeEvent, EventHandler handler)
        {
            AddHandler(scopeEvent.ToString(), handler);
        }

        /// <summary>Dodaje obsługę polecenia <paramref name="commandName"/> na danym etapie jego wykonania.</summary>
        public void AddCommandHandler(ExecutionStage stage, string commandName, EventHandler handler)
        {
            AddHandler(stage + "|" + commandName, handler);
        }

        /// <summary>Wywołuje obsługi dodane dla polecenia na danym etapie (nadawca: <paramref name="sender"/>, domyślnie zakres).</summary>
        public void TriggerCommandHandlers(ExecutionStage stage, string commandName, object sender = null)
        {
            List<EventHandler> list;
            if (handlers.TryGetValue(stage + "|" + commandName, out list))
                foreach (var h in list.ToList()) h(sender ?? this, EventArgs.Empty);
        }

        /// <summary>Nazwa modułu typu (nazwa jego zestawu).</summary>
        public static string GetModuleName(Type type)
        {
            return type.Assembly.GetName().Name;
        }

        public void RemoveHandler(string eventName, EventHandler handler)
        {
            List<EventHandler> list;
            if (handlers.TryGetValue(eventName, out list)) list.Remove(handler);
        }

        public void TriggerEvent(string eventName)
        {
            List<EventHandler> list;
            if (handlers.TryGetValue(eventName, out list))
                foreach (var h in list.ToList()) h(this, EventArgs.Empty);
        }

        /// <summary>Wywołuje po kolei obsługi zdarzeń, pod których nazwami moduły słuchają jednej chwili zakresu.</summary>
        public void TriggerEvent(params ScopeEvent[] scopeEvents)
        {
            foreach (var scopeEvent in scopeEvents) TriggerEvent(scopeEvent.ToString());
        }

        /// <summary>Zamyka zakres: Closing (okno układu zapisuje ustawienia, ekran powitalny "Moje polecenia"), Closed, ScopeClosed.</summary>
        public virtual void Dispose()
        {
            if (IsDisposing) return;
            IsDisposing = true;
            TriggerEvent("Closing");
            TriggerEvent("Closed");
            TriggerEvent(ScopeEvent.ScopeClosed, ScopeEvent.INSERT_DoCloseScope);
        }
    }

    /// <summary>Nagłówek widoku liczony przy pokazaniu (<see cref="HeaderTextFunc"/>).</summary>
    public partial class CustomScopeInfo
    {
        public CustomScopeInfo(Scope scope)
        {
            Scope = scope;
        }

        public Scope Scope { get; private set; }

        public Func<string> HeaderTextFunc { get; set; }
    }

    /// <summary>Dane zakresu z bieżącym obiektem.</summary>
    public partial interface IDataSet
    {
        object Current { get; }
        /// <summary>Identyfikator (Uid) bieżącego obiektu; null, gdy go brak.</summary>
        object CurrentId { get; }
    }

    /// <summary>Okno, w którym stoi widok zakresu.</summary>
    public partial interface IViewForm
    {
        Form GetForm();
        SELTENIX.Core.Client.Windows.ViewFormDockState DockState { get; set; }
    }

    /// <summary>
    /// Zakres widoku: kontrolka (widok) z prezenterem, umieszczona w interfejsie.
    /// </summary>
    public partial class ViewScope : Scope
    {
        public ViewScope(Scope parentScope) : base(parentScope)
        {
        }

        public IView View { get; protected set; }


        /// <summary>Miejsce widoku (np. <see cref="ModalTarget"/>); brak - okno główne/samodzielne.</summary>
        public SELTENIX.Core.Client.UiTargets.IUiTarget UiTarget { get; set; }

        /// <summary>Nagłówek widoku podany przez wywołującego.</summary>
        public CustomScopeInfo CustomUiInfo { get; set; }

        /// <summary>Okno, w którym stoi widok.</summary>
        public IViewForm ViewForm { get; set; }

        public event EventHandler AfterClose;

        /// <summary>Polecenia wejściowe widoku (przyciski pod widokiem).</summary>
        public CommandsCollection InputCommands
        {
            get { return inputCommands; }
        }
        private readonly CommandsCollection inputCommands = new CommandsCollection();

        public CommandObject AddInputCommand(string name, Action<CommandExecutionContext> action, GinaCommandAttribute attribute = null)
        {
            var command = new CommandObject { Name = name, InvokedAction = action, Scope = this, Attribute = attribute ?? new GinaCommandAttribute() };
            inputCommands.Add(command);
            return command;
        }

        /// <summary>Dodaje metodę cmdXxx jako polecenie wejściowe o nazwie Xxx.</summary>
        public CommandObject AddInputCommand(Action<CommandExecutionContext> method)
        {
            return AddInputCommand(CommandRegistrar.CommandName(method.Method), method);
        }

        /// <summary>Miejsce widoku, gdy <see cref="UiTarget"/> nie podano.</summary>
        public SELTENIX.Core.Client.UiTargets.IUiTarget DefaultUiTarget { get; set; }

        /// <summary>
        /// Nazwy poleceń kończących widok (np. "Ok", "Cancel"): każde staje jako polecenie wejściowe,
        /// ustawia <see cref="Result"/>, woła obsługi etapu Completing tego polecenia i - gdy Result
        /// nadal jest ustawiony - zdarzenie ScopeEvent.Completing, po czym zamyka widok.
        /// </summary>
        public ResultCommandNames ResultCommands
        {
            get { return resultCommands; }
        }
        private readonly ResultCommandNames resultCommands = new ResultCommandNames();

        /// <summary>Nazwa polecenia, którym zamknięto widok; obsługa Completing może ją wyczyścić, by widok został.</summary>
        public string Result { get; set; }

        private void AddResultCommand(string name)
        {
            // A result command is also one of the scope's commands (presenters hide it: Commands["Ok"].ShowInUi).
            var command = AddInputCommand(name, cec =>
            {
                Result = name;
                TriggerCommandHandlers(ExecutionStage.Completing, name);
                if (Result != null)
                {
                    TriggerEvent(ScopeEvent.Completing.ToString());
                    CloseView(cec);
                }
                else
                    cec.Finished();
            });
            if (Commands[name] == null) Commands.Add(command);
        }

        /// <summary>Dodaje jako polecenia wejściowe metody cmdXxx obiektu oznaczone [GinaCommand].</summary>
        public void AddInputCommands(object target)
        {
            foreach (var method in target.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                var attr = (GinaCommandAttribute)System.Attribute.GetCustomAttribute(method, typeof(GinaCommandAttribute));
                var action = attr == null ? null : CommandRegistrar.MakeAction(target, method);
                if (action != null)
                    inputCommands.Add(new CommandObject { Name = CommandRegistrar.CommandName(method), InvokedAction = action, Scope = this, Attribute = attr });
            }
        }

        /// <summary>
        /// Cykl widoku: prezenter dostaje zakres, zakres swoje okno (UiService.MakeViewForm), Created, (IExtendedPresenter.BeforeRegisterCommands), rejestracja poleceń (dostawców i
        /// prezentera; potem Created i CommandsCreated), BeforeShow, umieszczenie widoku (odtąd wejście fokusu do widoku zgłasza FocusGiven), (IAsyncInit.BeginInit),
        /// AfterShow (z nim AfterInitializing, Initiated, View, Opened, OnShow), OnAfterRun (z nim AfterRun, PostRun, EndExecute). <paramref name="finished"/>
        /// dostaje wynik, gdy widok się zamknie.
        /// </summary>
        protected void Run(IView view, AsyncHandler finished)
        {
            View = view;
            if (ModuleName == null) ModuleName = GetModuleName(view.GetType());
            TriggerEvent(ViewScopeEvent.Starting);
            var presenter = view.IPresenter;
            presenter.Scope = this;
            ((Services.UiService)GinaCoreService.Instance.GetService<IUiService>()).MakeViewForm(this);
            presenter.Created();
            HookCloseByParentScope();
            var extended = presenter as IExtendedPresenter;
            if (extended != null) extended.BeforeRegisterCommands();
            RegisterCommands();
            CommandRegistrar.Register(this, "Close", null, CloseView, null);
            CommandRegistrar.Register(this, "CloseNoQuery", null, CloseView, null);
            CommandRegistrar.RegisterMethods(this, presenter, null);
            foreach (var name in ResultCommands) AddResultCommand(name);
            TriggerEvent(ViewScopeEvent.Created);
            TriggerEvent(ScopeEvent.CommandsCreated, ScopeEvent.AfterCommandsRegistered, ScopeEvent.AfterCommandsEvaluated);
            presenter.BeforeShow();
            TriggerEvent(ViewScopeEvent.BeforeShow);
            AddHandler("Closed", delegate
            {
                if (AfterClose != null) AfterClose(this, EventArgs.Empty);
                if (finished != null) finished(this, AsyncArgs.Empty);
            });
            Action shown = () =>
            {
                presenter.AfterShow();
                TriggerEvent(ViewScopeEvent.AfterShow);
                TriggerEvent(ViewScopeEvent.AfterOpen);
                TriggerEvent(ViewScopeEvent.OpenResult);
                TriggerEvent(ScopeEvent.AfterInitializing, ScopeEvent.Initiated, ScopeEvent.View, ScopeEvent.Opened);
                TriggerEvent("OnShow");
                RaiseAfterRun();
                TriggerEvent(ScopeEvent.AfterRun, ScopeEvent.PostRun, ScopeEvent.EndExecute);
            };
            GinaCoreService.Instance.GetService<IUiService>().PlaceView(this);
            ((Control)view).Enter += delegate { TriggerEvent(ScopeEvent.FocusGiven); };
            TriggerEvent(ViewScopeEvent.ViewMade);
            // Prezenter IAsyncInit wczytuje dane w umieszczonym już widoku (jego okno jest dostępne); AfterShow, gdy skończy.
            var asyncInit = presenter as IAsyncInit;
            if (asyncInit != null) asyncInit.BeginInit((o, e) => shown());
            else shown();
        }

        /// <summary>Okno własne widoku; null, gdy go nie ma albo widok stoi w karcie lub miejscu cudzego okna (<see cref="GuiPlaces.EqualsPlace"/>).</summary>
        internal Form OwnForm
        {
            get
            {
                var stack = StackUiPlace as GuiPlaces.StackPlace;
                return ViewForm == null || stack != null && stack.ContainerPlace is GuiPlaces.EqualsPlace ? null : ViewForm.GetForm();
            }
        }

        /// <summary>Zamyka widok (jego okno albo sam zakres).</summary>
        private void CloseView(CommandExecutionContext cec)
        {
            cec.Finished();
            var form = OwnForm;
            if (form != null) form.Close();
            else Dispose();
        }

        public override void Dispose()
        {
            if (IsDisposing) return;
            base.Dispose();
            if (Presenter != null) Presenter.Dispose();
        }
    }

    /// <summary>Nazwy poleceń kończących widok.</summary>
    public partial class ResultCommandNames : List<string>
    {
        public void AddRange(params string[] names)
        {
            base.AddRange(names);
        }
    }

    /// <summary>
    /// Zakres widoku zarejestrowanego atrybutem [FormControl(Name = ...)].
    /// </summary>
    public partial class FormScope : ViewScope
    {
        public FormScope(Scope parentScope, string name) : base(parentScope)
        {
            Name = name;
            DistinctName = name;
        }

        public string Name { get; private set; }

        public string Key { get; set; }

        /// <summary>Uruchamia widok; błąd pokazuje użytkownikowi.</summary>
        public void BeginRun()
        {
            BeginRun((o, e) => e.WhenErrorThenShow());
        }

        /// <summary>
        /// Tworzy widok o nazwie <see cref="Name"/> (widok tworzy swój prezenter) i uruchamia go.
        /// </summary>
        public void BeginRun(AsyncHandler finished)
        {
            IView view;
            try
            {
                var element = GinaCoreService.Instance.Forms.Get(Name, Key ?? "");
                if (element == null)
                    throw new InvalidOperationException("Nie zarejestrowano widoku " + Name);
                view = element.CreateView();
            }
            catch (Exception ex)
            {
                if (finished != null) finished(this, AsyncArgs.MakeErrorArgs(ex));
                return;
            }
            Run(view, finished);
        }
    }
}
