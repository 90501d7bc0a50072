using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Wizzard;
using SELTENIX.Core.Client.Wizzard.Items;
using SELTENIX.Core.Client.Wizzard.Operations;

namespace Konwertery.Tests
{
    /// <summary>
    /// The wizard the conversion runs in (SELTENIX.Core.Client.Wizzard): step order, skipped steps
    /// and the step buttons' bound commands.
    /// </summary>
    [TestClass]
    public class WizzardTests
    {
        readonly List<string> log = new List<string>();

        /// <summary>A message box that shows nothing: an error a step reports to the program's UI (when a test before has started a client core) must not wait for a click.</summary>
        class QuietBox : SELTENIX.Core.Client.Services.IMessageBox
        {
            public string Message { set { } }
            public System.Drawing.Font Font { get; set; }
            public string Title { set { } }
            public int Buttons { set { } }
            public int Result { get { return 0; } }
            public MsgBoxType MessageType { get; set; }
            public List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public void Show() { }
        }

        Func<SELTENIX.Core.Client.Services.IMessageBox> boxMaker;

        [TestInitialize]
        public void QuietMessages() { boxMaker = MsgBox.BoxMaker; MsgBox.BoxMaker = () => new QuietBox(); }

        [TestCleanup]
        public void RestoreMessages() { MsgBox.BoxMaker = boxMaker; }

        WizzardController Make(params string[] steps)
        {
            var wc = new WizzardController();
            wc.AddOperation(new WizzardOperationGoToNext());
            wc.AddOperation(new WizzardOperationGoToPrevious());
            wc.AddOperation(new WizzardOperationFinish());
            foreach (var s in steps)
            {
                var name = s.TrimEnd('-');
                wc.AddItem(new WizzardItemFunc { Name = name, ExecuteFunc = () => log.Add(name), CanExecuteFunc = s.EndsWith("-") ? (Func<IWizzardItem, bool>)(i => false) : null });
            }
            return wc;
        }

        [TestMethod]
        public void Wizard_skips_a_step_that_cannot_run_in_both_directions_and_finishes()
        {
            var wc = Make("A", "B-", "C");
            bool finished = false;
            wc.Finished += delegate { finished = true; };
            wc.Execute();
            wc.MakeCommand("Next").Execute();
            wc.MakeCommand("Previous").Execute();
            wc.MakeCommand("Next").Execute();
            wc.MakeCommand("Next").Execute();
            CollectionAssert.AreEqual(new[] { "A", "C", "A", "C" }, log);
            Assert.IsFalse(finished);
            wc.MakeCommand("Finish").Execute();
            Assert.IsTrue(finished);
        }

        [TestMethod]
        public void Wizard_button_moves_only_after_its_bound_command_ends_without_cancel_or_error()
        {
            var wc = Make("A", "B");
            wc.Execute();
            Exception error = null;
            bool cancel = true;
            var next = wc.MakeCommand("Next");
            next.BoundCommand = new CommandObject("Akceptuj", cec =>
            {
                cec.CancelIt = cancel;
                if (error != null) cec.Finished(error); else cec.Completed();
            });

            next.Execute();
            cancel = false;
            error = new InvalidOperationException("zła ścieżka");
            next.Execute();
            CollectionAssert.AreEqual(new[] { "A" }, log);

            error = null;
            next.Execute();
            CollectionAssert.AreEqual(new[] { "A", "B" }, log);
        }
    }
}
