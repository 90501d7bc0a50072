using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.ERP.CRM.Client;

namespace CrmEdiPdcModules.Tests
{
    /// <summary>An editor with nothing on it: the object being edited stays in its binding source.</summary>
    public class TestEditor : UserControl, IView, IPresenter, IBindingSourceContainer
    {
        private readonly BindingSource bindingSource = new BindingSource();
        public TestEditor() { View = this; }
        public IPresenter IPresenter { get { return this; } }
        public IView View { get; set; }
        public ViewScope Scope { get; set; }
        public BindingSource BindingSource { get { return bindingSource; } }
        public void Created() { }
        public void BeforeShow() { }
        public void AfterShow() { }
    }

    public partial class CrmModuleTests
    {
        [TestMethod]
        public void An_event_built_from_a_recurring_appointment_keeps_its_rule_and_reminder_and_the_calendar_shows_it_back()
        {
            var apt = new Appointment(AppointmentType.Pattern)
            {
                Subject = "Przegląd",
                Start = new DateTime(2026, 12, 14, 10, 0, 0),
                End = new DateTime(2026, 12, 14, 11, 30, 0),
                Location = "Sala 2"
            };
            var rule = apt.RecurrenceInfo;
            rule.Type = RecurrenceType.Weekly;
            rule.WeekDays = WeekDays.Monday | WeekDays.Wednesday;
            rule.Periodicity = 2;
            rule.Range = RecurrenceRange.OccurrenceCount;
            rule.OccurrenceCount = 6;
            rule.Start = apt.Start;
            apt.Reminders.Add(new DevExpress.XtraScheduler.Reminder(apt) { TimeBeforeStart = new TimeSpan(1, 3, 0, 0) });

            var wydarzenie = apt.ToCrmWydarzenie();
            Assert.AreEqual(1, wydarzenie.Typ);
            Assert.IsTrue(wydarzenie.CzyCykliczne);
            Assert.AreEqual("Przegląd", wydarzenie.Temat);
            var przypomnienie = wydarzenie.crmPrzypomnienies.Single();
            Assert.AreEqual((short)1, przypomnienie.CzasPrzed);
            Assert.AreEqual("dni", przypomnienie.JednostkaCzasu);
            Assert.AreEqual(new DateTime(2026, 12, 13, 7, 0, 0), przypomnienie.CzasAlarmu);

            var view = new KalendarzCRMControl();
            view.BindingSource.DataSource = new List<crmWydarzenie> { wydarzenie };
            var back = view.schedulerStorage1.Appointments.Items.Single();
            Assert.AreEqual("Przegląd", back.Subject);
            Assert.AreEqual(apt.Start, back.Start);
            Assert.AreEqual(apt.End, back.End);
            Assert.AreEqual("Sala 2", back.Location);
            Assert.IsTrue(back.IsRecurring);
            Assert.AreEqual(RecurrenceType.Weekly, back.RecurrenceInfo.Type);
            Assert.AreEqual(WeekDays.Monday | WeekDays.Wednesday, back.RecurrenceInfo.WeekDays);
            Assert.AreEqual(2, back.RecurrenceInfo.Periodicity);
            Assert.AreEqual(RecurrenceRange.OccurrenceCount, back.RecurrenceInfo.Range);
            Assert.AreEqual(6, back.RecurrenceInfo.OccurrenceCount);
            Assert.AreEqual(apt.Start, back.RecurrenceInfo.Start);
            Assert.AreEqual(0L, back.CustomFields["IdWydarzenia"]);
        }

