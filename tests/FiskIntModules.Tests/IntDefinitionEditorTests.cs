using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO;

namespace FiskIntModules.Tests
{
    /// <summary>The editor's standard Save, as the framework's editors have it.</summary>
    public class SaveCommand : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return scope is UpdateScope;
        }

        [GinaCommand]
        public void cmdSave(CommandExecutionContext cec)
        {
            cec.Finished();
        }
    }

    [TestClass]
    public class IntDefinitionEditorTests
    {
        [TestMethod]
        public void Definition_editor_refuses_a_shop_type_whose_module_is_not_licensed_and_takes_it_when_licensed()
        {
            var core = IntModuleTests.Start("SELTENIX.ERP.Int.Client");
            core.CommandsProviderTypes.Add(typeof(SaveCommand));
            // The lookups' settings, as the configuration module hands them on.
            Ops.Configurations = core.GetService<IConfigurations>();
            var main = new Scope(null) { IsMainScope = true };
            // A definition as its row gives it (a new one takes its defaults from the database).
            var definicja = intDefinicja.New(new SELTENIX.ERP.Int.BO.DAL.intDefinicja { Nazwa = "Sklep", Typ = "Shoper" });
            definicja.intPozycjaDefinicjis = intPozycjaDefinicjis.NewChild();
            var editor = new UpdateScope(main) { ScopedType = typeof(intDefinicja), ObjectToEdit = definicja };
            AsyncArgs otwarty = null;
            editor.BeginRun((o, e) => otwarty = e);
            Assert.IsNull(otwarty);

            StringAssert.Contains(definicja.BrokenRulesCollection.GetFirstMessage("Typ").Description, "Nie włączono modułu integracji ze sklepem Shoper");

            core.RegService<IExtrasService>(new IntShopCommandsTests.Licencja("IntegracjaShoper"));
            definicja.Typ = "Belbenia";
            definicja.Typ = "Shoper";
            Assert.IsNull(definicja.BrokenRulesCollection.GetFirstMessage("Typ"));
            editor.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Payment_mapping_keeps_its_integration_type_when_its_lookup_applies_no_object()
        {
            var core = IntModuleTests.Start("SELTENIX.ERP.Int.Client");
            core.CommandsProviderTypes.Add(typeof(SaveCommand));
            Ops.Configurations = core.GetService<IConfigurations>();
            var main = new Scope(null) { IsMainScope = true };
            var definicja = intDefinicja.New(new SELTENIX.ERP.Int.BO.DAL.intDefinicja { Nazwa = "Sklep", Typ = "Shoper" });
            definicja.intPozycjaDefinicjis = intPozycjaDefinicjis.NewChild();
            definicja.intMapowaniePlatnoscis = intMapowaniePlatnoscis.NewChild();
            var mapowanie = intMapowaniePlatnosci.NewChild();
            mapowanie.NazwaPlatnosci = "Przelew";
            mapowanie.IdTypuIntegracji = 11;
            definicja.intMapowaniePlatnoscis.Add(mapowanie);
            var editor = new UpdateScope(main) { ScopedType = typeof(intDefinicja), ObjectToEdit = definicja };
            editor.BeginRun((o, e) => { });

            // The integration type cell of the payment mapping row: its lookup accepts with no object found.
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var siatka = (DevExpress.XtraGrid.Views.Grid.GridView)editor.View.GetType().GetField("gridView2", flags).GetValue(editor.View);
            // Mono's BindingSource drops the member it was given before its parent had data.
            ((System.Windows.Forms.BindingSource)siatka.GridControl.DataSource).DataMember = "intMapowaniePlatnoscis";
            siatka.FocusedRowHandle = 0;
            siatka.FocusedColumn = (DevExpress.XtraGrid.Columns.GridColumn)editor.View.GetType().GetField("colNazwaTypuIntegracji", flags).GetValue(editor.View);
            siatka.ShowEditor();
            ((SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor)siatka.ActiveEditor).AcceptObjectWithText(null, null);
            Assert.AreEqual(11, mapowanie.IdTypuIntegracji);
            editor.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Status_mapping_takes_the_shop_status_chosen_after_the_statuses_were_reloaded()
        {
            var core = IntModuleTests.Start("SELTENIX.ERP.Int.Client");
            core.CommandsProviderTypes.Add(typeof(SaveCommand));
            Ops.Configurations = core.GetService<IConfigurations>();
            var main = new Scope(null) { IsMainScope = true };
            var definicja = intDefinicja.New(new SELTENIX.ERP.Int.BO.DAL.intDefinicja { Nazwa = "Sklep", Typ = "Shoper" });
            definicja.intPozycjaDefinicjis = intPozycjaDefinicjis.NewChild();
            definicja.intMapowanieStatusows = intMapowanieStatusows.NewChild();
            var mapowanie = intMapowanieStatusow.NewChild();
            definicja.intMapowanieStatusows.Add(mapowanie);
            var editor = new UpdateScope(main) { ScopedType = typeof(intDefinicja), ObjectToEdit = definicja };
            editor.BeginRun((o, e) => { });
            var view = (SELTENIX.ERP.Int.WinForms.intDefinicjaEditorControl)editor.View;
            // The shop's statuses are read, then read once more (the reload command).
            view.InitStatusSklepuLookup(new System.Collections.Generic.List<SymbolWithName> { new SymbolWithName { Key = "1", Value = "Nowe" } });
            var wyslane = new SymbolWithName { Key = "2", Value = "Wysłane" };
            view.InitStatusSklepuLookup(new System.Collections.Generic.List<SymbolWithName> { new SymbolWithName { Key = "1", Value = "Nowe" }, wyslane });

            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var siatka = (DevExpress.XtraGrid.Views.Grid.GridView)view.GetType().GetField("gridView1", flags).GetValue(view);
            ((System.Windows.Forms.BindingSource)siatka.GridControl.DataSource).DataMember = "intMapowanieStatusows";
            siatka.FocusedRowHandle = 0;
            siatka.FocusedColumn = (DevExpress.XtraGrid.Columns.GridColumn)view.GetType().GetField("colNazwaStatusuWSklepie", flags).GetValue(view);
            siatka.ShowEditor();
            ((SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor)siatka.ActiveEditor).AcceptObjectWithText(wyslane, wyslane.Value);
            Assert.AreEqual("2", mapowanie.IdStatusuWSklepie);
            editor.ViewForm.GetForm().Close();
        }
    }
}
