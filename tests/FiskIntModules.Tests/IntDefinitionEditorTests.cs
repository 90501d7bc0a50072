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
    }
}
