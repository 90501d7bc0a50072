/*
 * Makes a DevExpress editor select all its text when it is entered. Assign hooks Enter. If the
 * left mouse button is down at that moment, select-all waits for the next MouseUp, so it runs
 * after the click is released. Otherwise it runs through Sync.SyncDelayed.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.Helpers;

namespace SELTENIX.Core.Controls.Helpers
{
    public static class SelectAllOnEnterHelper
    {
        public static void Assign(BaseEdit ctrl)
        {
            ctrl.Enter += ctrl_Enter;
        }

        
        private static void ctrl_GotFocus(object sender, EventArgs e)
        {
            var ctrl = sender as BaseEdit;

            Sync.SyncDelayed = () =>
            {
                
            };
        }


        private static void ctrl_MouseDown(object sender, MouseEventArgs e)
        {
            var ctrl = sender as BaseEdit;

            var cf = ctrl.ContainsFocus;
            var ff = ctrl.Focused;
            int i = 0;
        }

        private static void ctrl_MouseUp(object sender, MouseEventArgs e)
        {
            var ctrl = sender as BaseEdit;

            Sync.SyncDelayed = new Action(() => {
                    // Removing the handler inside the delayed action makes it fire once per entry.
                    ctrl.MouseUp -= new MouseEventHandler(ctrl_MouseUp);
                    ctrl.SelectAll();
                });
           
        }
        private static Action SelectTimer;

        static void ctrl_Enter(object sender, EventArgs e)
        {
            var ctrl = sender as BaseEdit;

            if (Control.MouseButtons == MouseButtons.Left)
                ctrl.MouseUp += new MouseEventHandler(ctrl_MouseUp);
            else
                Sync.SyncDelayed = new Action(() => 
                {
                    ctrl.SelectAll();
                }); 
        }
   
    }
}
