using System.Windows.Forms;
using DevExpress.XtraNavBar.ViewInfo;
using SELTENIX.Core.Client.Helpers;
namespace SELTENIX.ERP.Report.Client.Editors
{
    partial class GrupaRaportowControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.GrupyRaportow = new DevExpress.XtraNavBar.NavBarGroup();
            this.OstatnieUzywane = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.GrupyRaportow;
            this.navBarControl.AllowSelectedLink = true;
            this.navBarControl.ContentButtonHint = null;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.GrupyRaportow,
            this.OstatnieUzywane});
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 142;
            this.navBarControl.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl.OptionsNavPane.ShowSplitter = false;
            this.navBarControl.Size = new System.Drawing.Size(412, 548);
            this.navBarControl.TabIndex = 0;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // GrupyRaportow
            // 
            this.GrupyRaportow.Caption = "GrupyRaportow#";
            this.GrupyRaportow.Expanded = true;
            this.GrupyRaportow.Name = "GrupyRaportow";
            // 
            // OstatnieUzywane
            // 
            this.OstatnieUzywane.Caption = "OstatnieUzywane#";
            this.OstatnieUzywane.Name = "OstatnieUzywane";
            // 
            // GrupaRaportowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControl);
            this.Name = "GrupaRaportowControl";
            this.Size = new System.Drawing.Size(412, 548);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup GrupyRaportow;
        private DevExpress.XtraNavBar.NavBarGroup OstatnieUzywane;
    }
}
