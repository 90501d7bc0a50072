using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceProcess;
using SELTENIX.Konfiguracje.Serwisy;

namespace SELTENIX.ERP.API.Server
{
    /// <summary>
    /// Serwis Windows serwera API: hostuje ApiService pod hostem i portem zapisanymi dla uruchomionej
    /// wersji w konfiguracji serwera API (ApiConfigurationController).
    /// </summary>
    public class ApiWindowsService : ServiceBase
    {
        public readonly List<IDisposable> Hosts = new List<IDisposable>();

        public ApiWindowsService()
        {
            ServiceName = "SELTENIX.Biznes.Serwer.API." + VersionInfo.Instance.ApplicationVersion;
        }

        public void Start()
        {
            SELTENIX.Core.Interfaces.Ops.Permissions = new LoginService();
            var config = ApiConfigurationController.Instance.GetCurrentInstanceHost();
            var address = new Uri(string.Format("http://{0}:{1}/", config.HostName, config.Port));
            var host = new ServiceHost(typeof(Services3.ApiService), address);
            host.AddServiceEndpoint(typeof(ServiceContracts.Interfaces3.IApiService), new BasicHttpBinding(), "ApiService");
            host.Open();
            Hosts.Add(host);
        }

        protected override void OnStart(string[] args)
        {
            Start();
        }

        protected override void OnStop()
        {
            foreach (var host in Hosts)
                host.Dispose();
            Hosts.Clear();
        }
    }
}
