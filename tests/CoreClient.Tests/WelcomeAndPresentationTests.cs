using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;

namespace CoreClient.Tests
{
    /// <summary>A business object with one required field (its rule's text says so).</summary>
    [Serializable]
    public class WymaganaNazwa : Csla.BusinessBase<WymaganaNazwa>
    {
        public static readonly Csla.PropertyInfo<string> NazwaProperty = RegisterProperty(new Csla.PropertyInfo<string>("Nazwa"));

        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            set { SetProperty(NazwaProperty, value); }
        }

        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule((target, e) =>
            {
                e.Description = "Nazwa jest wymagana";
                return !string.IsNullOrEmpty(((WymaganaNazwa)target).Nazwa);
            }, NazwaProperty);
        }

        public static WymaganaNazwa New()
        {
            var o = new WymaganaNazwa();
            o.ValidationRules.CheckRules();
            return o;
        }
    }

    [TestClass]
    public class WelcomeAndPresentationTests : WindowsFormsContextTests
    {
        class RecordingBox : IMessageBox
        {
            public static readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();
            string message;
            public string Message { set { message = value; } }
            public System.Drawing.Font Font { get; set; }
            public string Title { set { } }
            public int Buttons { set { } }
            public int Result { get { return 0; } }
            public MsgBoxType MessageType { get; set; }
            public System.Collections.Generic.List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public void Show() { Shown.Add(message); }
        }

        static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 250 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        [TestMethod]
        public void The_start_shows_the_welcome_screen_in_the_main_window_once_the_window_is_shown()
        {
            var oldMaker = MsgBox.BoxMaker;
            MsgBox.BoxMaker = () => new RecordingBox();
            RecordingBox.Shown.Clear();
            try
            {
            var core = StartWithDeveloperModule();
            var main = core.MainScope;
            Assert.IsNotNull(main.Commands["ShowWelcomeView"]);
            core.OnAppShown();
            var tabs = (TabControl)((SELTENIX.Core.Client.GuiPlaces.EqualsPlace)core.Elements["MainEqualsPlace"]).GetEqualsControl();
            Func<SELTENIX.Core.Client.DxGui.Forms.WelcomeControlControl> welcome = () => tabs.TabPages.Cast<TabPage>()
                .SelectMany(p => p.Controls.OfType<SELTENIX.Core.Client.DxGui.UiImplementations.DxLayoutScopeForm>())
                .Select(f => f.Scope.View).OfType<SELTENIX.Core.Client.DxGui.Forms.WelcomeControlControl>().FirstOrDefault();
            Pump(() => welcome() != null || RecordingBox.Shown.Count > 0);
            Assert.IsNotNull(welcome(), "the welcome screen opens at start in the main window; shown: " + string.Join(" | ", RecordingBox.Shown));
            Assert.AreSame(main, ((SELTENIX.Core.Client.Interfaces.IView)welcome()).IPresenter.Scope.ParentScope);
            main.ViewForm.GetForm().Close();
            }
            finally { MsgBox.BoxMaker = oldMaker; }
        }

        [TestMethod]
        public void The_welcome_search_shows_its_result_rows_as_text_without_the_formatting_tags()
        {
            var core = StartWithDeveloperModule();
            core.OnAppShown();
            SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor search = null;
            Pump(() => (search = core.MainScope.ViewForm.GetForm().Controls.Find("lookupControl", true)
                .OfType<SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor>().FirstOrDefault()) != null);
            search.RunQuery("kod", true);

            // (The results grid's cells as the stand-in's DataGridView shows them.)
            var grid = ((SELTENIX.Core.Controls.AutoComplete.GridResultsViewOperator)search.ResultsViewOperator).gridControl.Controls.OfType<DataGridView>().Single();
            var shown = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.FormattedValue as string).ToList();
            Assert.IsTrue(shown.Any(t => t != null && t.StartsWith("UruchomKod\n")), string.Join(" | ", shown));
            core.MainScope.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void A_broken_rule_is_shown_in_the_broken_rules_control_as_a_required_field()
        {
            SELTENIX.Client.Program.CreateCore(false);
            var bo = WymaganaNazwa.New();
            Assert.AreEqual(1, bo.BrokenRulesCollection.Count);
            Form shown = null;
            Application.Idle += Find;
            void Find(object s, EventArgs e)
            {
                shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.Find("gridControl", true).Any());
                if (shown == null) return;
                Application.Idle -= Find;
                var grid = (DevExpress.XtraGrid.GridControl)shown.Controls.Find("gridControl", true).Single();
                var row = (SELTENIX.Core.Client.DxGui.PresentationControls.BrokenRulesInfoPresentationControl.BrokenRuleInfo)((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).GetRow(0);
                Assert.AreEqual("Nazwa jest wymagana", row.Opis);
                Assert.AreEqual("Nazwa", row.Property);
                Assert.AreEqual(SELTENIX.Core.Client.DxGui.PresentationControls.BrokenRulesInfoPresentationControl.BriSeverity.Required, row.Severity);
                shown.Close();
            }
            GinaCoreService.Instance.GetService<IUiService>().ShowObjects(new object[] { new BrokenRulesInfo { BrokenRules = bo.BrokenRulesCollection } });
            Assert.IsNotNull(shown, "the broken rules are shown in their control");
        }
        [TestMethod]
        public void A_key_values_tree_is_shown_as_categories_with_value_rows_yes_no_values_on_the_check_editor()
        {
            SELTENIX.Client.Program.CreateCore(false);
            var tree = new KeyValuesWithHierarchy { Key = "Dokument", Kvs = new System.Collections.Generic.List<KeyValuesWithHierarchy> {
                new KeyValuesWithHierarchy { Key = "Numer", Value = "FV 1/2026" },
                new KeyValuesWithHierarchy { Key = "Zatwierdzony", KeyDisplayString = "Zatwierdzony?", Value = true } } };
            DevExpress.XtraVerticalGrid.VGridControl grid = null;
            Application.Idle += Find;
            void Find(object s, EventArgs e)
            {
                var shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.Find("vGridControl1", true).Any());
                if (shown == null) return;
                Application.Idle -= Find;
                grid = (DevExpress.XtraVerticalGrid.VGridControl)shown.Controls.Find("vGridControl1", true).Single();
                shown.Close();
            }
            GinaCoreService.Instance.GetService<IUiService>().ShowObjects(new object[] { tree });
            Assert.IsNotNull(grid, "the tree is shown in its control");
            var category = (DevExpress.XtraVerticalGrid.Rows.CategoryRow)grid.Rows.Cast<DevExpress.XtraVerticalGrid.Rows.BaseRow>().Single();
            Assert.AreEqual("Dokument", category.Properties.Caption);
            var rows = category.ChildRows.Cast<DevExpress.XtraVerticalGrid.Rows.BaseRow>().ToList();
            Assert.AreEqual("FV 1/2026", rows[0].Properties.Value);
            Assert.AreEqual("Zatwierdzony?", rows[1].Properties.Caption);
            var check = (DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)rows[1].Properties.RowEdit;
            Assert.AreEqual(1, ((DevExpress.Utils.ImageCollection)check.Images).Images.Count, "the yes image only");
        }
    }
}
