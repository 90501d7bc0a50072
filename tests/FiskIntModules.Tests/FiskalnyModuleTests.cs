using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Fiskalny;

namespace FiskIntModules.Tests
{
    [TestClass]
    public class FiskalnyModuleTests
    {
        // The configuration module's repository (serving the module's shipped FiscalConfig files) and settings.
        class Repository : IRepositoryService
        {
            public void BeginGetResources(string resourceGroup, bool immediateUse, string[] moduleNames, RepositoryItemEventHandler finished)
            {
                var resources = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, resourceGroup), "*.xml").Select(file =>
                {
                    var xml = new XmlDocument();
                    xml.Load(file);
                    return new RepositoryItemContainer { Resource = xml };
                }).ToList();
                finished(this, new RepositoryItemEventArgs { Resources = resources });
            }

            public RepositoryItemContainer CreateRepositoryFile(string module, string resourceGroup, string configurationName, object ob)
            {
                throw new NotSupportedException();
            }
        }

        class Configurations : Dictionary<string, object>, IConfigurations
        {
            // As the real settings: a key never set reads as null (its default).
            public new object this[string key]
            {
                get { object value; TryGetValue(key, out value); return value; }
                set { base[key] = value; }
            }
        }

        static GinaCoreService core;
        static readonly Configurations configurations = new Configurations();

        [TestInitialize]
        public void ConfigureNovitusOnCom3()
        {
            configurations["Handel.KonfiguracjaDrukarkiFiskalnej"] = new FiscalPrinterConfiguration { FiscalPrinterName = "Novitus", PortName = "COM3", BaudRate = 9600 };
            FiscalService.Instance.LoadConfiguration();
        }

        [ClassInitialize]
        public static void Start(TestContext context)
        {
            core = SELTENIX.Client.Program.CreateCore(false);
            // Delayed UI work runs on this thread's message loop, as in the program (Program.Main sets Sync.Context).
            Sync.Context = new WindowsFormsSynchronizationContext();
            core.RegService<IRepositoryService>(new Repository());
            core.RegService<IConfigurations>(configurations);
            core.MainScope = new ViewScope(null) { IsMainScope = true };
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Fiskalny" }, (o, e) => result = e);
            Assert.IsNull(result.Error);
        }

        [TestMethod]
        public void Start_registers_the_shipped_protocols_devices_and_ports_and_the_settings_controller()
        {
            var fs = FiscalService.Instance;
            CollectionAssert.IsSubsetOf(new[] { "Elzab", "Novitus", "Posnet Thermal" }, fs.Devices.Keys.ToList());
            CollectionAssert.Contains(fs.Ports, "COM3");
            Assert.AreEqual("SELTENIX.ERP.Fiskal.Novitus.NovitusService", fs.ProtocolsInfo["Novitus"].Service);
            var controller = core.GetService<IBusinessRegistryService>().Controllers[typeof(FiscalPrinterConfiguration)];
            Assert.AreEqual("FiscalPrinterConfigurationBusinessController", controller.GetType().Name);
        }

        [TestMethod]
        public void Receipt_goes_to_the_configured_printers_driver_and_its_port_error_is_told_in_the_modules_words()
        {
            var printer = FiscalService.Instance.CurrentPrinter;
            Assert.AreEqual(@"\\.\COM3", printer.FiscalProtocol.Configuration.PortName);
            var print = (IFiscalPrintTransaction)printer.FiscalProtocol;
            // No printer answers on COM3 (stubs/OICFiscalPrinter).
            var error = Assert.ThrowsException<FiscalPortInUseException>(() => print.PrintTrans(new FiscalTransaction { Total = 10m, PaymentCash = 10m }));
            StringAssert.StartsWith(MessageInterpreter.TryInterpretAndLocalize(error), "Otwarcie portu COM3 jest niemożliwe.");
        }

        [TestMethod]
        public void Closing_the_device_with_no_printer_chosen_does_nothing()
        {
            configurations["Handel.KonfiguracjaDrukarkiFiskalnej"] = new FiscalPrinterConfiguration { FiscalPrinterName = "(brak)" };
            FiscalService.Instance.CloseDevice();
        }

        [TestMethod]
        public void Printer_settings_editor_opens_for_a_printer_no_longer_registered_and_clears_its_options()
        {
            var settings = new FiscalPrinterConfiguration { FiscalPrinterName = "Elzab Omega", PortName = "COM3", BaudRate = 9600, PrintDocumentNumber = true, OpenDrawerAfterTransaction = true };
            configurations["Handel.KonfiguracjaDrukarkiFiskalnej"] = settings;
            core.MainScope.RegisterCommands();
            AsyncArgs finished = null;
            core.MainScope.Commands["PokazKonfiguracjeDrukarkiFiskalnej"].Execute((o, e) => finished = e);

            Assert.IsNull(finished, "the editor stays open until it is closed");
            Assert.IsFalse(settings.PrintDocumentNumber || settings.OpenDrawerAfterTransaction);
        }

        [TestMethod]
        public void Printer_settings_editor_keeps_only_the_options_the_printers_protocol_supports_and_clears_them_all_without_a_printer()
        {
            // The warehouse module's open-drawer command, which the settings show only while a printer is chosen.
            var drawer = new CommandObject { Name = "FiskalOtworzSzufladeDrukarkiFiskalnej", Scope = core.MainScope, Attribute = new GinaCommandAttribute() };
            core.MainScope.Commands.Add(drawer);
            var settings = (FiscalPrinterConfiguration)configurations["Handel.KonfiguracjaDrukarkiFiskalnej"];
            settings.PrintDocumentNumber = settings.PrintDocumentNumberAsBarcode = settings.OpenDrawerAfterTransaction = settings.PrintDiscounts = true;
            core.MainScope.RegisterCommands();
            AsyncArgs finished = null;
            ViewScope editor = null;
            core.ScopeBeginsRunning += (o, e) => editor = (ViewScope)o;
            core.MainScope.Commands["PokazKonfiguracjeDrukarkiFiskalnej"].Execute((o, e) => finished = e);
            Assert.IsNull(finished, "the editor stays open until it is closed");

            // The layout form takes the editor's fields over (ITransferrableView), named "<view>..<field>".
            var port = editor.ViewForm.GetForm().Controls.Find("FiscalPrinterConfigurationEditorControl..PortNameControl", true).Single();
            // Novitus prints the document number and opens the drawer, but has no barcode number nor discounts.
            Assert.IsTrue(settings.PrintDocumentNumber && settings.OpenDrawerAfterTransaction && port.Enabled);
            Assert.IsFalse(settings.PrintDocumentNumberAsBarcode || settings.PrintDiscounts || settings.IsDirty);

            settings.FiscalPrinterName = "(brak)";
            Assert.IsFalse(settings.PrintDocumentNumber || settings.OpenDrawerAfterTransaction || port.Enabled || drawer.Visible);
        }
    }
}
