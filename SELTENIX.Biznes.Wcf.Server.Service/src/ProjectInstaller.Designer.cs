namespace SELTENIX.Biznes.Wcf.Server.Service
{
  partial class ProjectInstaller
  {
    /// <summary>
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.ServiceProcess.ServiceProcessInstaller InstalatorProcesuSerwisu;
    private System.ServiceProcess.ServiceInstaller InstalatorSerwisuSELTENIXBiznesWcf;

    /// <summary>
    /// Wyczyść wszystkie używane zasoby.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
 
    #region Kod generowany przez Projektanta składników

    /// <summary>
    /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
    /// zawartość tej metody z edytorem kodu.
    /// </summary>
    private void InitializeComponent()
    {
            this.InstalatorProcesuSerwisu = new System.ServiceProcess.ServiceProcessInstaller();
            this.InstalatorSerwisuSELTENIXBiznesWcf = new System.ServiceProcess.ServiceInstaller();
            // 
            // InstalatorProcesuSerwisu
            // 
            this.InstalatorProcesuSerwisu.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.InstalatorProcesuSerwisu.Password = null;
            this.InstalatorProcesuSerwisu.Username = null;
            // 
            // InstalatorSerwisuSELTENIXBiznesWcf
            // 
            this.InstalatorSerwisuSELTENIXBiznesWcf.Description = "Serwer WCF dla SELTENIX Biznes";
            this.InstalatorSerwisuSELTENIXBiznesWcf.DisplayName = "SELTENIX Biznes WCF Serwer";
            this.InstalatorSerwisuSELTENIXBiznesWcf.ServiceName = "SELTENIX.Biznes.WCF.Serwer";
            this.InstalatorSerwisuSELTENIXBiznesWcf.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.InstalatorProcesuSerwisu,
            this.InstalatorSerwisuSELTENIXBiznesWcf});
    }
    #endregion
  }
}
