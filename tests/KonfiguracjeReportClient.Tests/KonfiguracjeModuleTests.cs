using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.ERP.Konfiguracje.Client.Services;

namespace KonfiguracjeReportClient.Tests
{
    /// <summary>
    /// The configuration module (045) started by the client start: its services, the repository read
    /// from the local SQLite cache and the settings kept locally, with no SQL Server.
    /// </summary>
    [TestClass]
    public class KonfiguracjeModuleTests
    {
        const string Module = "SELTENIX.ERP.Konfiguracje";
        static GinaCoreService core;
        static AsyncArgs startResult;
        static string installation;

        static T Wait<T>(Action<Action<T>> begin) where T : class
        {
            T result = null;
            var done = new ManualResetEvent(false);
            begin(r => { result = r; done.Set(); });
            Assert.IsTrue(done.WaitOne(60000));
            return result;
        }

        /// <summary>
        /// The module's repository files (Repository\<module> next to the program), there before any test class
        /// starts the module: the process's first fill makes the repository cache.
        /// </summary>
        [AssemblyInitialize]
        public static void WriteModuleRepository(TestContext context)
        {
            var folder = Path.Combine(Ops.ExecutionPath, "Repository", Module, "FiscalConfig");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "FiscalConfig.xml"), "<FiscalConfig><Protocols/></FiscalConfig>");
        }

        [ClassInitialize]
        public static void Start(TestContext context)
        {
            // What the sign-in gives: the session and the licence token's installation code.
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "5" }, DeviceName = "PC1" };
            installation = "Test" + Guid.NewGuid().ToString("N");
            Ops.ZetonInfo.StanZetonu.KodInstalacji = installation;

            core = SELTENIX.Client.Program.CreateCore(false);
            core.MainScope = new ViewScope(null) { IsMainScope = true };
            startResult = Wait<AsyncArgs>(f => new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { Module }, (o, e) => f(e)));
        }

        [ClassCleanup]
        public static void RemoveCache()
        {
            var cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SELTENIX", "Cache", installation);
            if (Directory.Exists(cache)) Directory.Delete(cache, true);
        }

        [TestMethod]
        public void ClientStart_LoadsTheModule_AndRegistersItsServices()
        {
            // The start runs the services' init; with no SQL Server it ends in the database error.
            Assert.IsInstanceOfType(startResult.Error, typeof(Csla.DataPortalException));
            Assert.AreEqual("AsyncClientCS", core.GetService<IConfigurations>().GetType().Name);
            Assert.AreSame(core.GetService<IConfigurations>(), Ops.Configurations);
            Assert.IsInstanceOfType(core.GetService<IRepositoryService>(), typeof(RepositoryService));
            Assert.IsNotNull(core.GetService<IClientCountersService>());
            Assert.IsNotNull(core.GetService<IExtensionsService>());
        }

        [TestMethod]
        public void Repository_FillsItsSqliteCacheFromTheModuleRepository_AndServesTheFileWithoutTheServer()
        {
            var repository = (RepositoryService)core.GetService<IRepositoryService>();
            // The server part of the fill (SQL Server) fails and is reported; the module's files are cached by then.
            var init = Wait<AsyncArgs>(f => repository.BeginLoadConfiguration((o, e) => f(e)));
            Assert.IsNotNull(init.Error);
            Assert.IsFalse(repository.Initiated);

            var read = Wait<RepositoryItemEventArgs>(f => repository.BeginGetResources("FiscalConfig", true, new[] { Module }, (o, e) => f(e)));
            Assert.IsNull(read.Error);
            var item = read.Resources.Single();
            Assert.AreEqual("FiscalConfig", item.Name);
            Assert.AreEqual(Module, item.ModuleName);
            Assert.AreEqual(-1, item.UserId);
            Assert.AreEqual("FiscalConfig", ((XmlDocument)item.GetResourceFunc()).DocumentElement.Name);

            // Another group has nothing in the cache.
            read = Wait<RepositoryItemEventArgs>(f => repository.BeginGetResources("Layouts", true, new[] { Module }, (o, e) => f(e)));
            Assert.AreEqual(0, read.Resources.Count);
        }
    }
}
