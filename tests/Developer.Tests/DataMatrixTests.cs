using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;

namespace Developer.Tests
{
    [TestClass]
    public class DataMatrixTests
    {
        [TestMethod]
        public void RegisteredServices_opens_the_DataMatrix_view_with_the_registered_services_as_rows()
        {
            var core = new GinaCoreService { IsDeveloperMode = true };
            core.RegService<IUiService>(new UiService());
            core.RegService<ILocalizationService>(new LocalizationService());
            core.RegService<ICoreRegistryService>(new CoreRegistryService(core));
            // The framework's views, as the client's Program.CreateCore registers them.
            core.RegisterAssemblyTypes(typeof(GinaCoreService).Assembly);
            AsyncArgs loaded = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.Core.Developer" }, (o, e) => loaded = e);
            Assert.IsNull(loaded.Error);
            var main = new ViewScope(null) { IsMainScope = true };
            core.MainScope = main;
            main.RegisterCommands();
            Ops.Localizator.SetLocalizationValue(LocalizationPurposeEnum.WindowCaption.ToString(), null, "RegisteredServices", "Usługi");
            try
            {
                AsyncArgs finished = null;
                main.Commands["RegisteredServices"].Execute((o, e) => finished = e);
                Assert.IsNull(finished, "the view opens and stays open: " + (finished == null ? null : finished.Error));
                var scope = Application.OpenForms.OfType<IScopeForm>().Select(f => f.Scope).OfType<FormScope>().Last(s => s.Name == "DataMatrix");
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)((Control)scope.View).Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                CollectionAssert.AreEquivalent(core.GetRegisteredServices().Select(p => p.Key).ToList(),
                    Enumerable.Range(0, grid.RowCount).Select(r => ((KeyValuePair<Type, object>)grid.GetRow(r)).Key).ToList());
                Assert.AreEqual("Usługi", scope.ViewForm.GetForm().Text);
                // The scope's current object follows the grid's focused row.
                int changes = 0;
                scope.DataSet.CurrentChanged += (o, e) => changes++;
                grid.FocusedRowHandle = 1;
                Assert.AreEqual(grid.GetRow(1) + "|1", scope.DataSet.Current + "|" + changes);
                scope.ViewForm.GetForm().Close();
            }
            finally { Ops.Localizator.SetLocalizationValue(LocalizationPurposeEnum.WindowCaption.ToString(), null, "RegisteredServices", null); }
        }
    }
}
