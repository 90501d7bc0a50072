using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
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

    /// <summary>A module's factory of shops (fetches from the list the test holds).</summary>
    public class ShopFactory : IBusinessObjectFactory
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
    }

    /// <summary>The list of shops a module registers; its data set is the shops with the second one current.</summary>
    public class ShopList : UserControl, IView, IPresenter
    {
        public static ShopList Last;
        public ShopList() { Last = this; }
        public IPresenter IPresenter { get { return this; } }
        public IView View { get { return this; } set { } }
        public ViewScope Scope { get; set; }
        public void Created()
        {
            var source = new BindingSource { DataSource = ShopFactory.Shops };
            source.Position = 1;
            Scope.DataSet = new BindingSourceDataSet(Scope, source);
        }
        public void BeforeShow() { }
        public void AfterShow() { }
    }

    class ParamsParent : IParentOperations
    {
        public ParEditWrapper Wrapper;
        public ParEditWrapper GetCurrentWrapper() { return Wrapper; }
        public void ShowEditor() { }
        public void CloseEditor() { }
        public void RefreshData() { }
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
            business.Browsers.Set(typeof(Shop), "", new CreatedControlsCollectionElement { ControlType = typeof(ShopList) });
            business.Factories[typeof(Shop)] = new ShopFactory();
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
                ShopList.Last = null;
                var edit = (ButtonEdit)item.CreateEditor();
                edit.Properties.Assign(item);
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });

                Pump(() => ShopList.Last != null && ShopList.Last.Scope != null);
                Assert.IsNotNull(ShopList.Last, "the click opens the shops list");
                var listScope = ShopList.Last.Scope;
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
    }
}
