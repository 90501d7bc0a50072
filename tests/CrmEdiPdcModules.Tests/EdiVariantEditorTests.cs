using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO;

namespace CrmEdiPdcModules.Tests
{
    /// <summary>The editor's standard Save, as the framework's editors have it.</summary>
    public class SaveCommand : RegisteredCommandsProvider
    {
        public static int Ran;

        public override bool FitsScope(Scope scope)
        {
            return scope is UpdateScope;
        }

        [GinaCommand]
        public void cmdSave(CommandExecutionContext cec)
        {
            Ran++;
            cec.Finished();
        }
    }

    [TestClass]
    public class EdiVariantEditorTests
    {
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                var found = c as T ?? Find<T>(c);
                if (found != null) return found;
            }
            return null;
        }

        [TestMethod]
        public void Variant_editor_makes_an_untyped_variant_ECOD_and_keeps_its_parameters_as_the_variants_entries_on_Save()
        {
            var main = EdiModuleTests.StartWithMainScope("SELTENIX.ERP.EDI");
            GinaCoreService.Instance.CommandsProviderTypes.Add(typeof(SaveCommand));
            var wariant = ediWariant.New();
            var editor = new UpdateScope(main) { ScopedType = typeof(ediWariant), ObjectToEdit = wariant };
            editor.BeginRun((o, e) => { System.Console.WriteLine("DBG " + e.Error); });
            Application.DoEvents();

            Assert.AreEqual("ECOD", wariant.Typ);
            // The layout form holds the editor's controls.
            var parametry = Find<ParamsControl>(editor.ViewForm.GetForm()).ParamOperatorsList;
            var rezerwuj = parametry.Single(p => p.Name == "EDI.Order.Import.CzyRezerwowacTowary");
            rezerwuj.Value = true;

            Assert.AreEqual("true", wariant.ediWariantPozycjas.Single(p => p.Nazwa == "EDI.Order.Import.CzyRezerwowacTowary").Wartosc);
            int przed = SaveCommand.Ran;
            EdiModuleTests.Run(editor.Commands["Save"]);
            Assert.AreEqual(przed + 1, SaveCommand.Ran);
            // Every parameter but the groups has its entry.
            Assert.AreEqual(parametry.Count(p => !(p is SELTENIX.Core.Interfaces.Params.GroupParamOperator)), wariant.ediWariantPozycjas.Count);
            editor.ViewForm.GetForm().Close();
        }
    }
}