        [TestMethod]
        public void The_recurrence_forms_pattern_goes_to_xml_and_back_with_its_one_type_and_range()
        {
            var weekly = new SzablonPowtarzania(new DateTime(2026, 12, 1)) { RecurrenceTypeWeekly = true, WeekDaysTuesday = true, WeekDaysFriday = true, Periodicity = 3, RecurrenceRangeEndByDate = true, End = new DateTime(2027, 3, 31) };
            Assert.IsFalse(weekly.RecurrenceTypeDaily || weekly.RecurrenceRangeNoEndDate, "one type and one range at a time");
            var back = RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(weekly.ToXml()).ToSzablonPowtarzania();
            Assert.IsTrue(back.RecurrenceTypeWeekly && !back.RecurrenceTypeDaily);
            Assert.IsTrue(back.WeekDaysTuesday && back.WeekDaysFriday && !back.WeekDaysMonday);
            Assert.IsTrue(back.RecurrenceRangeEndByDate && !back.RecurrenceRangeNoEndDate);
            Assert.AreEqual(new DateTime(2027, 3, 31), back.End);
            Assert.AreEqual(3, back.Periodicity);

            var monthly = new SzablonPowtarzania(new DateTime(2026, 12, 1)) { RecurrenceTypeMonthly = true, DayNumber = 15, RecurrenceRangeOccurrenceCount = true, OccurrenceCount = 4 };
            var rule = monthly.ToRecurrenceInfo();
            Assert.AreEqual(WeekOfMonth.None, rule.WeekOfMonth);
            back = RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(rule.ToXml()).ToSzablonPowtarzania();
            Assert.IsTrue(back.RecurrenceTypeMonthly && back.RecurrenceRangeOccurrenceCount);
            Assert.AreEqual(15, back.DayNumber);
            Assert.AreEqual(4, back.OccurrenceCount);
        }

        [TestMethod]
        public void Counterparties_selected_in_an_events_editor_are_tied_to_it_once_each()
        {
            var core = GinaCoreService.Instance;
            business.Editors.Set(typeof(crmWydarzenie), "", new CreatedControlsCollectionElement { ControlType = typeof(TestEditor) });
            business.Browsers.Set(typeof(SELTENIX.ERP.Mag.BO.konKontrahent), "", new CreatedControlsCollectionElement { ControlType = typeof(TestList) });
            SelectScope select = null;
            core.ScopeBeginsRunning += (o, e) => select = select ?? o as SelectScope;
            var wydarzenie = (crmWydarzenie)business.GetBusinessObjectFactory(typeof(crmWydarzenie)).New();
            var editor = new UpdateScope(main) { ScopedType = typeof(crmWydarzenie), ObjectToEdit = wydarzenie };
            editor.BeginRun((o, e) => { });

            var rows = new DataTable();
            rows.Columns.Add("IdKontrahenta", typeof(long));
            rows.Columns.Add("Nazwa", typeof(string));
            rows.Rows.Add(17L, "Hurtownia Lech");
            for (int i = 0; i < 2; i++)
            {
                select = null;
                AsyncArgs tied = null;
                editor.Commands["PowiazKontrahentow"].Execute((o, e) => tied = e);
                Assert.AreEqual(typeof(SELTENIX.ERP.Mag.BO.konKontrahent), select.ScopedType);
                ((BindingSourceDataSet)select.DataSet).BindingSource.DataSource = rows;
                EdiModuleTests.Run(select.Commands["Select"]);
                Assert.IsNull(tied.Error);
            }
            editor.ViewForm.GetForm().Close();

            var tie = wydarzenie.crmObiektPowiazanys.Single();
            Assert.AreEqual(17L, tie.Id);
            Assert.AreEqual("konKontrahent", tie.NazwaTabeli);
            Assert.AreEqual("Kontrahent", tie.NazwaTabeliWyswietlana);
            Assert.AreEqual("Hurtownia Lech", tie.NazwaObiektu);
        }

        [TestMethod]
        public void The_calendar_editor_offers_the_outlook_calendar_list_only_while_outlook_sync_is_on()
        {
            var kalendarz = (crmKalendarz)business.GetBusinessObjectFactory(typeof(crmKalendarz)).New();
            // The editor's delayed work runs on this thread's message loop, as in the program (Program.Main sets Sync.Context).
            var previous = Sync.Context;
            Sync.Context = new WindowsFormsSynchronizationContext();
            var editor = new UpdateScope(main) { ScopedType = typeof(crmKalendarz), ObjectToEdit = kalendarz };
            editor.BeginRun((o, e) => { });
            var outlookList = editor.Commands["WyswietlDostepneKalendarzeOutlook"];
            try
            {
                Assert.AreEqual(GinaCommandStatus.Hidden, outlookList.Status);
                kalendarz.SynchroOutlook = true;
                Assert.AreEqual(GinaCommandStatus.Enabled, outlookList.Status);
                kalendarz.SynchroOutlook = false;
                Assert.AreEqual(GinaCommandStatus.Hidden, outlookList.Status);
            }
            finally
            {
                Sync.Context = previous;
                editor.ViewForm.GetForm().Close();
            }
        }

