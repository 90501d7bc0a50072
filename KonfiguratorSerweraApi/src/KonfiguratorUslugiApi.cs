/*
 * Shows the state of the API server's Windows service and lets the user install, uninstall, start
 * or stop it, or switch to server configuration. Install and uninstall run InstallUtil.exe on the
 * service executable next to this application. Start and stop call the ServiceController directly.
 * Every action shows processingControl while it runs, then hides it and calls RefreshServiceState.
 * That method alone sets the label text and the text and enabled state of the buttons. Environment
 * must be assigned before Start or the Konfiguruj click, because both use it.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Diagnostics;
using SELTENIX.Tools;
using System.IO;
using SELTENIX.WorkFramework;
using SELTENIX.Konfiguracje.Serwisy;
using KonfiguratorSerweraAplikacji.InstallerLogic;

namespace KonfiguratorSerweraApi
{
    public partial class KonfiguratorUslugiApi : UserControl, IWorkControl
    {

        public KonfiguratorUslugiApi()
        {
            InitializeComponent();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        string IWorkControl.InfoText
        {
            get 
            {
                return "Status serwera API " + VersionInfo.Instance.ApplicationName +
                " w wersji " + VersionInfo.Instance.ApplicationVersion;
            }
        }

        /// <summary>
        /// Hands control to the KonfiguratorSerwera element through the work environment; a null
        /// Environment throws here.
        /// </summary>
        private void buttonInstallSimple_Click(object sender, EventArgs e)
        {
            Environment.SetActiveElementType<KonfiguratorSerwera>();
        }

        WorkEnvironment workEnvironment;
        public WorkEnvironment Environment
        {
            get { return workEnvironment; }
            set { workEnvironment = value; }
        }

        private ServiceController GetService()
        {
            return ServicesController.GetServiceWithName(ServiceName);
        }

        /// <summary>
        /// Built from the application code and version, so each version has its own service; code X
        /// and version 1.2 give "X.Serwer.API.1.2".
        /// </summary>
        private string ServiceName
        {
            get { return VersionInfo.Instance.ApplicationCode + ".Serwer.API." + VersionInfo.Instance.ApplicationVersion; }
        }

        /// <summary>
        /// Binds the Close button to the standard close action and sets its localized caption
        /// before the first refresh, so the control opens already showing the current service
        /// state.
        /// </summary>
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
            // A registered service whose startup type is Disabled is treated as not installed, so
            // the main button offers installation and the start/stop and configure buttons are
            // disabled.
            if (svc == null || ServicesController.GetServiceRegistryData(svc.ServiceName).StartupType == ServiceStartType.Disabled)
            {
                labelInfo.Text = "Serwer API "+VersionInfo.Instance.ApplicationName+" nie jest zainstalowany";
                buttonInstaluj.Text = "Zainstaluj serwer";
                buttonUruchom.Enabled = false;
                buttonKonfiguruj.Enabled = false;
            }
            else
            {
                string reg = ServicesController.GetServiceStatus(svc);
                labelInfo.Text = "Serwer API " + VersionInfo.Instance.ApplicationName + " jest zainstalowany.\r\n" +
                    "Sposób uruchamiania: " + ServicesController.GetRunTypeName(ServicesController.GetServiceRegistryData(svc.ServiceName))+"\r\n"+
                    "Status: " + ServicesController.GetServiceStatus(svc);
                buttonInstaluj.Text = "Odinstaluj serwis";
                buttonKonfiguruj.Enabled = true;
                // Only Stopped and Running enable the start/stop button; pending or paused states
                // leave it disabled until a later refresh.
                if (svc.Status == ServiceControllerStatus.Stopped)
                {
                    buttonUruchom.Text = "Uruchom serwer";
                    buttonUruchom.Enabled = true;
                }
                else if (svc.Status == ServiceControllerStatus.Running)
                {
                    buttonUruchom.Text = "Zatrzymaj serwer";
                    buttonUruchom.Enabled = true;
                }
                else
                    buttonUruchom.Enabled = false;
            }
        }

        private void InstalujWitamy_ParentChanged(object sender, EventArgs e)
        {
            Form f = this.FindForm();
        }

        private void buttonInstaluj_Click(object sender, EventArgs e)
        {
            // Queries the service again with the same test as RefreshServiceState instead of
            // reading the button caption, so the chosen action follows the service's current
            // state.
            ServiceController svc = GetService();
            if (svc == null || ServicesController.GetServiceRegistryData(svc.ServiceName).StartupType == ServiceStartType.Disabled)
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
            ProcessStartInfo psi = PreparePsi();
            // The /u switch makes InstallUtil uninstall the services in the given executable; the
            // quotes keep a path with spaces as one argument.
            psi.Arguments = "/u \"" + GetApiServicePath() + "\"";
            processingControl.Visible = true;
            ProcessTools.BeginRunPSI(psi, true, s =>
            {
                processingControl.Visible = false;
                // Only non-empty error text from the process is shown; the state is refreshed
                // either way, so a partial failure still shows in the label.
                if (s.Error != null && s.Error != "")
                {
                    MsgBox.ShowError(s.Error);
                }
                RefreshServiceState();
            });
        }

        private void InstalujSerwis()
        {
            ProcessStartInfo psi = PreparePsi();
            // With no switch InstallUtil installs; the path is quoted for the same reason as in
            // OdinstalujSerwis.
            psi.Arguments = "\"" + GetApiServicePath() + "\"";
            processingControl.Visible = true;
            ProcessTools.BeginRunPSI(psi, true, s =>
            {
                processingControl.Visible = false;
                if (s.Error != null && s.Error != "")
                {
                    MsgBox.ShowError(s.Error);
                }
                RefreshServiceState();
            });
        }

        public ProcessStartInfo PreparePsi()
        {
            // Redirecting output and error requires UseShellExecute to be false.
            return new ProcessStartInfo
            {
                FileName = GetInstallUtilExePath(),
                ErrorDialog = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                WindowStyle = ProcessWindowStyle.Hidden
            };
        }

        private string GetApiServicePath()
        {
            // The service executable is expected in the same directory as the running application.
            return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "SELTENIX.Biznes.Serwer.API.exe");
        }

        private string GetInstallUtilExePath()
        {
            Version ver = System.Environment.Version;
            // The System folder is e.g. C:\Windows\System32, so its parent gives the Windows
            // directory under which Microsoft.NET lives.
            string path = Path.GetDirectoryName(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System));
            // A runtime with major version 4 uses the v4.0.30319 InstallUtil; any other version
            // falls back to the v2.0.50727 one.
            if (ver.Major == 4)
                return Path.Combine(path, @"Microsoft.NET\Framework\v4.0.30319\InstallUtil.exe");
            else
                return Path.Combine(path, @"Microsoft.NET\Framework\v2.0.50727\InstallUtil.exe");
        }


        /// <summary>
        /// Toggles the service: a running service that accepts stop is stopped, a stopped one is
        /// started, and any other state, or a missing service, does nothing.
        /// </summary>
        private void UruchomZatrzymaj()
        {
            ServiceController svc = GetService();
            if(svc != null)
            {
                if (svc.Status == ServiceControllerStatus.Running && svc.CanStop)
                {
                    // The stop request is issued first; the wait for the final status is passed to
                    // Sync.ExecUnsafe, and the UI update to Sync.SyncDelayed, which is set only
                    // after the wait returns.
                    svc.Stop();
                    processingControl.Visible = true;
                    Sync.ExecUnsafe = delegate {
                                try
                                {
                                    // Waits at most ten minutes; a timeout is swallowed so the
                                    // refresh still runs and shows whatever state the service
                                    // reached.
                                    svc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0,10,0));
                                }
                                catch (System.ServiceProcess.TimeoutException)
                                {
                                }
                        Sync.SyncDelayed = delegate {
                            processingControl.Visible = false;
                            RefreshServiceState();
                        };
                    };
                }
                else if (svc.Status == ServiceControllerStatus.Stopped)
                {
                    // Mirrors the stop branch: start is requested, then the wait for Running is
                    // passed to Sync.ExecUnsafe with the same ten-minute limit.
                    svc.Start();
                    processingControl.Visible = true;
                    Sync.ExecUnsafe = delegate
                    {
                        try
                        {
                            svc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 10, 0));
                        }
                        catch (System.ServiceProcess.TimeoutException)
                        {
                        }
                        Sync.SyncDelayed = delegate {
                            processingControl.Visible = false;
                            RefreshServiceState();
                        };
                    };
                }
            }
        }

        private void buttonUruchom_Click(object sender, EventArgs e)
        {
            UruchomZatrzymaj();
        }


    }
}
