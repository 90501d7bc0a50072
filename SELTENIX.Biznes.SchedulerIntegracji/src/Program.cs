using System.ServiceProcess;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Biznes.SchedulerIntegracji
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia usługi: wersja programu z pliku VersionInformations.xml, dostawca połączeń
        /// (połączenie przypisane wątkowi zadania) i uruchomienie usługi harmonogramu.
        /// </summary>
        static void Main()
        {
            Ops.VersionInfo.ApplicationCode = SELTENIX.Konfiguracje.Serwisy.VersionInfo.Instance.ApplicationCode;
            Ops.VersionInfo.ApplicationVersion = SELTENIX.Konfiguracje.Serwisy.VersionInfo.Instance.ApplicationVersion;
            Ops.SetService<IConnectionsProvider>(new ApiConnectionsProvider());

            ServiceBase.Run(new ServiceBase[] { new SchedulerWindowsService() });
        }
    }
}