        [TestMethod]
        public void Showing_a_tied_record_looks_up_its_tables_type_by_the_sysTabela_id_and_ends_in_the_database_error()
        {
            var core = GinaCoreService.Instance;
            business.Browsers.Set(typeof(crmObiektPowiazany), "", new CreatedControlsCollectionElement { ControlType = typeof(TestList) });
            var ties = new BrowserScope(main) { ScopedType = typeof(crmObiektPowiazany) };
            ties.BeginRun((o, e) => { });
            var rows = new DataTable();
            rows.Columns.Add("TableId", typeof(long));
            rows.Columns.Add("Id", typeof(long));
            rows.Rows.Add(5L, 17L);
            ((BindingSourceDataSet)ties.DataSet).BindingSource.DataSource = rows;

            var result = EdiModuleTests.Run(ties.Commands["PokazObiektPowiazany"]);
            ties.ViewForm.GetForm().Close();
            Assert.IsInstanceOfType(result.Error.GetBaseException(), typeof(System.Data.SqlClient.SqlException), result.Error.ToString());
        }

        [TestMethod]
        public void The_crm_calendar_opens_with_its_scheduler_and_stays_empty_when_its_data_cannot_be_read()
        {
            var core = GinaCoreService.Instance;
            FormScope calendar = null;
            core.ScopeBeginsRunning += (o, e) => calendar = calendar ?? o as FormScope;

            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "1", UserLogin = "jan" } };
            try
            {
                main.Commands["PokazKalendarzCRM"].Execute((o, e) => { });
                // The view is placed when the presenter's load (a data portal call) has ended.
                var until = DateTime.Now.AddSeconds(15);
                while (calendar.ViewForm == null && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                var view = (KalendarzCRMControl)calendar.View;
                Assert.IsInstanceOfType(calendar.Presenter, typeof(KalendarzCRMPresenter));
                Assert.AreSame(view.schedulerStorage1, view.schedulerControl1.Storage);
                Assert.AreEqual(0, view.schedulerStorage1.Appointments.Count);
                Assert.IsNotNull(calendar.Commands["SynchronizujWszystkieZaznaczoneKalendarze"]);
                calendar.ViewForm.GetForm().Close();
            }
            finally
            {
                Sessions.Current = null;
            }
        }

        [TestMethod]
        public void The_recurrence_form_edits_the_pattern_it_is_given_and_hands_it_back_on_Zatwierdz()
        {
            var szablon = new SzablonPowtarzania(new DateTime(2026, 12, 1)) { RecurrenceTypeWeekly = true, WeekDaysThursday = true };
            var form = new FormScope(main, "SzablonPowtarzaniaForm");
            form.Elements["Szablon"] = szablon;
            AsyncArgs closed = null;
            form.BeginRun((o, e) => closed = e);
            var view = (SELTENIX.ERP.CRM.SzablonPowtarzaniaFormControl)form.View;
            Assert.AreSame(szablon, view.BindingSource.Current);

            szablon.RecurrenceTypeMonthly = true;
            EdiModuleTests.Run(form.Commands["Zatwierdz"]);
            var until = DateTime.Now.AddSeconds(10);
            while (closed == null && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.IsNotNull(closed, "Zatwierdz closes the form");
            var back = (SzablonPowtarzania)form.Elements["Szablon"];
            Assert.IsTrue(back.RecurrenceTypeMonthly && !back.RecurrenceTypeWeekly);
        }
    }
}
