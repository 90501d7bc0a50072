using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Modules
{
    /// <summary>
    /// Okno startowe, które moduły dostają podczas inicjalizacji.
    /// </summary>
    public partial class InitialUi
    {
        public Form Form { get; set; }
    }

    /// <summary>
    /// Inicjator modułu: jedyna jego podklasa w zestawie modułu. Rdzeń woła BeginInit wszystkich
    /// modułów, potem BeginRun wszystkich; każdy kończy wywołaniem przekazanej obsługi.
    /// </summary>
    public abstract partial class ModuleInitiatorBase
    {
        public ICoreService CoreService { get; internal set; }

        public InitialUi InitialUi { get; internal set; }

        /// <summary>Rdzeń rejestruje typy zestawu modułu (polecenia, widoki) po BeginInit.</summary>
        public bool AutoRegisterTypes { get; set; }

        public abstract string GetName();

        public virtual void BeginInit(AsyncHandler asyncHandler)
        {
            asyncHandler(this, AsyncArgs.Empty);
        }

        public virtual void BeginRun(AsyncHandler asyncHandler)
        {
            asyncHandler(this, AsyncArgs.Empty);
        }
    }

    /// <summary>Moduł klienta wczytany z katalogu.</summary>
    public partial class ClientModuleInfo
    {
        public string Name { get; set; }
        public string Directory { get; set; }
    }

    /// <summary>
    /// Wczytuje zestawy modułów i prowadzi ich start.
    /// </summary>
    public partial class ModuleLoader
    {
        private readonly GinaCoreService core;
        private readonly InitialUi initialUi;
        private readonly List<ModuleInitiatorBase> initiators = new List<ModuleInitiatorBase>();

        public ModuleLoader(GinaCoreService core, InitialUi initialUi)
        {
            this.core = core;
            this.initialUi = initialUi;
        }

        public IList<ModuleInitiatorBase> Initiators
        {
            get { return initiators; }
        }

        /// <summary>
        /// Znajduje jedyną podklasę <see cref="ModuleInitiatorBase"/> w zestawie i tworzy ją,
        /// przekazując rdzeń i okno startowe.
        /// </summary>
        public ModuleInitiatorBase HookClientAssembly(Assembly assembly)
        {
            var types = assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && typeof(ModuleInitiatorBase).IsAssignableFrom(t)).ToList();
            if (types.Count != 1)
                throw new InvalidOperationException(string.Format("Zestaw {0} ma {1} inicjatorów modułu (wymagany jeden).", assembly.GetName().Name, types.Count));
            var initiator = (ModuleInitiatorBase)Activator.CreateInstance(types[0]);
            initiator.CoreService = core;
            initiator.InitialUi = initialUi;
            initiators.Add(initiator);
            return initiator;
        }

        /// <summary>
        /// BeginInit wszystkich modułów po kolei, wejście do systemu (<see cref="EnterSystem"/>), konfiguracja usług (BeginInitServices),
        /// rejestracja typów modułów z AutoRegisterTypes, potem BeginRun wszystkich po kolei. Pierwszy błąd kończy start.
        /// </summary>
        public void BeginStart(AsyncHandler finished)
        {
            RunEach(0, (m, h) => m.BeginInit(h), () => Enter(() => BeginInitServices((o, e) =>
            {
                if (e != null && e.Error != null) { finished(o, e); return; }
                foreach (var m in initiators.Where(i => i.AutoRegisterTypes))
                    core.RegisterAssemblyTypes(m.GetType().Assembly);
                RunEach(0, (m, h) => m.BeginRun(h), () => finished(this, AsyncArgs.Empty), finished);
            }), finished), finished);
        }

        private void RunEach(int index, Action<ModuleInitiatorBase, AsyncHandler> step, Action done, AsyncHandler failed)
        {
            if (index >= initiators.Count)
            {
                done();
                return;
            }
            var module = initiators[index];
            AsyncHandler next = (o, e) =>
            {
                if (e != null && e.Error != null) failed(module, e);
                else RunEach(index + 1, step, done, failed);
            };
            try
            {
                step(module, next);
            }
            catch (Exception ex)
            {
                failed(module, AsyncArgs.MakeErrorArgs(ex));
            }
        }
    }

    /// <summary>
    /// Start klienta: rdzeń, moduły i ich wczytywanie.
    /// </summary>
    public partial class CoreInitiator
    {
        private static CoreInitiator _instance;

        public static CoreInitiator Instance
        {
            get { return _instance; }
        }

        public CoreInitiator(GinaCoreService core, InitialUi initialUi)
        {
            _instance = this;
            Core = core;
            Modules = new List<ClientModuleInfo>();
            Loader = new ModuleLoader(core, initialUi);
        }

        public GinaCoreService Core { get; private set; }

        public List<ClientModuleInfo> Modules { get; private set; }

        public ModuleLoader Loader { get; private set; }

        /// <summary>
        /// Wczytuje zestawy modułów o podanych nazwach (z katalogu programu) i uruchamia je.
        /// </summary>
        public void BeginLoadModules(IEnumerable<string> assemblyNames, AsyncHandler finished)
        {
            try
            {
                foreach (var name in assemblyNames)
                {
                    var assembly = Assembly.Load(name);
                    Modules.Add(new ClientModuleInfo { Name = name, Directory = System.IO.Path.GetDirectoryName(assembly.Location) });
                    Ops.BusinessModules[name] = new BusinessModule { Name = name, Assembly = assembly };
                    Loader.HookClientAssembly(assembly);
                }
            }
            catch (Exception ex)
            {
                finished(this, AsyncArgs.MakeErrorArgs(ex));
                return;
            }
            Loader.BeginStart(finished);
        }
    }
}
