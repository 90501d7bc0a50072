using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;

namespace ClientModules.Tests
{
    /// <summary>A row of a tagged list.</summary>
    public class Faktura : IUid
    {
        public long Id { get; set; }
        public int Przypiete { get; set; }
        public object Uid { get { return Id; } }
    }

    /// <summary>Stands in for the permissions module: the signed-in user is 5.</summary>
    class UserFive : System.Runtime.Remoting.Proxies.RealProxy
    {
        public UserFive() : base(typeof(IPermissionsService)) { }

        public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg)
        {
            var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
            object result = call.MethodName == "get_CurrentUserId" ? "5" : null;
            if (call.MethodName == "CanAccess" || call.MethodName == "CanAccessContext") result = new AccessResult { Can = true };
            return new System.Runtime.Remoting.Messaging.ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }

    [TestClass]
    public class UlubioneTests
    {
        static Scope Start()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            // A database error arriving after its test (the pin's) would show the program's modal message box to no one.
            Ops.ErrorProcessor = error => { };
            core.RegService((IPermissionsService)new UserFive().GetTransparentProxy());
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Tag" }, (o, e) => result = e);
            Assert.IsNull(result.Error);
            core.GetService<SELTENIX.ERP.Tag.Client.Services.TaggingService>().TaggedTables["Faktura"] = "Faktura";
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            return main;
        }

        static AsyncArgs Run(CommandObject command)
        {
            var done = new ManualResetEvent(false);
            AsyncArgs result = null;
            command.Execute((o, e) => { result = e; done.Set(); });
            for (int i = 0; i < 200 && !done.WaitOne(50); i++) Application.DoEvents();
            Assert.IsNotNull(result, command.Name + " did not finish");
            return result;
        }

        [TestMethod]
        public void Pinning_a_row_of_a_tagged_list_flips_its_Przypiete_before_the_database_call()
        {
            var main = Start();
            var row = new Faktura { Id = 12, Przypiete = 0 };
            var list = new BrowserScope(main) { ScopedType = typeof(Faktura) };
            list.DataSet = new BindingSourceDataSet(list, new BindingSource { DataSource = new[] { row } });
            list.RegisterCommands();

            Run(list.Commands["PrzypnijOdepnij"]);
            Assert.AreEqual(1, row.Przypiete);
            Run(list.Commands["PrzypnijOdepnij"]);
            Assert.AreEqual(0, row.Przypiete);
        }

        [TestMethod]
        public void Starring_a_record_ends_in_the_database_error_and_leaves_its_star_unchanged()
        {
            var main = Start();
            var view = new SingleBusinessViewScope(main) { ScopedType = typeof(Faktura) };
            view.DataSet = new BindingSourceDataSet(view, new BindingSource { DataSource = new[] { new Faktura { Id = 12 } } });
            view.RegisterCommands();
            var star = view.Commands["PrzypnijOdepnij"];
            string image = star.ImageName;

            var result = Run(star);
            Assert.IsNotNull(result.Error, "no database here: the favourite is not stored");
            Assert.AreEqual(image, star.ImageName);
        }
    }
}
