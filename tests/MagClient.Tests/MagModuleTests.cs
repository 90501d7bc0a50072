using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// The warehouse module's start through the client's loading, its engine customizations, document numbering,
    /// a lookup's query and the display columns of documents; no database.
    /// </summary>
    [TestClass]
    public class MagModuleTests
    {
        internal class RecordingBox : IMessageBox
        {
            public static readonly List<string> Shown = new List<string>();
            public string Message { set { lock (Shown) Shown.Add(value); } }
            public Font Font { get; set; }
            public string Title { set { } }
            public int Buttons { set { } }
            public int Result { get { return 0; } }
            public MsgBoxType MessageType { get; set; }
            public List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public void Show() { }
        }

        static GinaCoreService core;
        static AsyncArgs startResult;

        /// <summary>The client with the warehouse module, started once (its services stay with the first core).</summary>
        internal static GinaCoreService Start()
        {
            lock (RecordingBox.Shown)
            {
                if (core != null) return core;
                MsgBox.BoxMaker = () => new RecordingBox();
                core = SELTENIX.Client.Program.CreateCore(false);
                // Delayed UI work runs on this thread's message loop, as in the program (Program.Main sets Sync.Context).
                Sync.Context = new System.Windows.Forms.WindowsFormsSynchronizationContext();
                var done = new ManualResetEvent(false);
                new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Mag" }, (o, e) => { startResult = e; done.Set(); });
                Assert.IsTrue(Wait(done, 60000), "the module start never finished");
                // What the configuration module's start and the login step give the modules.
                Ops.Configurations = core.GetService<IConfigurations>();
                Sessions.Current = new StandardSession { User = new StandardUser { UserId = "5" } };
                return core;
            }
        }

        /// <summary>Waits for an event, pumping the window messages the data portal's callbacks are posted through.</summary>
        internal static bool Wait(WaitHandle done, int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done.WaitOne(20))
            {
                System.Windows.Forms.Application.DoEvents();
                if (DateTime.Now > end) return false;
            }
            return true;
        }

        static Type MagType(string name)
        {
            return typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType(name, true);
        }

        [TestMethod]
        public void Start_registers_the_module_then_ends_at_the_company_data_read_and_its_customizations_register_controllers_editors_and_lookups()
        {
            var business = Start().GetService<IBusinessRegistryService>();
            // No database here: the start stops at the company data, before the engine customizations.
            Assert.IsNotNull(startResult.Error);
            Assert.AreEqual("MainSqlEngine", business.SQLEngines.Engines["Main"].GetType().Name);
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            Assert.IsNotNull(main.Commands["BrowsesloStawkaVats"]);
            Assert.IsNull(business.Controllers[typeof(hanDokumentHandlowy)]);

            // The step the start runs once the company data is read.
            var done = new ManualResetEvent(false);
            AsyncHandler finished = (o, e) => done.Set();
            MagType("SELTENIX.ERP.Mag.Client.EngineCustomizations.Customizations")
                .GetMethod("BeginMake", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(null, new object[] { finished });
            Assert.IsTrue(Wait(done, 60000));
            Assert.AreEqual("DokumentHandlowyController", business.Controllers[typeof(hanDokumentHandlowy)].GetType().Name);
            Assert.AreEqual("NumeracjaController", business.Controllers[typeof(Numeracja)].GetType().Name);
            Assert.IsTrue(business.ConditionalEditors.ContainsKey(typeof(magDokumentMagazynowy)));
            Assert.IsFalse(business.Defaults.BrowserDefaults.GetOrNew(typeof(sloStawkaVat)).AllowAdd);
            Assert.IsFalse(business.Defaults.BrowserDefaults.GetOrNew(typeof(wspTypUrzedu)).AllowShow);
            Assert.IsNotNull(SELTENIX.ERP.Fiskalny.UiCustomizations.ConfigureStawkiVatLookup);
        }

        static hanDokumentHandlowy Faktura(DateTime data)
        {
            var fs = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FS, ""));
            fs.DataWystawienia = data;
            fs.UstawSposobNumeracji();
            return fs;
        }

        [TestMethod]
        public void New_trade_documents_take_the_next_number_of_their_month_by_the_type_numbering_mask()
        {
            Start();
            var numeracja = Numeracja.New("Numeracja.Handlowe.Dokument_10");
            numeracja.Maska = "FS/{NR}/{MM}/{RRRR}";
            numeracja.Okres = 1;
            Ops.Configurations["Numeracja.Handlowe.Dokument_10"] = numeracja;

            var pierwsza = Faktura(new DateTime(2026, 3, 5));
            Assert.AreEqual(SposobNadawaniaNumeruEnum.Automatyczny, pierwsza.SposobNumeracji);
            pierwsza.NadajNumer();
            var druga = Faktura(new DateTime(2026, 3, 20));
            druga.Numer = "<auto>";
            druga.NadajNumer();
            var kwietniowa = Faktura(new DateTime(2026, 4, 1));
            kwietniowa.NadajNumer();

            Assert.AreEqual("FS/1/03/2026", pierwsza.Numer);
            Assert.AreEqual("FS/2/03/2026", druga.Numer);
            Assert.AreEqual("FS/1/04/2026", kwietniowa.Numer);
            StringAssert.Matches(druga.Numer, new System.Text.RegularExpressions.Regex("^" + numeracja.GetMaskaRegex() + "$"));
        }

        [TestMethod]
        public void Numbering_methods_manual_keeps_the_typed_number_yearly_runs_on_across_months_none_defined_counts_alone()
        {
            Start();
            var reczna = Numeracja.New("Numeracja.Magazynowe.Dokument_2");
            reczna.SposobNumeracji = SposobNadawaniaNumeruEnum.Reczny;
            Ops.Configurations["Numeracja.Magazynowe.Dokument_2"] = reczna;
            var wz = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.WZ));
            wz.UstawSposobNumeracji();
            wz.Numer = "WZ ręczne 7";
            wz.NadajNumer();
            Assert.AreEqual(SposobNadawaniaNumeruEnum.Reczny, wz.SposobNumeracji);
            Assert.AreEqual("WZ ręczne 7", wz.Numer);

            var roczna = Numeracja.New("Numeracja.Handlowe.Dokument_9");
            roczna.Maska = "FZ {NR}/{RR}";
            Ops.Configurations["Numeracja.Handlowe.Dokument_9"] = roczna;
            var styczen = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FZ, ""));
            styczen.DataWystawienia = new DateTime(2025, 1, 31);
            styczen.NadajNumer();
            var luty = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FZ, ""));
            luty.DataWystawienia = new DateTime(2025, 2, 1);
            luty.NadajNumer();
            Assert.AreEqual("FZ 1/25", styczen.Numer);
            Assert.AreEqual("FZ 2/25", luty.Numer);

            // No numbering defined for the type: automatic, the bare next number.
            var pw = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.PW));
            pw.DataWystawienia = new DateTime(2025, 6, 1);
            pw.UstawSposobNumeracji();
            pw.NadajNumer();
            Assert.AreEqual("1", pw.Numer);
        }

        [TestMethod]
        public void Numbering_editor_reads_and_saves_the_last_number_of_its_period()
        {
            Start();
            var n = Numeracja.New("Numeracja.Finansowe.Dokument_3");
            n.Maska = "KP/{NR}/{MM}";
            n.Okres = 1;
            n.Rok = 2024;
            n.Miesiac = 11;
            var done = new ManualResetEvent(false);
            n.NastepnyNumer = 41;
            n.ZapisOstatniNumer((o, e) => done.Set());
            Assert.IsTrue(Wait(done, 10000));
            Assert.AreEqual(40, Ops.Configurations["Numeracja.Finansowe.Dokument_3.OstatniNumer.2024.11"]);

            var kp = hanDokumentFinansowy.New(new hanDokumentFinansowy.TypDokumentuCriteria(TypDokumentuEnum.KP, ""));
            kp.DataWystawienia = new DateTime(2024, 11, 30);
            Ops.Configurations["Numeracja.Finansowe.Dokument_3"] = n;
            kp.UstawSposobNumeracji();
            kp.NadajNumer();
            Assert.AreEqual("KP/41/11", kp.Numer);

            done.Reset();
            n.PobierzOstatniNumer((o, e) => done.Set());
            Assert.IsTrue(Wait(done, 10000));
            Assert.AreEqual(42, n.NastepnyNumer);
            Assert.AreEqual("KP/42/11", n.Przyklad);
        }

        [TestMethod]
        public void Recipe_lookup_query_is_limited_to_the_current_product_and_active_recipes()
        {
            Start();
            long produkt = 15;
            var item = new AutoCompleteRepositoryItem();
            Func<long> current = () => produkt;
            MagType("SELTENIX.ERP.Mag.Client.Lookups.towRecepturaLookupConfiguration")
                .GetMethod("MakeStaticFreeQuery", BindingFlags.Static | BindingFlags.Public)
                .Invoke(null, new object[] { item, current });
            var engine = (FreeQueryEngine)item.QueryOperator.QueryEngine;
            var provider = new RecordingProvider();
            engine.FreeQueryProvider = provider;
            var done = new ManualResetEvent(false);
            engine.BeginExecuteQuery("śruba", (o, e) => done.Set());
            Assert.IsTrue(Wait(done, 10000));
            StringAssert.Contains(provider.Sql, "IdTowaru = 15 and Aktywna>0");
            produkt = 16;
            done.Reset();
            engine.BeginExecuteQuery("śruba", (o, e) => done.Set());
            Assert.IsTrue(Wait(done, 10000));
            StringAssert.Contains(provider.Sql, "IdTowaru = 16 and Aktywna>0");
        }

        /// <summary>Records the SQL a lookup sends and answers with no rows.</summary>
        class RecordingProvider : IFreeQueryProvider
        {
            public string Sql;
            public string UidColumnName { get { return "IdReceptury"; } }
            public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
            {
                Sql = sqlQuery;
                callback(this, new EventArgs<object>(new System.Data.DataTable()));
                return Guid.NewGuid();
            }
        }

        [TestMethod]
        public void Document_display_columns_follow_the_document_and_its_type()
        {
            var fs = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FS, ""));
            fs.NazwaKontrahentaLookup = "ACME sp. z o.o.";
            Assert.AreEqual("ACME sp. z o.o.", fs.NazwaKontrahenta);
            fs.DataWystawienia = new DateTime(2026, 1, 10);
            fs.IloscDniTerminuPlatnosci = 14;
            Assert.AreEqual(new DateTime(2026, 1, 24), fs.TerminPlatnosci);
            Assert.AreEqual(0, fs.IloscPozycjiDokumentu);
            fs.hanPozycjaDokumentuHandlowegos.AddNew();
            Assert.AreEqual(1, fs.IloscPozycjiDokumentu);
            // Type direction: without the type table loaded, odd types are receipts, even ones issues.
            Assert.AreEqual(KierunekDokumentuEnum.Rozchod, fs.KierunekDokumentuE);
            Assert.IsTrue(fs.CzySprawdzicPlatnosci());
            var pz = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.PZ));
            Assert.AreEqual(KierunekDokumentuEnum.Przychod, pz.KierunekDokumentuE);
            var poz = pz.magPozycjaDokumentuMagazynowegos.AddNew();
            Assert.AreSame(pz, poz.IDokument);
            Assert.AreSame(pz, poz.GetParentmagDokumentMagazynowy());
        }
    }
}
