/*
 * Installer found by installutil through RunInstaller(true). It takes the designer's settings for
 * a LocalSystem, automatic-start service and replaces the description, display name and service
 * name with versioned ones.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using SELTENIX.Konfiguracje.Serwisy;

namespace SELTENIX.Biznes.Wcf.Server.Service
{
  [RunInstaller(true)]
  public partial class ProjectInstaller : Installer
  {
    public ProjectInstaller()
    {
      // Must run first, because it sets the designer's values that the lines below overwrite.
      InitializeComponent();
      // ustawienie opisu serwisu
      InstalatorSerwisuSELTENIXBiznesWcf.Description = "Serwer Aplikacji dla SELTENIX Biznes dla wersji "+VersionInfo.Instance.ApplicationVersion;
      // wyświetlanie w usługach:
      InstalatorSerwisuSELTENIXBiznesWcf.DisplayName = "SELTENIX Biznes Serwer Aplikacji wersja "+VersionInfo.Instance.ApplicationVersion;
      // The version suffix gives each version its own service name.
      InstalatorSerwisuSELTENIXBiznesWcf.ServiceName = "SELTENIX.Biznes.Serwer.Aplikacji." + VersionInfo.Instance.ApplicationVersion;
    }
  }
}
