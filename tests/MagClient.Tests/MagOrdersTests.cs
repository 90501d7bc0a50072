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
    }
}
