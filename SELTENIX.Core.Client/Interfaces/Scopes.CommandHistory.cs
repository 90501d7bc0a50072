using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        private readonly List<string> commandHistory = new List<string>();
        private readonly ExtendedDictionary<string, int> commandUsage = new ExtendedDictionary<string, int>();

        /// <summary>Nazwy poleceń uruchamianych z interfejsu, od ostatniego.</summary>
        public IEnumerable<string> CommandHistory
        {
            get { return commandHistory; }
        }

        /// <summary>Liczba uruchomień poleceń z interfejsu wg nazwy.</summary>
        public ExtendedDictionary<string, int> CommandUsage
        {
            get { return commandUsage; }
        }

        /// <summary>Zapisuje uruchomienie polecenia w historii i liczniku użyć.</summary>
        public void NoteCommandUsage(string name)
        {
            commandHistory.Remove(name);
            commandHistory.Insert(0, name);
            commandUsage[name] = commandUsage.GetOrDefault(name) + 1;
        }

        /// <summary>Stan, jaki dostają polecenia niewidoczne w tym zakresie (wpływa na ich grupy w menu).</summary>
        public GinaCommandStatus LastInvisibleCommandStatus { get; set; }

        /// <summary>Okno widoku zakresu (dla zakresów bez widoku null).</summary>
        public IViewForm ViewForm
        {
            get { var vs = this as ViewScope; return vs == null ? null : vs.ViewForm; }
        }

        /// <summary>Nazwa konfiguracji uprawnień do właściwości (domyślnie nazwa konfiguracji zakresu).</summary>
        public string PermissionPropertiesConfigurationName
        {
            get { return permissionPropertiesConfigurationName ?? ConfigurationName; }
            set { permissionPropertiesConfigurationName = value; }
        }
        private string permissionPropertiesConfigurationName;

        /// <summary>Funkcje zakresu wg nazwy (element "Function.&lt;nazwa&gt;"), null - brak.</summary>
        public object ComputerFunction(string name)
        {
            return Elements.GetOrDefault("Function." + name);
        }

        /// <summary>Usuwa obsługę ze wszystkich zdarzeń zakresu.</summary>
        public void RemoveHandler(EventHandler handler)
        {
            foreach (var list in handlers.Values) list.Remove(handler);
        }

        /// <summary>
        /// Zgłasza zdarzenie zakresu z argumentem: obsługi zwykłe, potem po kolei asynchroniczne (AddAsyncEventHandler),
        /// każda po zakończeniu poprzedniej; <paramref name="finished"/> dostaje wynik (błąd obsługi albo ostatnie zakończenie).
        /// </summary>
        public void BeginTriggerEvent(string eventName, object sender, object argument, AsyncHandler finished)
        {
            try
            {
                List<EventHandler> list;
                if (handlers.TryGetValue(eventName, out list))
                    foreach (var h in list.ToList()) h(sender, new EventArgs<object>(argument));
            }
            catch (Exception ex)
            {
                if (finished != null) finished(this, AsyncArgs.MakeErrorArgs(ex));
                return;
            }
            BeginRunAsyncHandlers(new[] { eventName }, sender, new AsyncArgs { Argument = argument }, (o, e) => { if (finished != null) finished(this, e); });
        }
    }

    public partial class ViewScope
    {
        private readonly List<IProcessing> processings = new List<IProcessing>();

        /// <summary>Trwające przetwarzania widoku.</summary>
        public List<IProcessing> Processings
        {
            get { return processings; }
        }

        public bool IsProcessing
        {
            get { return processings.Count > 0; }
        }

        /// <summary>Widok wewnątrz okna rodzica (poniżej albo z prawej).</summary>
        public bool IsSubScope
        {
            get { return UiTarget is UiTargets.EqualsTarget && UiTarget != UiTargets.EqualsTarget.Main; }
        }

        /// <summary>Nazwa konfiguracji zakresu najwyższego (okna), w którym stoi widok.</summary>
        public string RootConfigurationName
        {
            get
            {
                Scope s = this;
                while (s.ParentScope != null && !s.ParentScope.IsMainScope && s is ViewScope && ((ViewScope)s).IsSubScope) s = s.ParentScope;
                return s.ConfigurationName;
            }
        }

        /// <summary>Po pokazaniu okna fokus idzie do kontrolki startowej.</summary>
        public bool FocusOnShow { get; set; }

        /// <summary>Grupy poleceń (RootKey) dokładane do głównego paska widoku.</summary>
        public List<string> DefaultUiCommandGroups { get; set; }

        /// <summary>Miejsce, w którym stoi widok (np. stos widoków okna).</summary>
        public object ContainerPlace { get; set; }

        /// <summary>Stos widoków, do którego należy widok.</summary>
        public object StackUiPlace { get; set; }

        /// <summary>Zgłaszane po umieszczeniu widoku i AfterShow.</summary>
        public event EventHandler OnAfterRun;

        internal void RaiseAfterRun()
        {
            if (OnAfterRun != null) OnAfterRun(this, EventArgs.Empty);
        }

        /// <summary>Pokazuje błąd widoku użytkownikowi.</summary>
        public void ShowExceptionInfo(Exception exception, bool details)
        {
            GinaCoreService.Instance.GetService<IUiService>().MsgException(exception);
        }
    }

    /// <summary>Komunikaty zakresu: lista wiązana, dopisywanie i usuwanie wg nazwy.</summary>
    public partial class ScopeMessages
    {
        private readonly System.ComponentModel.BindingList<IGinaMessage> list = new System.ComponentModel.BindingList<IGinaMessage>();

        public System.ComponentModel.BindingList<IGinaMessage> MessagesList
        {
            get { return list; }
        }

        public void Add(IGinaMessage message)
        {
            list.Add(message);
        }

        /// <summary>Usuwa komunikaty o podanej nazwie.</summary>
        public void Remove(string name)
        {
            foreach (var m in list.Where(m => m.Name == name).ToList()) list.Remove(m);
        }

        public IGinaMessage GetMessage(string name)
        {
            return list.FirstOrDefault(m => m.Name == name);
        }
    }
}
