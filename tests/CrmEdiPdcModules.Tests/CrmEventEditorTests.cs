using System;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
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
    /// <summary>An editor whose one control fails when it is given a value.</summary>
    public class FailingEditor : TestEditor
    {
        class FailingBox : TextBox
        {
            public object Value { get { return null; } set { throw new NullReferenceException("the box has nothing to show it in"); } }
        }

        public FailingEditor()
        {
            var box = new FailingBox();
            Controls.Add(box);
            box.DataBindings.Add("Value", BindingSource, "Temat");
        }
    }

    public partial class CrmModuleTests
    {
        /// <summary>A message box that only keeps the messages (the lookups' database errors are shown while the editor is open).</summary>
        class KeptMessages : IMessageBox
        {
            public static readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();
            public string Message { set { lock (Shown) Shown.Add(value); } }
            public System.Drawing.Font Font { get; set; }
            public string Title { set { } }
            public int Buttons { set { } }
            public int Result { get { return 0; } }
            public MsgBoxType MessageType { get; set; }
            public System.Collections.Generic.List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public void Show() { }
        }

        /// <summary>Opens the program's event editor on the event, as a signed-in user (the lookups' queries read the session).</summary>
        private static UpdateScope OpenEventEditor(UpdateScope editor, crmWydarzenie wydarzenie, AsyncHandler finished)
        {
            business.Editors.Set(typeof(crmWydarzenie), "", new CreatedControlsCollectionElement { ControlType = typeof(crmWydarzenieEditorControl) });
            Ops.Configurations = GinaCoreService.Instance.GetService<IConfigurations>();
            MsgBox.BoxMaker = () => new KeptMessages();
            editor.ScopedType = typeof(crmWydarzenie);
            editor.ObjectToEdit = wydarzenie;
            editor.BeginRun(finished);
            return editor;
        }

        private static T Wait<T>(Func<T> until) where T : class
        {
            var end = DateTime.Now.AddSeconds(20);
            while (until() == null && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return until();
        }

        [TestMethod]
        public void A_new_event_opens_in_its_editor_and_its_standard_Save_takes_the_typed_subject_and_ends_in_the_database_error()
        {
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "1", UserLogin = "jan" } };
            // Delayed UI work runs on this thread's message loop, as in the program (Program.Main sets Sync.Context).
            var previous = Sync.Context;
            Sync.Context = new WindowsFormsSynchronizationContext();
            try
            {
                var wydarzenie = (crmWydarzenie)business.GetBusinessObjectFactory(typeof(crmWydarzenie)).New();
                AsyncArgs ended = null;
                var editor = OpenEventEditor(new InsertScope(main), wydarzenie, (o, e) => ended = e);
                Assert.IsNull(ended, ended == null ? "" : "" + ended.Error);
                Assert.IsInstanceOfType(editor.View, typeof(crmWydarzenieEditorControl));
                Assert.AreSame(wydarzenie, editor.DataSet.Current);

                // Typed into the subject box of the shown editor, not yet validated (a command from the bar leaves the focus there): the save takes it.
                var temat = editor.ViewForm.GetForm().Controls.Find("crmWydarzenieEditorControl..TematControl", true)[0];
                Wait(() => temat.Visible ? temat : null).Focus();
                temat.Text = "Spotkanie";
                AsyncArgs saved = null;
                editor.Commands["Save"].Execute((o, e) => saved = e);
                Assert.AreEqual("Spotkanie", wydarzenie.Temat);
                Assert.IsInstanceOfType(Wait(() => saved).Error.GetBaseException(), typeof(System.Data.SqlClient.SqlException), "" + saved.Error);
                Assert.AreSame(wydarzenie, editor.ObjectToEdit, "a failed save keeps the edited event");
                editor.ViewForm.GetForm().Close();
            }
            finally
            {
                Sessions.Current = null;
                Sync.Context = previous;
            }
        }

        [TestMethod]
        public void A_recurring_event_opens_with_its_box_checked_and_an_editor_that_fails_to_open_reports_to_the_callback()
        {
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "1", UserLogin = "jan" } };
            // Delayed UI work runs on this thread's message loop, as in the program (Program.Main sets Sync.Context).
            var previous = Sync.Context;
            Sync.Context = new WindowsFormsSynchronizationContext();
            try
            {
                var wydarzenie = (crmWydarzenie)business.GetBusinessObjectFactory(typeof(crmWydarzenie)).New();
                wydarzenie.Typ = 1;
                wydarzenie.CzyCykliczne = true;
                AsyncArgs ended = null;
                var editor = OpenEventEditor(new UpdateScope(main), wydarzenie, (o, e) => ended = e);
                Assert.IsNull(ended, ended == null ? "" : "" + ended.Error);
                var box = (DevExpress.XtraEditors.CheckEdit)typeof(crmWydarzenieEditorControl)
                    .GetField("czyCykliczneCheckEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor.View);
                Assert.IsTrue(box.Checked);
                editor.ViewForm.GetForm().Close();
            }
            finally
            {
                Sessions.Current = null;
                Sync.Context = previous;
            }

            // A control failing while it takes the object's values ends the open in its callback.
            business.Editors.Set(typeof(crmWydarzenie), "Failing", new CreatedControlsCollectionElement { ControlType = typeof(FailingEditor) });
            AsyncArgs failed = null;
            new UpdateScope(main) { ScopedType = typeof(crmWydarzenie), Key = "Failing", ObjectToEdit = business.GetBusinessObjectFactory(typeof(crmWydarzenie)).New() }.BeginRun((o, e) => failed = e);
            Assert.IsInstanceOfType(failed.Error, typeof(NullReferenceException));
        }

        [TestMethod]
        public void The_calendar_editors_outlook_list_waits_for_its_query_and_ends_in_outlooks_error()
        {
            var kalendarz = (crmKalendarz)business.GetBusinessObjectFactory(typeof(crmKalendarz)).New();
            // The editor's delayed work and the query's end come back to this thread's message loop, as in the program (Program.Main sets Sync.Context).
            var previous = Sync.Context;
            Sync.Context = new WindowsFormsSynchronizationContext();
            var editor = new UpdateScope(main) { ScopedType = typeof(crmKalendarz), ObjectToEdit = kalendarz };
            editor.BeginRun((o, e) => { });
            try
            {
                kalendarz.SynchroOutlook = true;
                var result = EdiModuleTests.Run(editor.Commands["WyswietlDostepneKalendarzeOutlook"]);
                Assert.IsNotNull(result, "the command ends once the query has ended");
                Assert.IsInstanceOfType(result.Error, typeof(System.Runtime.InteropServices.COMException), "" + result.Error);
            }
            finally
            {
                Sync.Context = previous;
                editor.ViewForm.GetForm().Close();
            }
        }
    }
}
