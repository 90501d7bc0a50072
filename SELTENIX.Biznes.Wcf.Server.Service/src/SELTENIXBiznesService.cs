/*
 * When the Windows service starts, it hosts GinaWcfPortal as a WCF service on a local net.tcp
 * endpoint. The port comes from the current instance's configuration, or falls back to 7777.
 * Startup failures are traced and rethrown.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceProcess;
using SELTENIX.ERP.Sys.BO.Server;
using SELTENIX.Konfiguracje.Serwisy;

namespace SELTENIX.Biznes.Wcf.Server.Service
{
  public partial class SELTENIXBiznesService : ServiceBase
  {
    /// <summary>
    /// Static, so the opened host stays referenced for the life of the process.
    /// </summary>
    private static ServiceHost serviceHost;

    public SELTENIXBiznesService()
    {
      this.InitializeComponent();
    }

    protected override void OnStart(string[] args)
    {
      StartRole();
    }

    protected override void OnStop()
    {
    }

    private static void StartRole()
    {
      serviceHost = new ServiceHost(typeof(GinaWcfPortal), new Uri[0]);
      try
      {
        VersionPort portFromHostConfigFile = ConfigurationController.Instance.GetCurrentInstancePort();
        string port = "7777";
        if (portFromHostConfigFile != null)
        {
          port = portFromHostConfigFile.Port;
        }
        var ServiceAddress = string.Format("net.tcp://{0}/IBSvc", "localhost:"+port);
        var tcpBinding = new NetTcpBinding(SecurityMode.None);
        // The base address list is empty, so this address must be absolute.
        serviceHost.AddServiceEndpoint(typeof(Csla.Server.Hosts.IWcfPortal), ServiceCommon.BindingUtil.CreateBinding(), ServiceAddress);
        // Removing first lets Add succeed, since the behavior collection holds one instance per
        // type. Exception details are kept out of client faults.
        serviceHost.Description.Behaviors.Remove<ServiceDebugBehavior>();
        serviceHost.Description.Behaviors.Add(new ServiceDebugBehavior { IncludeExceptionDetailInFaults = false });
        serviceHost.Open();
        Trace.WriteLine("The service is ready.");
      }
      catch (System.TimeoutException timeoutException)
      {
        Trace.WriteLine(timeoutException.Message);
        // Rethrowing makes OnStart fail, so the service does not report a start without an open
        // host.
        throw;
      }
      catch (CommunicationException communicationException)
      {
        Trace.WriteLine(communicationException.Message);
        throw;
      }
    }
  }
}
