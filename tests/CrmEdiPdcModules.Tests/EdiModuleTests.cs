using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;

namespace CrmEdiPdcModules.Tests
{
    [TestClass]
    public class EdiModuleTests
    {
        internal static Scope StartWithMainScope(string module, string mainScopeName)
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { module }, (o, e) => result = e);
            Assert.IsNull(result.Error);
            var main = new FormScope(null, mainScopeName) { IsMainScope = true };
            core.MainScope = main;
            main.RegisterCommands();
            return main;
        }

        internal static AsyncArgs Run(CommandObject command)
        {
            AsyncArgs result = null;
            new CommandExecutionContext(command, (o, e) => result = e).Execute();
            return result;
        }

        [TestMethod]
        public void Start_registers_the_edi_browse_commands_in_the_main_form_and_a_list_without_a_view_ends_in_its_error()
        {
            var main = StartWithMainScope("SELTENIX.ERP.EDI", "Main");
            Assert.IsNotNull(main.Commands["BrowseediZamowienies"]);
            Assert.IsNotNull(main.Commands["BrowseediDokumentHandlowys"]);

            var result = Run(main.Commands["BrowseediWariant"]);
            StringAssert.Contains(result.Error.Message, "SELTENIX.ERP.EDI.BO.ediWariant");
        }
    }
}
