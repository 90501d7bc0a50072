using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;

namespace MagClient.Tests
{
    /// <summary>
    /// Linking a financial document of the list to an order and unlinking it, both offered only for
    /// unsettled documents (amount to settle equal to the value); no database.
    /// </summary>
    [TestClass]
    public class MagOrderLinkCommandsTests
    {
        public class Dokument
        {
            public long? IdZamowienia { get; set; }
            public decimal? Wartosc { get { return 100m; } }
            public decimal? DoRozliczenia { get { return 100m; } }
        }

        /// <summary>The provider's command on a list whose current row is an unsettled document.</summary>
        static CommandObject CommandOnUnsettled(string provider, string command, long? idZamowienia)
        {
            typeof(MagModuleTests).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            var scope = new Scope(null);
            var source = new BindingSource();
            scope.DataSet = new BindingSourceDataSet(scope, source);
            var p = (RegisteredCommandsProvider)Activator.CreateInstance(typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands." + provider, true), true);
            p.Scope = scope;
            CommandRegistrar.RegisterMethods(scope, p, p);
            p.AfterCommandsRegistered();
            source.DataSource = new[] { new Dokument { IdZamowienia = idZamowienia } };
            return scope.Commands[command];
        }

        [TestMethod]
        public void An_unsettled_document_linked_to_an_order_can_be_unlinked()
        {
            Assert.IsTrue(CommandOnUnsettled("OdwiazZZamowieniemCommands", "OdwiazZZamowieniem", 7).CanExecute);
        }

        [TestMethod]
        public void An_unsettled_document_without_an_order_can_be_linked_to_one()
        {
            Assert.IsTrue(CommandOnUnsettled("PowiazZZamowieniemCommands", "PowiazZZamowieniem", null).CanExecute);
        }
    }
}
