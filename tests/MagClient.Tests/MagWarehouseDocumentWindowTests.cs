using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Par.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// The warehouse line editor's batch parameter rule; no database. The warehouse document editor and the line
    /// editor themselves do not open on Mono yet (see the class's last commit message).
    /// </summary>
    [TestClass]
    public class MagWarehouseDocumentWindowTests
    {
        static parParametr Parametr(parParametrs lista, long id, int typ)
        {
            var p = lista.AddNew();
            typeof(Csla.Core.BusinessBase).GetMethod("LoadProperty", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Csla.Core.IPropertyInfo), typeof(object) }, null)
                .Invoke(p, new object[] { parParametr.IdParametruProperty, id });
            p.IdTypu = typ;
            return p;
        }

        [TestMethod]
        public void Batch_parameters_that_already_hold_a_value_are_left_out_of_the_batch_and_every_parameter_is_listed()
        {
            MagModuleTests.Start();
            var lista = parParametrs.New();
            var liczba = Parametr(lista, 1, 2);
            liczba.WartoscLiczbowa = 12.5m;
            var pustaLiczba = Parametr(lista, 2, 2);
            var data = Parametr(lista, 3, 4);
            data.WartoscDaty = new System.DateTime(2026, 5, 1);
            var tekst = Parametr(lista, 4, 3);
            tekst.WartoscTekstowa = "czerwony";
            var pustyTekst = Parametr(lista, 5, 3);
            pustyTekst.WartoscTekstowa = "";
            var slownik = Parametr(lista, 6, 1);
            slownik.parSlowniks.AddNew();
            slownik.parSlowniks.AddNew().Zaznacz = true;
            var slownikBezWyboru = Parametr(lista, 7, 1);
            slownikBezWyboru.parSlowniks.AddNew();
            var wykluczony = Parametr(lista, 8, 3);
            wykluczony.Wyklucz = true;

            var slownikParametrow = new Dictionary<long, parParametr>();
            typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.WinForms.Views.magPozycjaDokumentuMagazynowegoEditorPresenter", true)
                .GetMethod("SprawdzParametry").Invoke(null, new object[] { lista, slownikParametrow });

            CollectionAssert.AreEquivalent(new long[] { 1, 2, 3, 4, 5, 6, 7, 8 }, slownikParametrow.Keys.ToList());
            CollectionAssert.AreEquivalent(new long[] { 1, 3, 4, 6, 8 }, lista.Where(p => p.Wyklucz).Select(p => p.IdParametru).ToList());
        }
    }
}
