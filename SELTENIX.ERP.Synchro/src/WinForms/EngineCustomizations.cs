/*
 * Switches the client into an offline presentation when the Offline.CzyBazaOffline configuration
 * value is true, then keeps probing whether the server can be reached again. When the application
 * is shown, it adds an offline banner and swaps the main form icon. A Windows Forms timer reads
 * the offline connection settings on each tick and, for AZURE connections without an explicit
 * address, resolves the host and tries a TCP connect. Results are posted through Sync.SyncDelayed
 * to add or remove the OnlineDetected message. Closing the application disposes the timer and
 * nulls it, and every tick and posted delegate checks for that before acting.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Synchro.BO;
using SELTENIX.Synchro.Interfaces;
using System.Windows.Forms;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace SELTENIX.ERP.Synchro.WinForms
{
	internal class EngineCustomizations
	{
		internal static void CustomizeOffline()
		{
			var czybazaoffline = Cops.Configurations.GetValue("Offline.CzyBazaOffline");

			// A missing value leaves the client in its normal mode; a present value is unboxed as
			// bool.
			if (czybazaoffline != null && (bool)czybazaoffline)
			{
				Ops.VersionInfo.CustomText = ", tryb OFFLINE";
				Cops.Core.AppShown += () =>
				{
					Cops.Core.MainScope.Messages.Add(new ExtendedGinaMessage
					{
						Name = "Offline",
						Message = EngineCustomizations.lkPracujeszWTrybieOffline.Localize(),
						FontColorName = "DarkBlue",
						FontStyleName = "Bold",
						ImageName = "uwaga"
					});

					// Dostosowanie Icona
					string iconPath = Application.StartupPath + "\\LocalRepository\\Icons\\" + Ops.VersionInfo.ApplicationName.Replace(" ", "_") + "_Offline.ico";
					// With an application name of "My App" the icon file is
					// LocalRepository\Icons\My_App_Offline.ico under the startup folder.
					Cops.Ui.MainForm.Icon = new System.Drawing.Icon(iconPath);
				};
				// Regularne sprawdzanie połączenia z SQLem w oddzielnym watku
				offlineTimer = new Timer();
				offlineTimer.Interval = offlineTimerInterval;
				offlineTimer.Tick += new EventHandler(offlineTimer_Tick);
				Sync.SynchronizeDelayed(offlineTimerInterval, offlineTimer.Start);
				// wyzerowanie przed odłączeniem licencji
				Cops.Core.BeforeCloseApplication += Core_BeforeCloseApplication;
			}
		}

		public static LocalizationKey lkPracujeszWTrybieOffline = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.GuiMessages,
			Key = "PracujeszWTrybieOffline",
			PL = "Pracujesz w trybie Offline",
		};

		public static LocalizationKey lkWykrytoPolaczenieZSerweremMoznaPrzejscDoTrybuOnline = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.GuiMessages,
			Key = "WykrytoPolaczenieZSerweremMoznaPrzejscDoTrybuOnline",
			PL = "Wykryto połąćzenie z serwerem. Można przejść do trybu online",
		};

		/// <summary>
		/// The value is in milliseconds, as used for the timer interval, so 10000 gives one probe
		/// every 10 seconds.
		/// </summary>
		private static int offlineTimerInterval = 10000;

		private static Timer offlineTimer;

		private static void Core_BeforeCloseApplication(object o, AsyncProcessingArgs args)
		{
			if (offlineTimer != null)
			{
				offlineTimer.Dispose();
				// Nulling the field is what stops later ticks and queued result delegates from
				// touching messages after close.
				offlineTimer = null;
			}

			args.Finished();
		}

		private static void offlineTimer_Tick(object sender, EventArgs e)
		{
			if (offlineTimer == null)
				return;

			// Sprawdzenie czy jest połączenie jeżeli jest to pozwolić przejść do online

			var bo = Cops.Configurations[KonfiguracjeBazyOffline.KluczKonfiguracji];

			// Without stored offline connection settings, the tick does nothing.
			if (bo != null)
			{
				var offlineConnectionsSettings = (KonfiguracjeBazyOffline)bo;
				string connString = offlineConnectionsSettings.CiagPolaczeniaDoSerwera;
				var connParts = Core.Client.ConnectionTargetInfo.ExtractConnectionStringParts(connString);
				string svcAddress = connParts.Address;

				// połączenie AZURE
				if (svcAddress == null && connParts.Connection == "AZURE")
				{
					svcAddress = Core.Client.ConnectionTargetInfo.GetAzureFullAddress();
					Core.Client.ServiceAddressParts serviceAddressParts =
						Core.Client.ConnectionTargetInfo.ExtractAddressPartsFromFullAddress(svcAddress);
					StartCheckConnection(serviceAddressParts.HostAddress, serviceAddressParts.PortNr);
				}
			}
		}

		private static void StartCheckConnection(string svcAddress, int portNr)
		{
			Sync.ExecUnsafe = delegate()
			{
				try
				{
					IPAddress[] addressList = Dns.GetHostAddresses(svcAddress);

					// Every resolved address is tried in turn, each with its own socket and its
					// own result delegate.
					foreach (IPAddress address in addressList)
					{
						AddressFamily adr = address.AddressFamily;

						Socket socket = new Socket(adr, SocketType.Stream, ProtocolType.Tcp);

						var endP = new IPEndPoint(address, portNr);

						try
						{
							socket.Connect(endP);
							socket.Close();

							Sync.SyncDelayed = delegate
							{
								if (offlineTimer != null)
								{
									if (Cops.Core == null || Cops.Core.MainScope == null) return;
									// Any earlier OnlineDetected message is removed before the new
									// one is added, so repeated successful probes keep a single
									// entry, and that entry carries the GoOnline command.
									var msg = Cops.Core.MainScope.Messages.MessagesList.FirstOrDefault(gmsg => gmsg.Name == "OnlineDetected");
									if (msg != null) Cops.Core.MainScope.Messages.Remove(msg);

									Cops.Core.MainScope.Messages.Add(new ExtendedGinaMessage
									{
										Name = "OnlineDetected",
										Message = EngineCustomizations.lkWykrytoPolaczenieZSerweremMoznaPrzejscDoTrybuOnline.Localize(),
										CommandName = "GoOnline",
										FontColorName = "Purple",
										FontStyleName = "Bold",
										ImageName = "uwaga"
									});
								}
							};
						}
						catch (SocketException)
						{
							// A refused or unreachable address withdraws the OnlineDetected
							// message.
							Sync.SyncDelayed = delegate
							{
								if (offlineTimer != null)
								{
									if (Cops.Core == null || Cops.Core.MainScope == null) return;
									var msg = Cops.Core.MainScope.Messages.MessagesList.FirstOrDefault(gmsg => gmsg.Name == "OnlineDetected");
									if (msg != null) Cops.Core.MainScope.Messages.Remove(msg);
								}
							};
						}
					}
				}
				catch (Exception)
				{
					// Any other failure, such as host resolution throwing, also withdraws the
					// message instead of escaping from the probe.
					Sync.SyncDelayed = delegate
					{
						if (Cops.Core == null || Cops.Core.MainScope == null) return;
						if (offlineTimer != null)
						{
							var msg = Cops.Core.MainScope.Messages.MessagesList.FirstOrDefault(gmsg => gmsg.Name == "OnlineDetected");
							if (msg != null) Cops.Core.MainScope.Messages.Remove(msg);
						}
					};
				}
			};
		}
	}
}
