/*
 * Pairs detected local SQL Server instances with installed Windows services and yields one
 * SqlServiceItem per match, reloading that instance's properties first. The sequence is lazy:
 * detection, the service listing and each ReadProps call happen only while the caller enumerates
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using Microsoft.Win32;

namespace KonfiguratorSql.TechLogic
{
    internal class ServicesController
    {
        static string defaultInstanceName = "MSSQLSERVER";

        public IEnumerable<SqlServiceItem> ReadServices()
        {
            var searchResult = SqlPropsController.DetectLocalInstances().ToList().Distinct();

            var services = ServiceController.GetServices();

            foreach (var service in services)
            {
                foreach (var searched in searchResult)
                {
                    // The default instance needs the exact, case-sensitive service name
                    // MSSQLSERVER; any instance is also tried as MSSQL$ plus its name, ignoring
                    // case, so instance SQLEXPRESS matches service mssql$sqlexpress.
                    if ((searched.Name == defaultInstanceName) && (service.ServiceName == searched.Name))
                    {
                        searched.ReadProps();

                        yield return new SqlServiceItem() { SvcController = service, PropsItem = searched };


                    }
                    else if (service.ServiceName.ToLower() == ("MSSQL$" + searched.Name).ToLower())
                    {
                        searched.ReadProps();

                        yield return new SqlServiceItem() { SvcController = service, PropsItem = searched };
                    }



                }
            }
        }
    }
}
