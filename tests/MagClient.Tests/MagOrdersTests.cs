using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors;

namespace MagClient.Tests
{
    /// <summary>051's orders: picking orders for documents and cancelling reservations, through their own code; no database.</summary>
    [TestClass]
    public class MagOrdersTests
    {
        static hanPozycjaZamowienia Pozycja(hanPozycjaZamowienias pozycje, long id, decimal ilosc, decimal zrealizowana, decimal zarezerwowana)
        {
            var p = pozycje.AddNew();
            hanPozycjaZamowienia.IdPozycjiProperty.Load(p, id);
            p.Ilosc = ilosc;
            p.IloscZrealizowana = zrealizowana;
            p.IloscZarezerwowana = zarezerwowana;
            return p;
        }

        [TestMethod]
        public void Refreshed_order_lines_for_a_warehouse_issue_cap_what_remains_at_the_new_reservation_and_cut_the_document_line()
        {
            var wz = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.WZ));
            var liniaWz = wz.magPozycjaDokumentuMagazynowegos.AddNew();
            liniaWz.IdPozycjiZamowienia = 11;
            liniaWz.Ilosc = 6;
            var wybor = new WybierzZamowieniaDM(wz, null, null);

            var zamowienie = hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieOdOdbiorcy));
            var sruba = Pozycja(zamowienie.hanPozycjaZamowienias, 11, 10, 3, 6);

            // The order as read again: the screw's reservation fell to 4, a nut was added.
            var odczytane = hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieOdOdbiorcy)).hanPozycjaZamowienias;
            Pozycja(odczytane, 11, 10, 3, 4);
            var nakretka = Pozycja(odczytane, 12, 2, 0, 2);
            nakretka.Nazwa = "Nakrętka";

            wybor.AktualizujPozycje(zamowienie, odczytane);

            // 10 ordered, 3 realized: 7 remain, of which only the 4 reserved can be issued.
            Assert.AreEqual(4m, sruba.IloscDoRealizacji);
            Assert.AreEqual(4m, sruba.IloscZarezerwowana);
            Assert.AreEqual(2, zamowienie.hanPozycjaZamowienias.Count);
            var dodana = zamowienie.hanPozycjaZamowienias.Single(p => p.IdPozycji == 12);
            Assert.AreEqual("Nakrętka", dodana.Nazwa);
            Assert.AreEqual(2m, dodana.Ilosc);
            Assert.AreEqual(0m, dodana.IloscDoRealizacji);
            // The issue's line for the screw is cut down to the new reservation.
            Assert.AreEqual(4m, liniaWz.Ilosc);
        }

        static CommandObject AnulujRezerwacje(Scope scope, hanZamowienie zamowienie)
        {
            scope.DataSet = new EditorDataSet { Scope = scope, BindingSource = new BindingSource { DataSource = zamowienie } };
            CommandRegistrar.RegisterProviders(scope, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy.AnulujRezerwacje", true) });
            return scope.Commands["AnulujRezerwacje"];
        }

        [TestMethod]
        public void Withdrawing_reservations_is_offered_only_in_an_order_editor_and_is_refused_for_a_supplier_order()
        {
            var przegladarka = new BrowserScope(new Scope(null)) { ScopedType = typeof(hanZamowienie) };
            Assert.IsNull(AnulujRezerwacje(przegladarka, hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieOdOdbiorcy))));

            var zamowienie = hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieDoDostawcow));
            var edytor = new SingleBusinessViewScope(new Scope(null)) { ScopedType = typeof(hanZamowienie) };
            var polecenie = AnulujRezerwacje(edytor, zamowienie);
            Assert.IsNotNull(polecenie);

            // The first edit of the order checks the command: a supplier's order reserves nothing.
            zamowienie.Uwagi = "pilne";
            Assert.AreEqual(GinaCommandStatus.Disabled, polecenie.Status);
            Assert.IsFalse(polecenie.CanExecute);
        }
        /// <summary>The check images the picking window draws, from the program's Images folder (not in the tree: drawn here when absent).</summary>
        static void ObrazkiZaznaczenia()
        {
            var katalog = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images");
            System.IO.Directory.CreateDirectory(katalog);
            foreach (var nazwa in new[] { "niezaznaczony1", "zaznaczony1", "zaznaczonywpolowie1" })
            {
                var plik = System.IO.Path.Combine(katalog, nazwa + ".png");
                if (!System.IO.File.Exists(plik))
                    using (var obrazek = new System.Drawing.Bitmap(16, 16))
                        obrazek.Save(plik, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        [TestMethod]
        public void Picking_window_selects_all_of_a_customer_order_by_its_reservations()
        {
            MagModuleTests.Start();
            ObrazkiZaznaczenia();
            var zamowienie = hanZamowienie.NewChild();
            zamowienie.IdTypuDokumentu = (int)TypDokumentuEnum.ZamowienieOdOdbiorcy;
            var niezarezerwowany = Pozycja(zamowienie.hanPozycjaZamowienias, 1, 10, 3, 0);
            niezarezerwowany.RodzajTowaru = 1;
            var czesciowo = Pozycja(zamowienie.hanPozycjaZamowienias, 2, 10, 3, 4);
            czesciowo.RodzajTowaru = 1;
            var usluga = Pozycja(zamowienie.hanPozycjaZamowienias, 3, 5, 1, 0);
            usluga.RodzajTowaru = 2;
            var zamowienia = (hanZamowienies)Activator.CreateInstance(typeof(hanZamowienies), true);
            zamowienia.Add(zamowienie);
            var wybor = new WybierzZamowieniaDM(magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.WZ)), null, null);
            wybor.hanZamowienies = zamowienia;

            // The window as the picker opens it, with the picker as its data.
            var okno = new FormScope(new Scope(null) { IsMainScope = true }, "WybierzZamowienia");
            okno.Elements["DS"] = wybor;
            AsyncArgs run = null;
            var kontekst = System.Threading.SynchronizationContext.Current;
            okno.BeginRun((o, e) => run = e);
            try
            {
                Assert.IsInstanceOfType(okno.View, typeof(SELTENIX.ERP.Mag.WinForms.WybierzZamowieniaControl), run == null ? "not finished" : Convert.ToString(run.Error));
                okno.Commands["WybierzWszystkie"].Execute();

                // Goods with nothing reserved stay out, partly reserved goods take their reservation,
                // a service takes all that remains.
                Assert.AreEqual(false, niezarezerwowany.Wybierz);
                Assert.AreEqual(4m, czesciowo.IloscDoRealizacji);
                Assert.AreEqual(true, usluga.Wybierz);
                Assert.AreEqual(4m, usluga.IloscDoRealizacji);
            }
            finally
            {
                if (okno.Commands["Close"] != null) okno.Commands["Close"].Execute();
                // A window made here sets the thread's WinForms context; the other tests keep the one they had.
                System.Threading.SynchronizationContext.SetSynchronizationContext(kontekst);
            }
        }
    }
}
