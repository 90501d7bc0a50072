using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.API.ServiceContracts;

namespace ApiServer.Tests
{
    /// <summary>
    /// The first API contract (ServiceContracts.IApiService, Services.ApiService) over basic HTTP on
    /// 127.0.0.1: Echo needs no database; the data operations check the session first.
    /// </summary>
    [TestClass]
    public class ApiServiceV1Tests
    {
        [TestMethod]
        public void V1_EchoAnswers_AndAnOperationWithoutAKnownSessionIsRefusedBeforeTheDatabase()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            var address = "http://127.0.0.1:" + port + "/";
            using (var host = new ServiceHost(typeof(SELTENIX.ERP.API.Server.Services.ApiService), new Uri(address)))
            {
                host.AddServiceEndpoint(typeof(IApiService), new BasicHttpBinding(), "ApiService");
                // the service's own error text reaches the client (the server hides it by default)
                host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
                host.Open();
                var client = new ChannelFactory<IApiService>(new BasicHttpBinding(),
                    new EndpointAddress(address + "ApiService")).CreateChannel();

                Assert.AreEqual("v1", client.Echo("v1"));
                var ex = Assert.ThrowsException<FaultException<ExceptionDetail>>(() => client.Towary_PobierzTowar("", 1));
                StringAssert.Contains(ex.Message, "pusty");
                ex = Assert.ThrowsException<FaultException<ExceptionDetail>>(() => client.Tagi_PobierzTag("nie-ma-takiej", 1));
                StringAssert.Contains(ex.Message, "sesji");
            }
        }

        [TestMethod]
        public void V1_DataSetOfAClientSideReport_IsReturnedAsXmlThatParses()
        {
            var ds = new System.Data.DataSet("DataSet");
            var table = ds.Tables.Add("Row");
            table.Columns.Add("Nazwa");
            table.Rows.Add("a");
            table.Rows.Add("b");
            var xml = (string)typeof(SELTENIX.ERP.API.Server.Services.ApiService).GetMethod("GetXmlFromDataSet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(new SELTENIX.ERP.API.Server.Services.ApiService(), new object[] { ds });
            Assert.AreEqual(2, System.Xml.Linq.XDocument.Parse(xml).Root.Elements("Row").Count());
        }
    }
}
