using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;

namespace CrmEdiPdcModules.Tests
{
    /// <summary>A row of the EDI orders list.</summary>
    public class OrderRow
    {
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
    }
}
