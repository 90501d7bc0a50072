/*
 * A user control holding a ribbon with one toolbar button. Clicking the button hides the
 * PopupContainer of the ScopeCommandsButtonData assigned to CommandsData, so that property needs a
 * value before any click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    internal class RibbonCommands : DevExpress.XtraEditors.XtraUserControl
    {
        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private ScopeCommandsButtonData ex;
        /// <summary>
        /// Disposed in Dispose when disposing is true and it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region initialization stuft
        public RibbonCommands()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to the ribbon's MouseLeave but has no body.
        /// </summary>
        private void ribbonControl1_MouseLeave(object sender, EventArgs e)
        {
        }

        public ScopeCommandsButtonData CommandsData
        {
            get { return ex; }
            set { ex = value; }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reads CommandsData with no check, so it relies on the property being set.
            CommandsData.PopupContainer.Hide();
        }
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonKeyTip = "";
            this.ribbonControl.ApplicationIcon = null;
            this.ribbonControl.AutoSizeItems = true;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 1;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Size = new System.Drawing.Size(739, 46);
            this.ribbonControl.Toolbar.ItemLinks.Add(this.barButtonItem1);
            this.ribbonControl.MouseLeave += new System.EventHandler(this.ribbonControl1_MouseLeave);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barCloseButtonItem";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // RibbonCommands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonControl);
            this.Name = "RibbonCommands";
            this.Size = new System.Drawing.Size(739, 149);
            this.ResumeLayout(false);
        }
    }
}
