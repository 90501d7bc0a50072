/*
 * Runs the process as a Windows service by handing one SELTENIXBiznesService instance to the
 * Service Control Manager.
 */
using System.ServiceProcess;

namespace SELTENIX.Biznes.Wcf.Server.Service
{
  static class Program
  {
    /// <summary>
    /// Punkt wejścia głównego dla aplikacji.
    /// </summary>
    static void Main()
    {
      ServiceBase[] ServicesToRun;
      ServicesToRun = new ServiceBase[] 
			{ 
                new SELTENIXBiznesService() 
			};
      // Blocks until the hosted service stops.
      ServiceBase.Run(ServicesToRun);

    }
  }
}
