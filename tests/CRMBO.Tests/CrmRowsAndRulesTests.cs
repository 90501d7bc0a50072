using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.VisualStudio.TestTools.UnitTesting;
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
