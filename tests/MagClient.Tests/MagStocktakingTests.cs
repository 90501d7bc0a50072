using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors.Common;

namespace MagClient.Tests
{
    /// <summary>
    /// The document line checks the line, stocktaking and batch editors share (WalidacjaPozycjiDokumentu) and
    /// the batch specification form of a line, on the module's own objects; no database.
    /// </summary>
    [TestClass]
    public class MagStocktakingTests
    {
        class Remanent : IUid
        {
            public object Uid { get { return 12L; } }
        }
        static hanDokumentHandlowy Faktura()
        {
            return hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FS, ""));
        }

        static hanPozycjaDokumentuHandlowego Pozycja(hanDokumentHandlowy dok, long idTowaru, string nazwa)
        {
            var pozycja = (hanPozycjaDokumentuHandlowego)dok.DodajPozycje();
            pozycja.IdTowaru = idTowaru;
            pozycja.Nazwa = nazwa;
            return pozycja;
        }

        static System.Collections.Generic.List<string> Ilosc(IPozycjaDokumentu pozycja, decimal? ilosc, bool mozeBycZerowa, out bool odrzucona)
        {
            var edit = new SpinEdit();
            edit.EditValue = ilosc;
            var e = new CancelEventArgs();
            var komunikaty = WalidacjaPozycjiDokumentu.WalidujIlosc(pozycja, edit, e, mozeBycZerowa);
            odrzucona = e.Cancel;
            return komunikaty;
        }

        [TestMethod]
        public void The_quantity_check_rejects_negative_zero_when_not_allowed_and_fractions_of_an_indivisible_unit()
        {
            MagModuleTests.Start();
            var pozycja = Pozycja(Faktura(), 7, "Farba biała");
            pozycja.CzyPodzielna = false;
            bool odrzucona;

            // A negative quantity tells only that it is negative.
            var komunikaty = Ilosc(pozycja, -2m, false, out odrzucona);
            Assert.IsTrue(odrzucona);
            CollectionAssert.AreEqual(new[] { WalidacjaPozycjiDokumentu.lkIloscNieMozeBycUjemna.Localize() }, komunikaty);

            Assert.AreEqual(WalidacjaPozycjiDokumentu.lkIloscNieMozeBycZerowaLubUjemna.Localize(), Ilosc(pozycja, 0m, false, out odrzucona).Single());
            Assert.IsTrue(odrzucona);
            Assert.AreEqual(0, Ilosc(pozycja, 0m, true, out odrzucona).Count);
            Assert.IsFalse(odrzucona);

            // 2.5 of an indivisible unit is refused, 3.0 passes; a divisible unit takes the fraction.
            Assert.AreEqual(WalidacjaPozycjiDokumentu.lkIloscNieMozeBycPodzielna.Localize(), Ilosc(pozycja, 2.5m, false, out odrzucona).Single());
            Assert.IsTrue(odrzucona);
            Assert.AreEqual(0, Ilosc(pozycja, 3.0m, false, out odrzucona).Count);
            pozycja.CzyPodzielna = true;
            Assert.AreEqual(0, Ilosc(pozycja, 2.5m, false, out odrzucona).Count);
            Assert.IsFalse(odrzucona);

            // Without a line only the sign and zero checks apply; an empty editor passes.
            Assert.AreEqual(0, Ilosc(null, 2.5m, false, out odrzucona).Count);
            Assert.AreEqual(0, Ilosc(pozycja, null, false, out odrzucona).Count);
        }

        [TestMethod]
        public void Repeated_products_are_named_once_in_the_document_message_which_goes_when_the_repeat_is_gone()
        {
            MagModuleTests.Start();
            var dok = Faktura();
            var scope = new Scope(null);
            var farba = Pozycja(dok, 7, "Farba biała");
            Pozycja(dok, 8, "Pędzel");
            var druga = Pozycja(dok, 7, "Farba biała (druga)");
            // The incidental service may repeat.
            Pozycja(dok, Konfig.IdUslugiIncydentalnej, "Usługa");
            Pozycja(dok, Konfig.IdUslugiIncydentalnej, "Usługa");

            WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(farba, scope);
            var komunikat = scope.Messages.MessagesList.Single(m => m.Name == "PowtorzoneTowary");
            Assert.AreEqual(WalidacjaPozycjiDokumentu.lkDokumentMaPowtorzoneTowary.Localize("Farba biała"), komunikat.Message);

            // A line that lists its batches one by one is not checked; the message stays as it was.
            druga.CzyWyszczegolnicPartie = true;
            druga.IdTowaru = 8;
            WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(druga, scope);
            Assert.AreEqual(1, scope.Messages.MessagesList.Count);

            // The next check of the document names the new repeat and drops the old one.
            WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(farba, scope);
            Assert.AreEqual(WalidacjaPozycjiDokumentu.lkDokumentMaPowtorzoneTowary.Localize("Pędzel"), scope.Messages.MessagesList.Single().Message);
            druga.IdTowaru = 9;
            WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(farba, scope);
            Assert.AreEqual(0, scope.Messages.MessagesList.Count);
        }

        [TestMethod]
        public void The_batch_specification_of_an_unsaved_line_says_its_batches_are_predicted()
        {
            MagModuleTests.Start();
            var dok = Faktura();
            var pozycja = Pozycja(dok, 7, "Farba biała");
            pozycja.Ilosc = 2;
            pozycja.IloscWJednostcePodstawowej = 2;
            pozycja.CenaNettoPoRabacie = 10;
            pozycja.IdLokalizacjiMagazynu = 1;
            pozycja.WartoscNetto = 20;
            // As the trade document editor's command opens it for the current line.
            var okno = new FormScope(new Scope(null) { IsMainScope = true }, "SpecyfikacjePartiiPozycjiDokumentu");
            okno.Elements["PozycjaDokumentu"] = pozycja;
            okno.BeginRun((o, e) => { });
            try
            {
                Assert.IsTrue(okno.Messages.MessagesList.Any(m => m.Message.Contains("przewidywane partie rozchodowe")));
            }
            finally
            {
                if (!okno.IsDisposing) okno.Commands["Close"].Execute();
            }
        }

        [TestMethod]
        public void Approving_a_stocktaking_from_its_list_fits_only_stocktaking_lists_and_ends_with_the_database_error()
        {
            MagModuleTests.Start();
            var provider = (RegisteredCommandsProvider)Activator.CreateInstance(typeof(WalidacjaPozycjiDokumentu).Assembly
                .GetType("SELTENIX.ERP.Mag.Client.Developer.renrevex.ZatwierdzRemanent"), true);
            Assert.IsTrue(provider.FitsScope(new MultipleBusinessViewScope(new Scope(null)) { ScopedType = typeof(magRemanent) }));
            Assert.IsFalse(provider.FitsScope(new MultipleBusinessViewScope(new Scope(null)) { ScopedType = typeof(magDokumentMagazynowy) }));

            var scope = new Scope(null);
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { new Remanent() } });
            provider.Scope = scope;
            Exception error = null;
            var done = new ManualResetEvent(false);
            var cec = new CommandExecutionContext(new CommandObject("cmdZatwierdzRemanent", null), (o, e) => { error = e.Error; done.Set(); });
            provider.GetType().GetMethod("cmdZatwierdzRemanent").Invoke(provider, new object[] { cec });

            // The document is read again on the server to be valued and approved: without the database that read fails.
            var end = DateTime.Now.AddSeconds(60);
            while (!done.WaitOne(10) && DateTime.Now < end) Application.DoEvents();
            Assert.IsTrue(cec.IsFinished, "the command never finished");
            Assert.IsInstanceOfType(error, typeof(Csla.DataPortalException));
        }
    }
}
