using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.XmlEditor;
using SELTENIX.Core.Interfaces;

namespace CoreControls.Tests
{
    public class ListedThing
    {
    }

    /// <summary>A list view a module would register for its type.</summary>
    public class ThingsList : UserControl, IView
    {
        public readonly ThingsListPresenter Presenter = new ThingsListPresenter();
        public ThingsList() { Presenter.View = this; }
        public IPresenter IPresenter { get { return Presenter; } }
    }

    public class ThingsListPresenter : IPresenter
    {
        public bool WasCreated;
        public IView View { get; set; }
        public ViewScope Scope { get; set; }
        public void Created() { WasCreated = true; }
        public void BeforeShow() { }
        public void AfterShow() { }
        public void Dispose() { }
    }

    /// <summary>An edited object with nullable values (as a calendar's colour and account).</summary>
    public class NullableThing
    {
        public int? Kolor { get; set; }
        public int? IdKonta { get; set; }
    }

    [TestClass]
    public class ListsAndEditorsTests
    {
        /// <summary>
        /// Emptied editors bound to int? values (a colour stored as an integer, a lookup's id) validate and write
        /// null, so their form closes (Mono's close validates every control and stops at a failed one).
        /// </summary>
        [TestMethod]
        public void EmptyEditorsBoundToNullableValuesWriteNullAndTheirFormCloses()
        {
            var thing = new NullableThing { Kolor = 5, IdKonta = 7 };
            var form = new Form();
            var color = new ColorEdit();
            color.Properties.StoreColorAsInteger = true;
            color.DataBindings.Add(new Binding("EditValue", thing, "Kolor", true));
            var lookup = new AutoCompleteTextEditor { Top = 30 };
            lookup.DataBindings.Add(new Binding("UniqueId", thing, "IdKonta", true));
            form.Controls.Add(color);
            form.Controls.Add(lookup);
            form.Show();
            Assert.AreEqual(5, color.EditValue);

            color.EditValue = null;
            lookup.EditValue = null;
            form.Close();
            Assert.IsTrue(form.IsDisposed);
            Assert.IsNull(thing.Kolor);
            Assert.IsNull(thing.IdKonta);
        }

        [TestMethod]
        public void BrowserScopeOpensTheListRegisteredForItsTypeAndReportsAMissingOne()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            core.GetService<IBusinessRegistryService>().Browsers.Set(typeof(ListedThing), "", new CreatedControlsCollectionElement { ControlType = typeof(ThingsList) });
            var main = new Scope(null) { IsMainScope = true };

            var scope = new BrowserScope(main) { ScopedType = typeof(ListedThing), DistinctName = "Things" };
            AsyncArgs closed = null;
            scope.BeginRun((o, e) => closed = e);
            Assert.IsInstanceOfType(scope.View, typeof(ThingsList));
            Assert.IsTrue(((ThingsList)scope.View).Presenter.WasCreated);
            Assert.AreSame(scope, scope.Presenter.Scope);
            if (scope.ViewForm != null) scope.ViewForm.GetForm().Close(); else scope.Dispose();
            Assert.IsNotNull(closed);

            AsyncArgs failed = null;
            new BrowserScope(main) { ScopedType = typeof(string) }.BeginRun((o, e) => failed = e);
            Assert.IsInstanceOfType(failed.Error, typeof(InvalidOperationException));
        }

        [TestMethod]
        public void XmlEditorColoursElementsAttributesValuesAndComments()
        {
            using (var box = new XmlTextBox())
            {
                box.CreateControl();
                box.Text = "<a b=\"1\">x<!--c--></a>";
                box.FormatXml();
                Func<int, Color> colorAt = i => { box.Select(i, 1); return box.SelectionColor; };
                Assert.AreEqual(Color.DarkRed.ToArgb(), colorAt(1).ToArgb(), "element");
                Assert.AreEqual(Color.Red.ToArgb(), colorAt(3).ToArgb(), "attribute");
                Assert.AreEqual(Color.DarkBlue.ToArgb(), colorAt(6).ToArgb(), "value");
                Assert.AreEqual(Color.DarkGreen.ToArgb(), colorAt(12).ToArgb(), "comment");
            }
        }
    }
}
