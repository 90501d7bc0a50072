using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using Csla;
using Csla.Server;
using Csla.Server.Hosts;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Sys.BO.Server;
using SELTENIX.ERP.Sys.Client;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.Konfiguracje.Serwisy;

// The server runs only while its class runs: the start's test finds no server answering.
[assembly: ClassCleanupExecution(ClassCleanupBehavior.EndOfClass)]

namespace AppServer.Tests
{
    /// <summary>
    /// The application server (010) started as README starts it (mono-service, from its build
    /// output), on the port its configuration (077) gives, and called over WCF on 127.0.0.1 as a
    /// client calls it: the business objects it serves are those its build lays beside it. The
    /// data portal here is pointed at it (App.config), so DataPortal calls run on it too.
    /// </summary>
    [TestClass]
    public class AppServerTests
    {
        static IWcfPortal portal;
        static Process server;

        [ClassInitialize]
        public static void StartServer(TestContext context)
        {
            string root = Path.Combine(Path.GetTempPath(), "AppServerTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "SELTENIX"));
            Environment.SetEnvironmentVariable("SELTENIX_COMMONAPPDATA", root);

            string port = new Uri(ConfigurationManager.AppSettings["CslaDataPortalUrl"]).Port.ToString();
            var ports = new PortsConfig();
            ports.Ports.Add(new VersionPort { Version = VersionInfo.Instance.ApplicationVersion, Port = port });
            ConfigurationController.Instance.SavePorts(ports);

            string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "SELTENIX.Biznes.Wcf.Server.Service", "bin", "Debug"));
            var start = new ProcessStartInfo("mono-service", "--no-daemon -l:" + Path.Combine(root, "appserver.lock") + " SELTENIX.Biznes.Wcf.Server.Service.exe")
            {
                WorkingDirectory = bin,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["SELTENIX_COMMONAPPDATA"] = root;
            start.EnvironmentVariables["MONO_TRACE_LISTENER"] = "Console.Out";
            var ready = new ManualResetEvent(false);
            server = Process.Start(start);
            server.OutputDataReceived += (o, e) => { if (e.Data != null && e.Data.Contains("The service is ready.")) ready.Set(); };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            Assert.IsTrue(ready.WaitOne(60000), "the server prints that it is ready");

            portal = new ChannelFactory<IWcfPortal>(ServiceCommon.BindingUtil.CreateBinding(),
                new EndpointAddress("net.tcp://127.0.0.1:" + port + "/IBSvc")).CreateChannel();
        }

        [ClassCleanup]
        public static void StopServer()
        {
            if (server != null && !server.HasExited) { server.Kill(); server.WaitForExit(); }
        }

        static DataPortalContext Context()
        {
            return new DataPortalContext(Thread.CurrentPrincipal, true);
        }

        [TestMethod]
        public void Create_OverWcf_RunsDataPortalCreateOnTheServer()
        {
            WcfResponse response = portal.Create(new CreateRequest { ObjectType = typeof(tagTag), Context = Context() });

            var tag = (tagTag)((DataPortalResult)response.Result).ReturnObject;
            Assert.IsTrue(tag.IsNew);
            // DataPortal_Create checks the rules: a new tag has no name yet.
            Assert.AreEqual(1, tag.BrokenRulesCollection.ErrorCount);
        }

        [TestMethod]
        public void Fetch_FailingOnTheServer_ComesBackToTheClientAsDataPortalException()
        {
            WcfResponse response = portal.Fetch(new FetchRequest
            {
                ObjectType = typeof(tagTag),
                Criteria = new SingleCriteria<tagTag, long>(1),
                Context = Context()
            });

            var error = response.Result as DataPortalException;
            Assert.IsNotNull(error, "" + response.Result);
            StringAssert.StartsWith(error.Message, "DataPortal.Fetch failed");
            // No connection string is configured here: the tag's DataContext refuses it on the server.
            Assert.IsInstanceOfType(error.BusinessException, typeof(ArgumentNullException));
        }

        [TestMethod]
        public void Execute_ThroughTheProxy_RunsOnTheServer()
        {
            var direct = (ConnectCommand)((DataPortalResult)portal.Update(new UpdateRequest { Object = new ConnectCommand(), Context = Context() }).Result).ReturnObject;

            var command = DataPortal.Execute(new ConnectCommand());

            // The key is the server process's own: the proxy's command ran where the direct call did.
            Assert.AreEqual(direct.GetClientSideCryptoProvider().ToXmlString(false), command.GetClientSideCryptoProvider().ToXmlString(false));
        }

        [TestMethod]
        public void Fetch_ThroughTheProxy_FailsOnTheServerAsDataPortalException()
        {
            var error = Assert.ThrowsException<DataPortalException>(() => DataPortal.Fetch<tagTag>(new SingleCriteria<tagTag, long>(1)));

            StringAssert.StartsWith(error.Message, "DataPortal.Fetch failed");
            // Only this side has the tags' connection string: the server's DataContext refuses a missing one.
            Assert.IsInstanceOfType(error.BusinessException, typeof(ArgumentNullException));
        }

        [TestMethod]
        public void TagReceivedFromTheServer_FollowsItsRulesHere()
        {
            tagTag tag = tagTag.New();

            tag.Nazwa = "Pilne";
            Assert.IsTrue(tag.IsValid);
            tag.Nazwa = "";
            Assert.IsFalse(tag.IsValid);
        }
    }

    /// <summary>The client's start (its system initialisation on the start window) while no server answers.</summary>
    [TestClass]
    public class StartTests
    {
        [TestMethod]
        public void RunLocalCreate_RunsHereWhileTheServerIsOutOfReach()
        {
            // tagTags' DataPortal_Create is [RunLocal]; tagTag's is not, so its create needs the server.
            Assert.AreEqual(0, tagTags.New().Count);
            Assert.ThrowsException<System.Net.Sockets.SocketException>(() => tagTag.New());
        }

        [TestMethod]
        public void Connect_ServerOutOfReach_KeepsItsErrorOnTheStartWindowUntilItIsClosed()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Sync.Context = SynchronizationContext.Current;
            var form = new Form();
            form.Show();
            SystemInitEventArgs result = null;

            SystemAdminController.BeginShowSystemInitUi(new InitialUi { Form = form }, (o, e) => result = e);
            var status = form.Controls[0];
            string connecting = status.Text;
            var until = DateTime.Now.AddSeconds(20);
            while (status.Text == connecting && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }

            Assert.AreNotEqual(connecting, status.Text);
            Assert.IsNull(result);
            Assert.IsTrue(form.Visible);
            form.Close();
            Assert.IsFalse(result.Success.Value);
            Sync.Context = null;
            SynchronizationContext.SetSynchronizationContext(null);
        }
    }
}
