/*
 * Hooks the synchronization module into the client host. The constructor and BeginInit turn on
 * automatic type registration. BeginRun connects the core service to Cops, applies the offline
 * view customizations and subscribes to the application-shown event. When the application is shown
 * outside offline mode, it starts background synchronization. If the workstation configuration
 * asks for an automatic start and a SQL connection is set, it schedules a delayed connect that
 * ends in either synchronization or an error message. BeginRun reports completion at once, and the
 * scheduled work runs later.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Synchro.WinForms;
using SELTENIX.ERP.Synchro.BO;
using Konfig = SELTENIX.ERP.Mag.BO.Konfig;
using System.Media;
using System.Windows.Forms;
using SELTENIX.Synchro.Interfaces;

namespace SELTENIX.ERP.Synchro.Client
{
	/// <summary>
	/// Inicjalizator modułu synchronizacji
	/// </summary>
	public class ModuleInit : ModuleInitiatorBase
	{
		public ModuleInit()
		{
			AutoRegisterTypes = true;
		}

		public override void BeginRun(AsyncHandler finished)
		{
      // Cops.Core must be set first, because the registry lookup and the AppShown subscription
      // below both go through it.
      Cops.Core = CoreService;
			ICoreRegistryService registry = Cops.Registry;

			//Dodanie widoków dla typów klas
      EngineCustomizations.CustomizeOffline();
			//Po wczytaniu się aplikacji - możemy pokazywac komunikaty
      Cops.Core.AppShown += () =>
      {
        // In offline mode nothing is initialized or scheduled.
        if (!Konfig.Offline)
        {
          SynchronizacjaWTle.Instance.Init();
          // Each link of the chain is null-checked. Automatic start needs the configuration to
          // have been read, UruchomAutomatycznie to be set and connection settings for which
          // CzyUstawione returns true.
          if (SynchronizacjaWTle.Instance.Synchronizacja != null && SynchronizacjaWTle.Instance.Synchronizacja.KonfiguracjaStanowiskaOdczytana != null && 
            SynchronizacjaWTle.Instance.Synchronizacja.KonfiguracjaStanowiskaOdczytana.UruchomAutomatycznie &&
            SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting != null &&
            SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting.CzyUstawione())
          {
            // The work runs later through Sync with a 5000 delay, so the state it depends on may
            // have changed by the time it runs.
            Sync.SynchronizeDelayed(5000, delegate ()
            {
              // This is checked again because the application may have started closing or lost its
              // main scope during the delay.
              if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
              // If synchronization is already connected or running, nothing new is started.
              if (!SynchronizacjaWTle.Instance.Synchronizacja.CzyPolaczony 
              && !SynchronizacjaWTle.Instance.Synchronizacja.CzyUruchomiony)
              {
                SynchronizacjaWTle.Instance.Polacz(delegate(object os,AsyncArgs<KonfiguracjeBazyOffline> es ) 
                {
                  // The connect callback arrives asynchronously, so the closing check is repeated.
                  if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
                  if (es.Error != null)
                  {
                    // The CommandName matches the FormControl name of the offline synchronization
                    // view.
                    Cops.Core.MainScope.Messages.Add(new SELTENIX.Core.Interfaces.ExtendedGinaMessage() 
                    { 
                      Name = "OfflineStartError",
                      Message = es.Error.Message,
                      RawDetails = es.Error.StackTrace,
                      CommandName = "OffLineSynchronizacja"
                    });
                  } 
                  else
                  {
                    var kko = es.Key;
                    // The connection result decides whether to synchronize or to show its
                    // localized Komunikat.
                    if (kko.CzyMoznaSynchronizowac)
                    {
                      SynchronizacjaWTle.Instance.Synchronizuj(Cops.Core.MainScope);
                    }
                    else
                    {
                      Cops.Core.MainScope.Messages.Add(new SELTENIX.Core.Interfaces.ExtendedGinaMessage()
                      {
                        Name = "OfflineStartError",
                        Message = Cops.Localization.LocalizeEncoded(kko.Komunikat),
                        CommandName = "OffLineSynchronizacja"
                      });
                    }
                  }
                
                });
              }

            });
          }
        }
      };

			// This is signalled immediately, before AppShown fires and before any synchronization.
			finished(this, AsyncArgs.Empty);
		}

		/// <summary>
		/// Rozpoczyna inicjalizowanie modułu
		/// </summary>
		public override void BeginInit(AsyncHandler asyncHandler)
		{
			// The same flag set in the constructor is set again here.
			AutoRegisterTypes = true;
			asyncHandler(this, AsyncArgs.Empty);
		}

		/// <summary>
		/// Zwraca nazwę modułu
		/// </summary>
		/// <returns>Nazwa modułu</returns>
		public override string GetName()
		{
			return "SELTENIX.ERP.Synchro";
		}
	}
}
