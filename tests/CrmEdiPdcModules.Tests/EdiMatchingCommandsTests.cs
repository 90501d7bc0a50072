using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace CrmEdiPdcModules.Tests
{
    /// <summary>A row of the EDI orders list.</summary>
    public class OrderRow : SELTENIX.Core.Interfaces.IUid
    {
        public object Uid { get { return IdDokumentu; } }
        public long IdDokumentu { get; set; }
        public long? IdKontrahenta { get; set; }
    }

    [TestClass]
    public class EdiMatchingCommandsTests
    {
        [TestMethod]
        public void Manual_customer_matching_runs_for_an_order_with_no_customer_and_not_for_a_matched_one()
        {
            var main = EdiModuleTests.StartWithMainScope("SELTENIX.ERP.EDI");
            GinaCoreService.Instance.CommandsProviderTypes.Add(typeof(OrderLinesCommand));
            OrderLinesCommand.RanIn.Clear();
            main.Commands["BrowseediZamowienies"].Execute((o, e) => { });
            var list = OrderLinesCommand.RanIn.Single();
            var rows = ((BindingSourceDataSet)list.DataSet).BindingSource;
            rows.DataSource = new[] { new OrderRow { IdDokumentu = 1 }, new OrderRow { IdDokumentu = 2, IdKontrahenta = 7 } };

            Assert.IsTrue(list.Commands["SkojarzRecznieKontrahenta"].CanExecute);
            rows.MoveNext();
            Assert.IsFalse(list.Commands["SkojarzRecznieKontrahenta"].CanExecute);
            Assert.IsTrue(list.Commands["SkojarzRecznieKontrahenta"].Visible);
            list.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Manual_customer_matching_ends_with_the_error_when_the_automatic_matching_fails()
        {
            var main = EdiModuleTests.StartWithMainScope("SELTENIX.ERP.EDI");
            GinaCoreService.Instance.CommandsProviderTypes.Add(typeof(OrderLinesCommand));
            OrderLinesCommand.RanIn.Clear();
            main.Commands["BrowseediZamowienies"].Execute((o, e) => { });
            var list = OrderLinesCommand.RanIn.Single();
            ((BindingSourceDataSet)list.DataSet).BindingSource.DataSource = new[] { new OrderRow { IdDokumentu = 1 } };

            // Without SQL Server the automatic matching fails; its answer comes on the message loop.
            AsyncArgs result = null;
            new CommandExecutionContext(list.Commands["SkojarzRecznieKontrahenta"], (o, e) => result = e).Execute();
            for (var until = System.DateTime.Now.AddSeconds(10); result == null && System.DateTime.Now < until; )
                Application.DoEvents();

            Assert.IsNotNull(result.Error);
            list.ViewForm.GetForm().Close();
        }
    }
}
