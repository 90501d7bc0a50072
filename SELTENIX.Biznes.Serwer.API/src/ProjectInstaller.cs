/*
 * Installer picked up by the install tooling through RunInstaller(true). It registers the API as
 * an automatically started LocalSystem service. The constructor runs the designer setup first and
 * then overwrites the description, display name and service name so they include the application
 * version.
 */
using System.Configuration.Install;
using System.ServiceProcess;
using SELTENIX.Konfiguracje.Serwisy;

namespace SELTENIX.ERP.API.Server
{
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private ServiceProcessInstaller InstalatorProcesuSerwisu;
        private ServiceInstaller InstalatorSerwisuApi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.InstalatorProcesuSerwisu = new System.ServiceProcess.ServiceProcessInstaller();
            this.InstalatorSerwisuApi = new System.ServiceProcess.ServiceInstaller();

            // 
            // InstalatorProcesuSerwisu
            // 
            this.InstalatorProcesuSerwisu.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.InstalatorProcesuSerwisu.Password = null;
            this.InstalatorProcesuSerwisu.Username = null;
            // 
            // InstalatorSerwisuApi
            // 
            this.InstalatorSerwisuApi.Description = "Serwer API dla SELTENIX Biznes";
            this.InstalatorSerwisuApi.DisplayName = "SELTENIX Biznes API Serwer";
            this.InstalatorSerwisuApi.ServiceName = "SELTENIX.Biznes.API.Serwer";
            this.InstalatorSerwisuApi.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.InstalatorProcesuSerwisu,
            this.InstalatorSerwisuApi});
        }

        private System.ComponentModel.IContainer components = null;

        public ProjectInstaller()
        {
            InitializeComponent();

            // These assignments replace the designer values. Running InitializeComponent first is
            // required, or the installers would still be null here.
            InstalatorSerwisuApi.Description = "Serwer API dla SELTENIX Biznes dla wersji " + VersionInfo.Instance.ApplicationVersion;
            InstalatorSerwisuApi.DisplayName = "SELTENIX Biznes Serwer API wersja " + VersionInfo.Instance.ApplicationVersion;

            // Because the version is part of the name, each version registers as a separate
            // service rather than replacing an existing one.
            InstalatorSerwisuApi.ServiceName = "SELTENIX.Biznes.Serwer.API." + VersionInfo.Instance.ApplicationVersion;
        }
    }
}
