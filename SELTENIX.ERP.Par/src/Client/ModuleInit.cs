/*
 * Starts the module inside the core's module framework. BeginRun gives Cops the core service
 * before anything reads from it. It then stores the business-type registration as a delegate and
 * schedules a category load for when the application is shown. BeginInit and BeginRun both call
 * their completion handler synchronously before returning.
 */
using System;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Interfaces;
using System.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.BO;

namespace SELTENIX.ERP.Par.Client
{
    /// <summary>
    /// Klasa obsługują rejestrację modułu Core
    /// </summary>
    public class ModuleInit : ModuleInitiatorBase
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ModuleInit()
        {
            AutoRegisterTypes = true;
        }

        /// <summary>
        /// Rozpczynana jest pierwsza faza uruchamiania
        /// </summary>
        public override void BeginRun(AsyncHandler finished)
        {
            // Must come first, because every later Cops property reads its service from this core.
            Cops.Core = CoreService;

            // Reading Registry here fetches and caches the registry service at once. The local r
            // is not used afterwards.
            ICoreRegistryService r = Cops.Registry;

            // Stores the registration as a delegate rather than running it now. It covers this
            // assembly and the assembly that holds parKategoria.
            Sync.ExecUnsafe = () =>
                {
                    Cops.Business.RegBusinessAssemblyTypes(Assembly.GetExecutingAssembly());
                    Cops.Business.RegBusinessAssemblyTypes(typeof(parKategoria).Assembly);
                    Cops.Business.AutoRegisterBusinessTypes(typeof(parKategoria).Assembly);
                };

            Cops.Core.AppShown += () =>
            {
                // Runs only after the app is shown. It loads categories asynchronously and caches
                // the result under "Kategorie" only when no error came back. A failed load leaves
                // any earlier cache entry in place.
                parKategorias.BeginGet(new parKategorias.StructuredCriteria(2),
                    (o, e) =>
                    {
                        if (e.Error == null) Cops.Registry.Cache["Kategorie"] = e.Object;
                    });
            };
            finished(this, AsyncArgs.Empty);
        }

        /// <summary>
        /// Rozpoczęta pierwsza faza inicjowania
        /// </summary>
        public override void BeginInit(AsyncHandler asyncHandler)
        {
            AutoRegisterTypes = true;
            asyncHandler(this, AsyncArgs.Empty);
        }

        /// <summary>
        /// Nazwa modułu
        /// </summary>
        public override string GetName()
        {
            return "SELTENIX.ERP.Par";
        }
        
    }
}
