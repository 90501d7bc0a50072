using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using DevExpress.XtraEditors.Controls;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.SnapshotDB.DataSync;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's demo data loading (its command and progress view) and the conflict window of the records synchronized
    /// from an XML file, through the client's scopes; no database.
    /// </summary>
    [TestClass]
    public class MagDemoDataAndSyncTests
    {
        SynchronizationContext savedContext;

        [TestInitialize]
        public void SaveContext() { savedContext = SynchronizationContext.Current; }

        [TestCleanup]
        public void RestoreContext() { SynchronizationContext.SetSynchronizationContext(savedContext); }

        static bool Wait(Func<bool> done, int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
                if (DateTime.Now > end) return false;
            }
            return true;
        }

        [TestMethod]
        public void The_demo_data_view_loads_the_programs_demo_file_shipped_in_Demo_zip_and_closes_after_the_database_error()
        {
            MagModuleTests.Start();
            MagModuleTests.RecordingBox.Shown.Clear();
            var okno = new FormScope(new Scope(null) { IsMainScope = true }, "DaneDemoViewControl");
            AsyncArgs run = null;
            okno.BeginRun((o, e) => run = e);
            Assert.IsTrue(Wait(() => run != null, 60000), "the view never closed");
            // Demo.zip beside the program was read (without it the view stops before the load): the load reached the database.
            var shown = string.Join("\n", MagModuleTests.RecordingBox.Shown.ToArray());
            StringAssert.Contains(shown, "DataPortal.Execute failed");
        }

        static SyncObiekt Kandydat(SyncObiekt rekord, string indeks, long id)
        {
            return new SyncObiekt { Typ = "towTowar", Nazwa = indeks, Opis = rekord.Opis, IdObiektu = id, GUID = Guid.NewGuid(), Rodzic = rekord };
        }

        [TestMethod]
        public void In_the_conflict_window_a_file_record_is_linked_to_the_chosen_existing_one_and_confirming_adds_the_new_ones_on_the_server()
        {
            MagModuleTests.Start();
            var mleko = new SyncObiekt { Typ = "towTowar", Nazwa = "ML-1", Opis = "Mleko", CzyNowyObiekt = null, Wybrany = true, ListaObiektow = new SyncObiekty() };
            mleko.ListaObiektow.Add(Kandydat(mleko, "MLEKO", 7));
            mleko.ListaObiektow.Add(Kandydat(mleko, "MLEKO2", 8));
            var cukier = new SyncObiekt { Typ = "towTowar", Nazwa = "CU-1", Opis = "Cukier", CzyNowyObiekt = true, Wybrany = true, ListaObiektow = new SyncObiekty() };
            var doc = new XmlDocument();
            doc.LoadXml("<DokumentyMagazynowe/>");
            var sync = new SynchronizacjaKartotekZPlikuCommand(doc, Guid.NewGuid(), true) { SyncObiektList = new SyncObiekty { mleko, cukier } };

            var okno = new FormScope(new Scope(null) { IsMainScope = true }, "SynchronizacjaKonflikt");
            okno.Elements["DS"] = sync;
            AsyncArgs run = null;
            okno.BeginRun((o, e) => run = e);
            var view = okno.View;
            Assert.IsNotNull(view, run == null ? "not shown" : Convert.ToString(run.Error));
            Assert.AreEqual(2, ((System.Windows.Forms.BindingSource)view.GetType().GetField("BindingSource").GetValue(view)).Count);
            Func<string, object> pole = n => view.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            Action<string, object> klik = (handler, value) => view.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { null, new ChangingEventArgs(value, null) });

            // An undecided record goes over to its first candidate.
            klik("repositoryItemCheckEdit1_EditValueChanging", null);
            Assert.AreEqual(false, mleko.CzyNowyObiekt);
            Assert.AreEqual("MLEKO", mleko.NazwaObiektuPowiazanego);
            // Choosing the second candidate links the record to it instead. (Mono's BindingSource does not follow its
            // parent's current row through DataMember, so the candidates' grid is given the focused record's list, as
            // .NET's BindingSource gives it.)
            ((System.Windows.Forms.BindingSource)pole("listaObiektowBindingSource")).DataSource = mleko.ListaObiektow;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)pole("ginaGridView1")).FocusedRowHandle = 1;
            klik("repositoryItemCheckEdit2_EditValueChanging", false);
            Assert.AreEqual(8L, mleko.IdObiektuPowiazanego);
            Assert.AreEqual("MLEKO2", mleko.NazwaObiektuPowiazanego);
            Assert.IsFalse(mleko.ListaObiektow[0].Wybrany);

            Exception error = null;
            var cec = new CommandExecutionContext(new CommandObject("Potwierdz", null), (o, e) => error = e.GetError());
            okno.Presenter.GetType().GetMethod("cmdPotwierdz").Invoke(okno.Presenter, new object[] { cec });
            Assert.IsTrue(Wait(() => cec.IsFinished, 60000), "the confirmation never finished");
            // Only the new record is written (the linked one adds nothing): its product's save meets the missing database.
            Assert.IsFalse(sync.TylkoSprawdzKonfikty);
            Assert.IsInstanceOfType(error, typeof(Csla.DataPortalException));
            Assert.IsFalse(okno.IsDisposing);
            okno.Commands["Close"].Execute();
        }

        [TestMethod]
        public void After_a_failed_confirmation_the_conflict_window_confirms_again_with_the_decisions_its_grid_shows()
        {
            MagModuleTests.Start();
            var cukier = new SyncObiekt { Typ = "towTowar", Nazwa = "CU-1", Opis = "Cukier", CzyNowyObiekt = true, Wybrany = true, ListaObiektow = new SyncObiekty() };
            var doc = new XmlDocument();
            doc.LoadXml("<DokumentyMagazynowe/>");
            var sync = new SynchronizacjaKartotekZPlikuCommand(doc, Guid.NewGuid(), true) { SyncObiektList = new SyncObiekty { cukier } };
            var okno = new FormScope(new Scope(null) { IsMainScope = true }, "SynchronizacjaKonflikt");
            okno.Elements["DS"] = sync;
            okno.BeginRun(AsyncArgs.EmptyHandler);
            var grid = (System.Windows.Forms.BindingSource)okno.View.GetType().GetField("BindingSource").GetValue(okno.View);

            var cec = new CommandExecutionContext(new CommandObject("Potwierdz", null), AsyncArgs.EmptyHandler);
            okno.Presenter.GetType().GetMethod("cmdPotwierdz").Invoke(okno.Presenter, new object[] { cec });
            Assert.IsTrue(Wait(() => cec.IsFinished, 60000), "the confirmation never finished");
            // The save met the missing database; the user drops the record in the grid before confirming again.
            ((SyncObiekt)grid[0]).Wybrany = false;
            Assert.IsFalse(sync.SyncObiektList[0].Wybrany);
            okno.Commands["Close"].Execute();
        }
    }
}
