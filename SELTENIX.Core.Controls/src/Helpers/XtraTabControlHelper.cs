/*
 * Extension that keeps focus from resting on a DevExpress tab control itself. On Enter, and on a
 * page change while the control is focused, a zero-delay synchronized action checks which control
 * has the native focus. If it is the tab control, focus moves to the next tab-stop control inside
 * the selected page, wrapping around.
 */
using System;
using DevExpress.XtraTab;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.Core.Controls.Helpers
{
    public static class XtraTabControlHelper
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        static extern IntPtr GetFocus();

        public static void CorrectFocus(this XtraTabControl tabControl)
        {
            tabControl.Enter += (o, e) =>
            {
                // The check is queued with zero delay, so it runs after the Enter event handling
                // has finished.
                SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed( 0, () =>
                {
                    var xt = o as XtraTabControl;
                    Control c2;
                    // If loading the user32 GetFocus import fails, WinHelpers.GetFocusedControl
                    // supplies the focused control instead.
                    try { c2 = Control.FromHandle(GetFocus()); }
                    catch (TypeLoadException) { c2 = SELTENIX.Core.Client.WinHelpers.GetFocusedControl(); }
                    if (xt == c2)
                    {
                        xt.SelectNextControl(xt.SelectedTabPage, true, true, true, true);
                    }

                });
            };


            tabControl.SelectedPageChanged += (o, e) =>
            {
                var xt = o as XtraTabControl;
                // Page changes while the control lacks focus leave focus where it is.
                if (!xt.Focused) return;

                SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(0,  () =>
                {
                    Control c2;
                    try { c2 = Control.FromHandle(GetFocus()); }
                    catch (TypeLoadException) { c2 = SELTENIX.Core.Client.WinHelpers.GetFocusedControl(); }
                    if (xt == c2)
                    {
                        xt.SelectNextControl(xt.SelectedTabPage, true, true, true, true);
                    }

                });
            };
        }

    }

}
