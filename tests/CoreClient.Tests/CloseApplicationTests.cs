using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.DxGui;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;

namespace CoreClient.Tests
{
    [TestClass]
    public class CloseApplicationTests : WindowsFormsContextTests
    {
        [TestMethod]
        public void CloseApplications_question_stays_open_on_its_close_box_and_Return_on_its_Yes_link_closes_it_and_the_application_after_its_views_save_their_configuration()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            Assert.IsNull(SELTENIX.Client.Program.OpenMainScope(core));
            var oldMaker = MsgBox.BoxMaker;
            MsgBox.BoxMaker = () => new DxMessageBox();
            DxMessageBox box = null;
            bool openAfterCloseBox = false;
            var closedWith = DialogResult.None;
            var answered = DateTime.MaxValue;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                if (box == null)
                {
                    box = Application.OpenForms.OfType<DxMessageBox>().FirstOrDefault(f => f.Visible);
                    if (box == null) return;
                    box.FormClosed += (s, a) => closedWith = box.DialogResult;
                    box.Close();
                    openAfterCloseBox = box.Visible;
                    var yes = box.Controls.Find("linkYes", true).OfType<GinaLink>().Single();
                    var m = Message.Create(yes.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero);
                    yes.PreProcessControlMessage(ref m);
                    answered = DateTime.Now;
                }
                // A question the answer left open would hang the test: it is disposed.
                else if (DateTime.Now - answered > TimeSpan.FromSeconds(30) && !box.IsDisposed) box.Dispose();
            };
            timer.Start();
            int configsSaved = 0;
            core.MainScope.AddHandler("SaveConfigBeforeClose", (o, e) => configsSaved++);
            try { core.MainScope.Commands["CloseApplication"].Execute((o, e) => { }); }
            finally { timer.Dispose(); MsgBox.BoxMaker = oldMaker; }
            Assert.IsTrue(openAfterCloseBox, "the close box alone must not close a Yes/No question");
            Assert.AreEqual(DialogResult.Yes, closedWith);
            Assert.IsTrue(core.IsClosing, "Yes closes the application (the program closes its main window then)");
            Assert.AreEqual(1, configsSaved, "an open view saves its configuration once, before the application closes");
            core.MainScope.ViewForm.GetForm().Close();
        }
    }
}
