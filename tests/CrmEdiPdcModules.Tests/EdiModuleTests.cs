using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CrmEdiPdcModules.Tests
{
    [TestClass]
    public class EdiModuleTests
    {
        [TestMethod]
        public void Start_registers_the_edi_browse_commands_in_the_main_form_and_a_list_without_a_view_ends_in_its_error()
        {
            var main = PdcModuleTests.StartWithMainScope("SELTENIX.ERP.EDI", "Main");
            Assert.IsNotNull(main.Commands["BrowseediZamowienies"]);
            Assert.IsNotNull(main.Commands["BrowseediDokumentHandlowys"]);

            var result = PdcModuleTests.Run(main.Commands["BrowseediWariant"]);
            StringAssert.Contains(result.Error.Message, "SELTENIX.ERP.EDI.BO.ediWariant");
        }
    }
}
