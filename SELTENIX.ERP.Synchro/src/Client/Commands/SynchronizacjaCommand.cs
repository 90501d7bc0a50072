/*
 * Registers the offline synchronisation command in the main scope and ties background
 * synchronisation to the application's lifecycle. When commands are registered, it hooks
 * application close so a running SynchronizacjaWTle is stopped and disposed before close is
 * reported finished. It also hands initialisation to Sync.ExecUnsafe and relabels the command when
 * no offline connection string is configured. The command itself opens the OffLineSynchronizacja
 * form in a floating window.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Synchro.BO;
using Konfig = SELTENIX.ERP.Mag.BO.Konfig;
using SELTENIX.ERP.Synchro.WinForms;
using SELTENIX.Synchro.Interfaces;

namespace SELTENIX.ERP.Synchro.Client.Commands
{
	/// <summary>
	/// Kontekst Synchronizacji
	/// </summary>
	public class SynchronizacjaCommand : RegisteredCommandsProvider
	{
		bool one = false;

		public override bool FitsScope(Scope scope)
		{
			// The command is offered only in the main scope, and there only when the client is not
			// offline and the server type is not IntranetTouristDownNonSynchro; an attached
			// debugger overrides both of these conditions.
			return scope.IsMainScope && (!(Konfig.Offline || Ops.ServerType == ServerTypeEnum.IntranetTouristDownNonSynchro) || System.Diagnostics.Debugger.IsAttached);
		}

		public override void AfterCommandsRegistered()
		{
			// Zatrzymanie wątku wysyłającego dane przed zamknięciem aplikacji (dzięki temu paczki danych nie czekają w kolejce)
			Cops.Core.BeforeCloseApplication += (o, e) =>
			{
				// Each branch ends with e.Finished. When the instance was started, Finished is
				// called only inside Stop's callback, after the instance has been disposed.
				if (SynchronizacjaWTle.Instance.Initiated)
				{
					SynchronizacjaWTle.Instance.Stop((o2, e2) =>
					{
						SynchronizacjaWTle.Instance.Dispose();
						e.Finished();
					});
				}
				else
				{
					e.Finished();
				}
			};

			Sync.ExecUnsafe = delegate()
			{
				SynchronizacjaWTle.Instance.Init();

				if (SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting == null ||
						string.IsNullOrEmpty(SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting.GetConnectionString()) == true)
				{
					Sync.Synchronize(delegate()
					{
						// The command entry is keyed by a delegate to the handler method below, so
						// this lookup must change together with cmdOffLineSynchronizacja's name or
						// signature.
						Scope.Commands[new Action<CommandExecutionContext>(this.cmdOffLineSynchronizacja)].Text = lkBazaOfflineNieskonfigurowana.Localize();
					});
				}
			};
		}

		public static LocalizationKey lkBazaOfflineNieskonfigurowana = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			Key = "BazaOfflineNieskonfigurowana",
			PL = "Skonfiguruj bazę Offline",
			PurposeEnum = LocalizationPurposeEnum.CodeMessages,
		};

		[GinaCommand]
		[CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Synchronizacja z bazą Offline")]
		[Permissions(Context = "SELTENIX.ERP.Mag.offDefinicja", Action = "Read")]
		public void cmdOffLineSynchronizacja(CommandExecutionContext cec)
		{
			if (one == false)
				Cops.Core.MainScope.Messages.Remove("OfflineStartError");

			var s = new FormScope(Scope, "OffLineSynchronizacja");

			s.Key = "";

			s.UiTarget = FloatingTarget.Main;
			// Completion of the form run is reported through the context's FinishedAsyncHandler.
			s.BeginRun(cec.FinishedAsyncHandler);
		}
	}
}
