using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using Csla;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace CoreControls.Tests
{
    public class Shop : IBusinessElement, IUid
    {
        public long Id;
        public string Name;
        public Guid Guid { get; set; }
        public object Uid { get { return Id; } }
        public string LookupText { get { return Name; } }
        public bool IsNew { get { return false; } }
        public bool IsEntityDirty() { return false; }
    }

    /// <summary>A module's factory of shops (fetches from, and queries as a table, the list the test holds).</summary>
    public class ShopFactory : IBusinessObjectFactory, IFreeQueryProvider
    {
        public static readonly List<Shop> Shops = new List<Shop>();
        public Type FactorizedType { get { return typeof(Shop); } }
        public IBusinessElement New() { return new Shop(); }
        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            handler(this, new DataPortalResult<IBusinessElement>(Shops.Single(s => Equals(s.Id, uid)), null, null));
        }
        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler) { }
        public SELTENIX.Core.Interfaces.Schema.ITable Schema { get { return null; } }
        public string UidColumnName { get { return "Id"; } }
        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            var table = new DataTable();
            table.Columns.Add("Id", typeof(long));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Guid", typeof(Guid));
            foreach (var shop in Shops) table.Rows.Add(shop.Id, shop.Name, shop.Guid);
            callback(this, new EventArgs<object> { Key = table });
            return Guid.NewGuid();
        }
    }

    class ParamsParent : IParentOperations
    {
        public ParEditWrapper Wrapper;
        public int Asked;
        public ParEditWrapper GetCurrentWrapper() { Asked++; return Wrapper; }
        public void ShowEditor() { }
        public void CloseEditor() { }
        public void RefreshData() { }
    }

    /// <summary>An editor of shops.</summary>
    public class ShopEditor : UserControl, IView, IPresenter
    {
        public IPresenter IPresenter { get { return this; } }
        public IView View { get { return this; } set { } }
        public ViewScope Scope { get; set; }
        public void Created() { }
        public void BeforeShow() { }
        public void AfterShow() { }
    }

    [TestClass]
    public class SelectPickTests
    {
        static void Pump(Func<bool> until)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < 3000) { Application.DoEvents(); Thread.Sleep(10); }
        }

        [TestMethod]
        public void RecordPickedInTheListBecomesTheParameterValueWithItsTextAndGuid()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            var business = core.GetService<IBusinessRegistryService>();
            business.RegBusinessType<Shop>();
            business.Factories[typeof(Shop)] = new ShopFactory();
            SelectScope picker = null;
            core.ScopeBeginsRunning += (o, e) => picker = picker ?? o as SelectScope;
            ShopFactory.Shops.Clear();
            ShopFactory.Shops.Add(new Shop { Id = 7, Name = "Centrum", Guid = Guid.NewGuid() });
            ShopFactory.Shops.Add(new Shop { Id = 9, Name = "Rynek", Guid = Guid.NewGuid() });
            var previous = SELTENIX.Core.Interfaces.Sync.Context;
            SELTENIX.Core.Interfaces.Sync.Context = new WindowsFormsSynchronizationContext();
            try
            {
                var op = new SingleBoParamOperator { Name = "Sklep", BoType = typeof(Shop) };
                var parent = new ParamsParent();
                parent.Wrapper = new ParEditWrapper { Operator = op };
                var item = (RepositoryItemButtonEdit)ParamEditorsMaker.Make(parent.Wrapper, parent, new Scope(null) { IsMainScope = true });
                var edit = (ButtonEdit)item.CreateEditor();
                edit.Properties.Assign(item);
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });

                Pump(() => picker != null && picker.DataSet != null && picker.DataSet.Current != null);
                Assert.IsNotNull(picker, "the click opens the shops list");
                var listScope = picker;
                ((BrowserControl)listScope.View).BindingSource.Position = 1;
                listScope.InputCommands.Values.Single(c => c.Name == "Select").Execute();
                Pump(() => edit.EditValue != null);

                Assert.AreEqual(9L, op.Value);
                Assert.IsTrue(op.UseValue);
                Assert.AreEqual("'" + ShopFactory.Shops[1].Guid + "'", op.Guids);
                Assert.AreEqual("Rynek", edit.EditValue);
            }
            finally
            {
                SELTENIX.Core.Interfaces.Sync.Context = previous;
            }
        }

        [TestMethod]
        public void ClickOnARecordEditorWhileReadOnlyDoesNotBlockLaterClicks()
        {
            var parent = new ParamsParent();
            var item = (RepositoryItemButtonEdit)ParamEditorsMaker.Make(new ParEditWrapper { Operator = new BusinessElementParamOperator { Name = "Adres" } }, parent, null);
            var edit = (ButtonEdit)item.CreateEditor();
            edit.Properties.Assign(item);
            var click = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            item.ReadOnly = true;
            click.Invoke(edit, new object[] { EventArgs.Empty });
            item.ReadOnly = false;
            // No current wrapper here: a click that goes on to open the edit view fails once it has asked for it.
            try { click.Invoke(edit, new object[] { EventArgs.Empty }); } catch (System.Reflection.TargetInvocationException) { }
            Assert.AreEqual(1, parent.Asked, "the click after the editor became editable was ignored");
        }

        [TestMethod]
        public void ClickOnARecordEditorEditsTheValueOfTheRowNowCurrent()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            core.GetService<IBusinessRegistryService>().Editors.Set(typeof(Shop), "", new CreatedControlsCollectionElement { ControlType = typeof(ShopEditor) });
            SingleBusinessViewScope opened = null;
            core.ScopeBeginsRunning += (o, e) => opened = opened ?? o as SingleBusinessViewScope;
            var first = new BusinessElementParamOperator { Name = "Adres", ValueType = typeof(Shop), Value = new Shop { Id = 1 } };
            var current = new BusinessElementParamOperator { Name = "Adres", ValueType = typeof(Shop), Value = new Shop { Id = 2 } };
            var parent = new ParamsParent { Wrapper = new ParEditWrapper { Operator = current } };
            var item = (RepositoryItemButtonEdit)ParamEditorsMaker.Make(new ParEditWrapper { Operator = first }, parent, new Scope(null) { IsMainScope = true });
            var edit = (ButtonEdit)item.CreateEditor();
            edit.Properties.Assign(item);
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
            Assert.IsNotNull(opened, "the click opens the edit view");
            opened.Commands["Close"].Execute();
            Assert.AreSame(current.Value, opened.ObjectToEdit);
        }
    }
}
