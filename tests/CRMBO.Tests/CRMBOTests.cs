using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.CRM.BO;

namespace CRMBO.Tests
{
    /// <summary>
    /// Calendar events, their reminders and participants as the CRM module builds them, with no database.
    /// </summary>
    [TestClass]
    public class CRMBOTests
    {
        private static crmWydarzenie NoweWydarzenie(DateTime start)
        {
            var wydarzenie = crmWydarzenie.NewChild();
            wydarzenie.DataRozpoczecia = start;
            wydarzenie.crmPrzypomnienies = crmPrzypomnienies.NewChild();
            wydarzenie.crmUczestnikWydarzenias = crmUczestnikWydarzenias.NewChild(new crmUczestnikWydarzenias.crmWydarzenieCriteria(-1));
            return wydarzenie;
        }

        [TestMethod]
        public void NewReminderOfANewEvent_GoesOffHalfAnHourBeforeTheStart()
        {
            var start = new DateTime(2026, 12, 14, 10, 0, 0);
            var wydarzenie = NoweWydarzenie(start);

            var przypomnienie = (crmPrzypomnienie)((IBindingList)wydarzenie.crmPrzypomnienies).AddNew();

            Assert.AreEqual(-1, przypomnienie.IdWydarzenia);
            Assert.AreEqual(30, przypomnienie.CzasPrzed);
            Assert.AreEqual("min.", przypomnienie.JednostkaCzasu);
            Assert.AreEqual(start.AddMinutes(-30), przypomnienie.CzasAlarmu);
        }

        [TestMethod]
        public void RemindersToXml_HoldsOnlyPopUpsWithTheirTimeBeforeStart()
        {
            var wydarzenie = NoweWydarzenie(new DateTime(2026, 12, 14, 10, 0, 0));
            var lista = wydarzenie.crmPrzypomnienies;
            var popup = (crmPrzypomnienie)((IBindingList)lista).AddNew();
            popup.Typ = "Pop-up";
            popup.CzasPrzed = 2;
            popup.JednostkaCzasu = "godz.";
            var email = (crmPrzypomnienie)((IBindingList)lista).AddNew();
            email.Typ = "E-mail";

            var reminders = XElement.Parse(lista.ToXml()).Elements("Reminder").ToList();

            Assert.AreEqual(1, reminders.Count);
            Assert.AreEqual("02:00:00", (string)reminders[0].Attribute("TimeBeforeStart"));
        }

        [TestMethod]
        public void TheSameContactTwiceOnOneEvent_IsRefused()
        {
            var wydarzenie = NoweWydarzenie(DateTime.Today);
            var pierwszy = crmUczestnikWydarzenia.NewChild();
            var drugi = crmUczestnikWydarzenia.NewChild();
            wydarzenie.crmUczestnikWydarzenias.Add(pierwszy);
            wydarzenie.crmUczestnikWydarzenias.Add(drugi);

            pierwszy.IdKontaktu = 7;
            drugi.IdKontaktu = 8;
            Assert.IsNull(drugi.BrokenRulesCollection.GetFirstMessage("IdKontaktu"));

            drugi.IdKontaktu = 7;
            Assert.IsFalse(drugi.IsValid);
            Assert.IsNotNull(drugi.BrokenRulesCollection.GetFirstMessage("IdKontaktu"));
        }
    }
}
