using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Tests;
using SELTENIX.ERP.CslaExtensions.Validation;

namespace CRMBO.Tests
{
    /// <summary>
    /// The change notices of the calendar rows, and the value rules on empty values.
    /// </summary>
    [TestClass]
    public class CrmRowsAndRulesTests
    {
        [TestMethod]
        public void SettingACalendarRowsValues_NamesEachChangedProperty()
        {
            var kalendarz = new SELTENIX.ERP.CRM.BO.DAL.crmKalendarz();
            var link = new SELTENIX.ERP.CRM.BO.DAL.crmKalendarzUzytkownika();
            var names = new List<string>();
            ((INotifyPropertyChanged)kalendarz).PropertyChanged += (o, e) => names.Add(e.PropertyName);
            ((INotifyPropertyChanged)link).PropertyChanged += (o, e) => names.Add(e.PropertyName);

            kalendarz.Nazwa = "Biuro";
            kalendarz.SynchroOutlook = true;
            link.CzyZaznaczony = true;

            CollectionAssert.AreEqual(new[] { "Nazwa", "SynchroOutlook", "CzyZaznaczony" }, names);
        }

        [TestMethod]
        public void AReminderRowWithOnlyAnAlarmTime_IsReadWithNoTimeBefore()
        {
            var tabela = new System.Data.DataTable();
            tabela.Columns.Add("IdPrzypomnienia", typeof(long));
            tabela.Columns.Add("CzasPrzed", typeof(short));
            tabela.Columns.Add("CzasAlarmu", typeof(System.DateTime));
            tabela.Rows.Add(1L, System.DBNull.Value, new System.DateTime(2026, 12, 14, 9, 0, 0));

            using (var ctx = new SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext(new OtwartePolaczenie()))
            {
                var wiersz = ctx.Translate<SELTENIX.ERP.CRM.BO.DAL.crmPrzypomnienie>(tabela.CreateDataReader()).Single();
                Assert.IsNull(wiersz.CzasPrzed);
                Assert.AreEqual((short)0, ((SELTENIX.ERP.CRM.Interfaces.IcrmPrzypomnienieDal)wiersz).CzasPrzed);
                Assert.AreEqual(new System.DateTime(2026, 12, 14, 9, 0, 0), wiersz.CzasAlarmu);
                Assert.IsNull(ctx.Translate<SELTENIX.ERP.CRM.BO.DAL.getcrmPrzypomnienieResult>(tabela.CreateDataReader()).Single().CzasPrzed);
            }
        }

        private class Pozycja { public int? Ilosc { get; set; } }

        [TestMethod]
        public void GreaterThanRulesOnAnEmptyNullableValue_PassInsteadOfThrowing()
        {
            var property = new Csla.PropertyInfo<int?>("Ilosc");
            var pusta = new Pozycja();

            Assert.IsTrue(GinaRules.GreaterThanValue<int>(pusta, new GinaRules.GreaterThanValueRuleArgs<int>(property, 0, null)));
            Assert.IsTrue(GinaRules.GreaterOrEqualValue<int>(pusta, new GinaRules.GreaterOrEqualValueRuleArgs<int>(property, 0, null)));
            Assert.IsTrue(GinaRules.GreaterThanValue<int>(new Pozycja { Ilosc = 5 }, new GinaRules.GreaterThanValueRuleArgs<int>(property, 0, null)));
        }
    }
}
