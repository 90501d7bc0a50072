using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandObject
    {
        private static readonly StaticServiceRef<ICommandsConfigurationService> configurationService = new StaticServiceRef<ICommandsConfigurationService>();

        /// <summary>Operacje wywoływaczy wg typu wywoływacza (rejestruje je powłoka).</summary>
        public static readonly Dictionary<Type, IInvokerOperations> InvokerOperations = new Dictionary<Type, IInvokerOperations>();

        private readonly Dictionary<object, CommandInvokerConfiguration> invokers = new Dictionary<object, CommandInvokerConfiguration>();

        /// <summary>Wywoływacze polecenia z ich konfiguracją.</summary>
        public Dictionary<object, CommandInvokerConfiguration> Invokers
        {
            get { return invokers; }
        }

        public string RootKey { get { return Attribute.RootKey; } }
        public string CategoryKey { get { return Attribute.CategoryKey; } }

        /// <summary>Grupa polecenia w menu (klucz głównej kategorii); null - bez grupy.</summary>
        public string GroupKey { get { return Attribute.RootKey; } }

        /// <summary>Kolejność z atrybutu; null, gdy nie podano.</summary>
        public int? SortId { get { return Attribute.SortId == 0 ? (int?)null : Attribute.SortId; } }

        /// <summary>Nazwa wyświetlana (tłumaczenie CommandDisplayName), inaczej tekst polecenia.</summary>
        public string DisplayName
        {
            get { return Ops.Localizator.LocalizeStringOrNull("CommandDisplayName", "", Name) ?? Text; }
        }

        /// <summary>Krótki tekst (tłumaczenie ShortString), inaczej tekst polecenia.</summary>
        public string ShortText
        {
            get { return Ops.Localizator.LocalizeStringOrNull(LocalizationPurposeEnum.ShortString.ToString(), null, Name) ?? Text; }
        }

        /// <summary>Synonimy polecenia (tłumaczenie CommandSynonyms) do wyszukiwania.</summary>
        public string Synonyms
        {
            get { return Ops.Localizator.LocalizeStringOrNull("CommandSynonyms", "", Name); }
        }

        /// <summary>Opis polecenia do podpowiedzi.</summary>
        public bool HasHintImportantInfo
        {
            get { return Attribute.DescriptionKey != null; }
        }

        /// <summary>
        /// Konfiguracja polecenia z usługi konfiguracji poleceń; polecenie bez zapisanej dostaje
        /// tam domyślną (bez obrazka i skrótu). Null tylko bez usługi.
        /// </summary>
        public CommandConfiguration Configuration
        {
            get
            {
                var service = configurationService.Reference;
                if (service == null) return null;
                var configuration = service.CommandsStructureConfiguration.GetOrDefault(Name);
                if (configuration == null) service.CommandsStructureConfiguration[Name] = configuration = new CommandConfiguration();
                return configuration;
            }
        }

        private string imageName;

        /// <summary>Obrazek polecenia: nadany wprost, inaczej z konfiguracji polecenia.</summary>
        public string ImageName
        {
            get { return imageName ?? (Configuration == null ? null : Configuration.GraphicName); }
            set { imageName = value; SyncInvokers(); }
        }

        /// <summary>Polecenie uruchomione z interfejsu, jeszcze niezakończone.</summary>
        public bool IsStarting { get; private set; }

        /// <summary>Nazwa skrótu klawiszowego do pokazania (np. "Ctrl+N").</summary>
        public static string GetShortcutName(Keys keys)
        {
            return new KeysConverter().ConvertToString(keys);
        }

        /// <summary>
        /// Podpina wywoływacz: operacje jego typu (z <see cref="InvokerOperations"/>) albo zdarzenie
        /// o nazwie <paramref name="eventName"/>; synchronizuje tekst, obrazek i dostępność.
        /// </summary>
        /// <summary>Podpina wywoływacz obsługiwany przez operacje swojego typu.</summary>
        public void AddInvoker(object invoker)
        {
            AddInvoker(invoker, null, new CommandInvokerConfiguration { SyncText = true, SyncGraphic = true }, true);
        }

        public void AddInvoker(object invoker, string eventName, CommandInvokerConfiguration cic)
        {
            AddInvoker(invoker, eventName, cic, true);
        }

        public void AddInvoker(object invoker, string eventName, CommandInvokerConfiguration cic, bool sync)
        {
            invokers[invoker] = cic;
            var ops = GetOperations(invoker);
            if (ops != null)
                ops.AssignExecutionEvents(invoker, this);
            else if (!string.IsNullOrEmpty(eventName))
            {
                var ev = invoker.GetType().GetEvent(eventName);
                EventHandler handler = (o, e) => ExecuteFromUi(invoker);
                ev.AddEventHandler(invoker, Delegate.CreateDelegate(ev.EventHandlerType, handler.Target, handler.Method));
            }
            if (sync) SyncInvoker(invoker);
        }

        public void RemoveInvoker(object invoker)
        {
            invokers.Remove(invoker);
        }

        /// <summary>Odświeża wszystkie wywoływacze wg stanu polecenia.</summary>
        public void SyncInvokers()
        {
            foreach (var invoker in invokers.Keys.ToList()) SyncInvoker(invoker);
        }

        private void SyncInvoker(object invoker)
        {
            var ops = GetOperations(invoker);
            if (ops == null) return;
            var cic = invokers[invoker];
            if (cic != null) ops.SyncWithCommand(invoker, cic, this, SyncModeEnum.Full);
            ops.SetAccessibility(this, invoker, Visible, CanExecute);
        }

        private static IInvokerOperations GetOperations(object invoker)
        {
            for (var type = invoker.GetType(); type != null; type = type.BaseType)
            {
                IInvokerOperations ops;
                if (InvokerOperations.TryGetValue(type, out ops)) return ops;
            }
            return null;
        }

        /// <summary>
        /// Uruchomienie z interfejsu: zapisuje polecenie w historii i liczniku użyć zakresu, błąd
        /// pokazuje użytkownikowi.
        /// </summary>
        public void ExecuteFromUi(object invoker)
        {
            if (Scope != null) Scope.NoteCommandUsage(Name);
            IsStarting = true;
            Execute((o, e) =>
            {
                IsStarting = false;
                e.WhenErrorThenShow();
            });
        }

        /// <summary>Uruchamia polecenie z parametrem kontekstu.</summary>
        public void ExecuteWithContext(object parameter, bool debug)
        {
            var cec = MakeContext(null);
            cec.Parameter = parameter;
            cec.Execute();
        }
    }

    public partial class CommandsCollection
    {
        public bool TryGetValue(string name, out CommandObject command)
        {
            command = this[name];
            return command != null;
        }
    }
}
