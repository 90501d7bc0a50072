/*
 * Entry point that runs the API either as a console app or as a Windows service. Both paths share
 * one ApiWindowsService instance.
 */
using System;
using System.ServiceProcess;

namespace SELTENIX.ERP.API.Server
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// </summary>
        static void Main()
        {
            var service = new ApiWindowsService();
            // In an interactive session there is no service control manager, so the service is
            // started by hand and kept alive until ENTER.
            if (Environment.UserInteractive)
            {
                service.Start();
                Console.WriteLine("API Server ready. Press ENTER to close.");
                Console.ReadLine();
                
                // Each host is disposed explicitly before exiting, since no OnStop call takes
                // place in console mode.
                foreach (var host in service.Hosts)
                {
                    host.Dispose();
                }

                Console.WriteLine("API Server closed. Press any key to continue...");
                Console.ReadLine();
            }
            else
            {
                // Run blocks until the service control manager stops the service.
                ServiceBase.Run(service);
            }

            return;
        }
    }
}
