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
                var grid = ((Control)scope.View).Controls.OfType<DataGridView>().Single();
                CollectionAssert.AreEquivalent(core.GetRegisteredServices().Select(p => p.Key).ToList(),
                    grid.Rows.Cast<DataGridViewRow>().Select(r => ((KeyValuePair<Type, object>)r.DataBoundItem).Key).ToList());
                Assert.AreEqual("Usługi", scope.ViewForm.GetForm().Text);
                scope.ViewForm.GetForm().Close();
            }
            finally { Ops.Localizator.SetLocalizationValue(LocalizationPurposeEnum.WindowCaption.ToString(), null, "RegisteredServices", null); }
        }
    }
}
