using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.FreeQuery;

namespace CoreClient.Tests
{
    /// <summary>The scope events that modules listen to, raised by the framework's list of warehouses.</summary>
    [TestClass]
    public class ListEventsTests : WindowsFormsContextTests
    {
        /// <summary>Runs the list of warehouses 7, 8, 9 in its window, with the module's handlers added before, and waits for its rows.</summary>
        static BrowserScope RunList(Action<BrowserScope> addHandlers)
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            var business = core.GetService<IBusinessRegistryService>();
            business.RegBusinessType<Magazyn>();
            business.Factories[typeof(Magazyn)] = new MagazynFactory();
            MagazynFactory.Rows.Clear();
            MagazynFactory.Queries.Clear();
            for (int i = 7; i <= 9; i++) MagazynFactory.Rows.Add(new Magazyn { Id = i, Guid = Guid.NewGuid() });
            var list = new BrowserScope(null) { ScopedType = typeof(Magazyn) };
            addHandlers(list);
            list.BeginRun(null);
            var sw = Stopwatch.StartNew();
            while (list.DataSet.Current == null && sw.ElapsedMilliseconds < 3000) { Application.DoEvents(); Thread.Sleep(10); }
            return list;
        }

        [TestMethod]
        public void Filters_set_by_BeforeFirstFetch_handlers_plain_and_async_are_in_the_lists_first_fetch()
        {
            var list = RunList(l =>
            {
                l.AddHandler(ScopeHandlerNames.BeforeFirstFetch, (o, e) => l.DataContext["Od7"] = new SimpleQueryAndContextItem { Where = "Magazyn.Id >= 7" });
                // The async handler ends later (it reads its filter's data first): the fetch waits for it.
                l.AddAsyncEventHandler(ScopeHandlerNames.BeforeFirstFetch, (o, e, finished) => Sync.SyncDelayed = () =>
                {
                    l.DataContext["Tylko8"] = new SimpleQueryAndContextItem { Where = "Magazyn.Id = 8" };
                    finished(o, AsyncArgs.Empty);
                });
            });
            Assert.AreEqual(1, MagazynFactory.Queries.Count);
            StringAssert.Contains(MagazynFactory.Queries[0], "where (Magazyn.Id >= 7) and (Magazyn.Id = 8)");
            list.Commands["Close"].Execute();
        }

        [TestMethod]
        public void A_filter_of_the_types_free_query_specification_set_by_a_BeforeFirstFetch_handler_is_in_the_lists_first_query_with_its_value_as_a_parameter()
        {
            var list = RunList(l =>
            {
                var filter = new XmlDocument();
                filter.LoadXml("<Param Name=\"Od\" ValueType=\"System.Int64\" FieldName=\"Magazyn.Id\"/>");
                var specification = new FreeQuerySpecification { Filters = new ExtendedDictionary<string, XmlNode>() };
                specification.Filters["Od"] = filter.DocumentElement;
                GinaCoreService.Instance.GetService<IBusinessRegistryService>().Defaults.FreeQueryBrowserSpecifications.Set(typeof(Magazyn), "Magazyn", specification);
                // As 051's pickers do: the parameter's value set before the first fetch.
                l.AddHandler(ScopeHandlerNames.BeforeFirstFetch, (o, e) =>
                {
                    var paramsUser = l.Presenter as IParamsUser;
                    IParamOperator od = paramsUser.GetParamOperator("Od");
                    od.Value = 8L;
                    od.UseValue = true;
                    paramsUser.RefreshParamsView();
                });
            });
            Assert.AreEqual(1, MagazynFactory.Queries.Count);
            StringAssert.Contains(MagazynFactory.Queries[0], "where ((Magazyn.Id = @fq0))");
            Assert.AreEqual(8L, MagazynFactory.Parameters["@fq0"]);
            list.Commands["Close"].Execute();
        }

        [TestMethod]
        public void Moving_the_lists_current_row_raises_the_current_row_events_with_the_new_row_current()
        {
            var seen = new List<object>();
            var list = RunList(l => l.AddHandler(ScopeEvent.AfterDataSetCurrentChanged, (o, e) => seen.Add(((DataRowView)l.DataSet.Current)["Id"])));
            seen.Clear();
            ((BindingSourceDataSet)list.DataSet).BindingSource.Position = 2;
            // (Mono's BindingSource tells one move of its position twice: its currency manager raises its CurrentChanged from two subscriptions.)
            CollectionAssert.AreEqual(new object[] { 9L }, seen.Distinct().ToList());
            list.Commands["Close"].Execute();
        }
    }
}
