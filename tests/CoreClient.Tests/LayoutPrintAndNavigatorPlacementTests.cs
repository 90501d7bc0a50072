using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.DxGui.UiImplementations;

namespace CoreClient.Tests
{
    /// <summary>The layout form's print preview (PrintLayout) and the navigator opened from the main menu.</summary>
    [TestClass]
    public class LayoutPrintAndNavigatorPlacementTests : WindowsFormsContextTests
    {
        static Scope OpenMain()
        {
            // (The program's message loop shows the main window.)
            var main = StartWithDeveloperModule().MainScope;
            main.ViewForm.GetForm().Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Closes the main window; its end (the main scope's) is done before the next test's start.</summary>
        static void CloseMain(Form form)
        {
            form.Close();
            for (int i = 0; i < 500 && !form.IsDisposed; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        static IEnumerable<Control> Descendants(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
        }

        [TestMethod]
        public void PrintLayout_shows_a_print_preview_of_the_layout_with_its_controls()
        {
            var main = OpenMain();
            main.Commands["UruchomKod"].Execute((o, e) => { });
            // The code executor's window: its editor stands in the window's layout.
            var executor = GinaCoreService.Instance.ActiveScopes.OfType<ViewScope>().Last(s => s.DistinctName == "CodeExecutor");
            var editor = executor.ViewForm.GetForm().Controls.Find("CodeExecutorControl..memoEdit1", true).Single().Controls.OfType<RichTextBox>().Single();
            for (int i = 0; i < 500 && !(editor.Visible && editor.Width > 20); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            editor.BackColor = Color.Magenta;
            var before = Application.OpenForms.Cast<Form>().ToList();
            Bitmap page = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (o, e) =>
            {
                // (Without a printer, Mono's preview reports "No printers are installed" in a box of its own: closed here.)
                var opened = Application.OpenForms.Cast<Form>().Except(before).ToList();
                foreach (var f in opened.Where(f => !(f is PrintPreviewDialog))) f.Close();
                var preview = opened.OfType<PrintPreviewDialog>().FirstOrDefault();
                if (preview == null) return;
                if (page == null)
                {
                    // The preview's page, drawn by its document on a bitmap (printing needs a printer under Mono).
                    page = new Bitmap(850, 1100);
                    using (var g = Graphics.FromImage(page))
                        typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(preview.Document,
                            new object[] { new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings()) });
                }
                preview.Close();
            };
            timer.Start();
            AsyncArgs finished = null;
            try { executor.InputCommands.Values.First(c => c.Name == "PrintLayout").Execute((o, e) => finished = e); }
            finally { timer.Dispose(); }
            Assert.IsNotNull(finished);
            Assert.IsNotNull(page, "the preview opened");
            bool magenta = false;
            for (int x = 0; x < page.Width && !magenta; x += 2)
                for (int y = 0; y < page.Height && !magenta; y += 2) magenta = page.GetPixel(x, y).ToArgb() == Color.Magenta.ToArgb();
            Assert.IsTrue(magenta, "the layout's editor is on the page");
            executor.ViewForm.GetForm().Close();
            CloseMain(main.ViewForm.GetForm());
        }

        [TestMethod]
        public void Navigator_opened_from_the_menu_stands_inside_the_screens_working_area()
        {
            var main = OpenMain();
            var form = main.ViewForm.GetForm();
            Rectangle area = Screen.GetWorkingArea(form);
            // The window low on the screen: the menu's items are near its bottom edge.
            form.Location = new Point(area.Left, area.Bottom - form.Height);
            Application.DoEvents();
            var menu = Descendants(form).OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripDropDownItem>()).First(i => i.Text == "FullContextMenu/");
            menu.ShowDropDown();
            var navigation = menu.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "SystemNavigation/");
            navigation.ShowDropDown();
            navigation.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "SeltenixCommander").PerformClick();

            var popup = ((Control)main.Commands["SeltenixCommander"].Invokers.Keys.OfType<DevExpress.XtraBars.BarButtonItem>().Single().DropDownControl).FindForm();
            Assert.IsTrue(popup.Visible, "the navigator shows");
            Assert.IsTrue(area.Contains(popup.Bounds), popup.Bounds + " inside " + area);
            CloseMain(form);
        }
    }
}
