/*
 * A user control that shows whether the scheduler integration Windows service is installed, and
 * lets the user install or uninstall it with InstallUtil, start or stop it, and switch its startup
 * type. Start must run after Environment is assigned, because it wires the close button through
 * the environment before reading the service state. Install, uninstall, start/stop and startup
 * changes each end in RefreshServiceState. That method rereads the service and its registry data,
 * then rewrites the label and the text and enabled state of each button. Long-running actions show
 * processingControl and hide it again in their completion callbacks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SELTENIX.Konfiguracje.Serwisy;
using KonfiguratorSerweraAplikacji.InstallerLogic;
using SELTENIX.Tools;
using SELTENIX.WorkFramework;
using System.ServiceProcess;

namespace KonfiguratorScheduleraIntegracji
{
	public partial class KonfiguratorUslugiSchedulera : UserControl, IWorkControl, IWorkElement
	{
		public KonfiguratorUslugiSchedulera()
		{
			InitializeComponent();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
		}

		string IWorkControl.InfoText
		{
			get { return "Status serwisu integracji " + VersionInfo.Instance.ApplicationName + " w wersji " + VersionInfo.Instance.ApplicationVersion; }
		}

		/// <summary>
		/// Switches the environment to the KonfiguratorSerwisu element, so Environment must already
		/// be assigned.
		/// </summary>
		private void buttonInstallSimple_Click(object sender, EventArgs e)
		{
			Environment.SetActiveElementType<KonfiguratorSerwisu>();
		}

		#region implementacja IWorkElement

		/// <summary>
		/// Holds the environment assigned by the host; it stays null until set, and both Start and
		/// the configure button dereference it.
		/// </summary>
		WorkEnvironment bm = null;
		public WorkEnvironment Environment
		{
			get { return bm; }
			set { bm = value; }
		}

		private ServiceController GetService()
		{
			return SELTENIX.Tools.ServicesController.GetServiceWithName(ServiceName);
		}

		/// <summary>
		/// The name combines application code and version; for example, code ABC and version 2.1
		/// give ABC.Int.Scheduler.2.1.
		/// </summary>
		private string ServiceName
		{
			get { return VersionInfo.Instance.ApplicationCode + ".Int.Scheduler." + VersionInfo.Instance.ApplicationVersion; }
		}

		public void Start(params object[] parameters)
		{
			Common.SetBackStyle(Common.Background.Empty, Environment.Form);

			Environment.AssignButtonAction(buttonClose, WorkStandardAction.Close);
			Loc.lkZamknij.SetToControl(buttonClose);

			RefreshServiceState();
		}

		private void RefreshServiceState()
		{
			ServiceController svc = GetService();
			ServiceRegistryData srdb = null;
			if (svc != null)
				srdb = SELTENIX.Tools.ServicesController.GetServiceRegistryData(svc.ServiceName);
			// A missing service and a startup type of 4 are both shown as not installed. The null
			// check comes first, so srdb is only read when the service exists.
			if (svc == null || srdb.StartupType == 4)
			{
				labelInfo.Text = "Serwis integracji " + VersionInfo.Instance.ApplicationName + " nie jest zainstalowany";
				buttonInstaluj.Text = "Zainstaluj serwis";
				buttonUruchom.Enabled = false;
				buttonKonfiguruj.Enabled = false;
				buttonSposobUruchamiania.Enabled = false;
			}
			else
			{
				string status = SELTENIX.Tools.ServicesController.GetServiceStatus(svc);
				labelInfo.Text = "Serwis integracji " + VersionInfo.Instance.ApplicationName + " jest zainstalowany.\r\n" +
					"Sposób uruchamiania: " + SELTENIX.Tools.ServicesController.GetRunTypeName(srdb) + "\r\n" +
					"Status: " + SELTENIX.Tools.ServicesController.GetServiceStatus(svc);
				// Only startup types 2 and 3 can be toggled, each to the other; any other value
				// disables the toggle button.
				if (srdb.StartupType == 2)
				{
					buttonSposobUruchamiania.Text = "Uruchamiaj Ręcznie";
					buttonSposobUruchamiania.Enabled = true;
				}
				else if (srdb.StartupType == 3)
				{
					buttonSposobUruchamiania.Text = "Uruchamiaj Automatycznie";
					buttonSposobUruchamiania.Enabled = true;
				}
				else
					buttonSposobUruchamiania.Enabled = false;
				buttonInstaluj.Text = "Odinstaluj serwis";
				buttonKonfiguruj.Enabled = true;
				// The start/stop button is only active in the Stopped or Running state; pending
				// states disable it until the next refresh.
				if (svc.Status == ServiceControllerStatus.Stopped)
				{
					buttonUruchom.Text = "Uruchom serwis";
					buttonUruchom.Enabled = true;
				}
				else if (svc.Status == ServiceControllerStatus.Running)
				{
					buttonUruchom.Text = "Zatrzymaj serwis";
					buttonUruchom.Enabled = true;
				}
				else
					buttonUruchom.Enabled = false;
			}
		}

		#endregion

		private void InstalujWitamy_ParentChanged(object sender, EventArgs e)
		{
			Form form = this.FindForm();
		}

		private void buttonInstaluj_Click(object sender, EventArgs e)
		{
			ServiceController controller = GetService();
			// Uses the same test as RefreshServiceState, so the action matches the button text:
			// install when there is no service or its startup type is 4, otherwise uninstall.
			if (controller == null || SELTENIX.Tools.ServicesController.GetServiceRegistryData(controller.ServiceName).StartupType == 4)
			{
				InstalujSerwis();
			}
			else
			{
				OdinstalujSerwis();
			}
		}

		private void OdinstalujSerwis()
		{
			ProcessStartInfo psi = PreparePsi(GetInstallUtilExePath());
			// InstallUtil with /u uninstalls the service assembly; the quotes keep a path
			// containing spaces as one argument.
			psi.Arguments = "/u \"" + GetSchedulerServicePath()+  "\"";

			processingControl.Visible = true;
			// The callback hides the progress control, shows any non-empty error output, and
			// refreshes the state.
			ProcessTools.BeginRunPSI(psi, true, (processOutputs) =>
			{
				processingControl.Visible = false;

				if (processOutputs.Error != null && processOutputs.Error != "")
				{
					MsgBox.ShowError(processOutputs.Error);
				}
				RefreshServiceState();
			});
		}

		private void InstalujSerwis()
		{
			ProcessStartInfo psi = PreparePsi(GetInstallUtilExePath());
			// Without /u, InstallUtil installs the same executable that OdinstalujSerwis removes.
			psi.Arguments = "\"" + GetSchedulerServicePath() + "\"";

			processingControl.Visible = true;
			ProcessTools.BeginRunPSI(psi, true, (processOutputs) =>
			{
				processingControl.Visible = false;

				if (processOutputs.Error != null && processOutputs.Error != "")
				{
					MsgBox.ShowError(processOutputs.Error);
				}
				RefreshServiceState();
			});
		}

		public ProcessStartInfo PreparePsi(string execFileName)
		{
			// Redirecting output and error requires UseShellExecute to be false.
			return new ProcessStartInfo()
			{
				FileName = execFileName,
				ErrorDialog = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				UseShellExecute = false,
				WindowStyle = ProcessWindowStyle.Hidden
			};
		}

		private string GetSchedulerServicePath()
		{
			// The service executable is expected in the same directory as this program's
			// executable.
			return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "SELTENIX.Biznes.SchedulerIntegracji.exe");
		}

		private string GetInstallUtilExePath()
		{
			Version v = System.Environment.Version;
			// The parent of the System folder, for example C:\Windows for C:\Windows\System32, is
			// the base of the Microsoft.NET folder.
			String exeLocOfInstallUtil = Path.GetDirectoryName(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System));
			// Runtime major version 4 selects the v4.0.30319 InstallUtil; any other version falls
			// back to v2.0.50727.
			if (v.Major == 4)
				return Path.Combine(exeLocOfInstallUtil, "Microsoft.NET\\Framework\\v4.0.30319\\InstallUtil.exe");
			else
				return Path.Combine(exeLocOfInstallUtil, "Microsoft.NET\\Framework\\v2.0.50727\\InstallUtil.exe");
		}


		/// <summary>
		/// Stops a running service that accepts a stop, or starts a stopped one; other states and a
		/// missing service do nothing.
		/// </summary>
		private void UruchomZatrzymaj()
		{
			ServiceController svc = GetService();
			if (svc != null)
			{
				if (svc.Status == ServiceControllerStatus.Running && svc.CanStop)
				{
					svc.Stop();
					processingControl.Visible = true;
					// Waits up to ten minutes for Stopped and ignores a timeout, then passes
					// hiding the progress control and refreshing to Sync.SyncDelayed.
					MyDel d = delegate()
				{
					try
					{
						svc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 10, 0));
					}
					catch (System.ServiceProcess.TimeoutException)
					{
					}
					Sync.SyncDelayed = delegate() {
						processingControl.Visible = false;
						RefreshServiceState();
					};
				};

					// The wait is handed off by assigning the delegate to Sync.ExecUnsafe; the
					// refresh is queued whether or not the timeout was hit.
					Sync.ExecUnsafe = d;
				}
				else if (svc.Status == ServiceControllerStatus.Stopped)
				{
					svc.Start();
					processingControl.Visible = true;
					// Same sequence as the stop branch, but waiting for Running instead.
					MyDel d = delegate()
					{
						try
						{
							svc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 10, 0));
						}
						catch (System.ServiceProcess.TimeoutException)
						{
						}
						Sync.SyncDelayed = delegate()
						{
							processingControl.Visible = false;
							RefreshServiceState();
						};
					};

					Sync.ExecUnsafe = d;
				}
			}
		}

		private void buttonUruchom_Click(object sender, EventArgs e)
		{
			UruchomZatrzymaj();
		}

		private void buttonSposobUruchamiania_Click(object sender, EventArgs e)
		{
			// Reads the startup type by service name and swaps 2 with 3; other values are left
			// unchanged, though the display is still refreshed.
			ServiceRegistryData d = SELTENIX.Tools.ServicesController.GetServiceRegistryData(ServiceName);
			if (d.StartupType == 2)
				SELTENIX.Tools.ServicesController.SetServiceStartup(ServiceName, 3);
			else if (d.StartupType == 3)
				SELTENIX.Tools.ServicesController.SetServiceStartup(ServiceName, 2);

			RefreshServiceState();
		}

	}
}
