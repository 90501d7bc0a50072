using System.Collections.Generic;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Fiskal.Novitus;
using SELTENIX.ERP.Fiskalny;

namespace FiskIntModules.Tests
{
    [TestClass]
    public class FiskalnyModuleTests
    {
        // The configuration module's repository and settings services, which the fiscal module reads.
        class Repository : IRepositoryService
        {
            public void BeginGetResources(string resourceGroup, bool immediateUse, string[] moduleNames, RepositoryItemEventHandler finished)
            {
                var xml = new XmlDocument();
                xml.LoadXml("<FiscalConfig><Protocol Name='Novitus' Assembly='" + typeof(NovitusService).Assembly.Location + "' Service='" + typeof(NovitusService).FullName + "'>"
                    + "<ErrorCodes><Error Code='12' Key='Paper ' PL='Brak papieru' /></ErrorCodes></Protocol>"
                    + "<Device Name='Novitus Deon' Protocol='Novitus' /><Port Name='COM3' /></FiscalConfig>");
                finished(this, new RepositoryItemEventArgs { Resources = new List<RepositoryItemContainer> { new RepositoryItemContainer { Resource = xml } } });
            }
        }

        class Configurations : Dictionary<string, object>, IConfigurations
        {
        }

        static GinaCoreService Start()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            core.RegService<IRepositoryService>(new Repository());
            core.RegService<IConfigurations>(new Configurations { { "Handel.KonfiguracjaDrukarkiFiskalnej", new FiscalPrinterConfiguration { FiscalPrinterName = "Novitus Deon", PortName = "COM3", BaudRate = 9600 } } });
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Fiskalny" }, (o, e) => result = e);
            Assert.IsNull(result.Error);
            return core;
        }

        [TestMethod]
        public void Start_registers_the_configured_protocols_devices_and_ports_and_the_current_printer_gets_its_driver()
        {
            Start();
            var fs = FiscalService.Instance;
            CollectionAssert.Contains(fs.Ports, "COM3");
            var printer = fs.CurrentPrinter;
            Assert.AreEqual("Novitus", printer.ProtocolName);
            Assert.IsInstanceOfType(printer.FiscalProtocol, typeof(NovitusService));
            Assert.AreEqual(@"\\.\COM3", printer.FiscalProtocol.Configuration.PortName);
            Assert.AreEqual("Brak papieru", printer.FiscalProtocol.ErrorMessages["12"].PL);
        }

        [TestMethod]
        public void Printer_settings_command_runs_from_the_main_scope_to_its_end()
        {
            Start();
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            AsyncArgs finished = null;
            main.Commands["PokazKonfiguracjeDrukarkiFiskalnej"].Execute((o, e) => finished = e);
            // The settings editor is left out of the build: the edit scope ends with its error.
            StringAssert.Contains(finished.Error.Message, typeof(FiscalPrinterConfiguration).FullName);
        }

        [TestMethod]
        public void Port_in_use_error_is_told_with_the_port_name()
        {
            Start();
            var text = MessageInterpreter.TryInterpretAndLocalize(new FiscalPortInUseException("COM3"));
            StringAssert.StartsWith(text, "Otwarcie portu COM3 jest niemożliwe.");
        }
    }
}
