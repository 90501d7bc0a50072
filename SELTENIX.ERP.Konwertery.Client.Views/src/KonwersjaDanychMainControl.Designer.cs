namespace SELTENIX.ERP.Konwertery.Client.Views
{
    partial class KonwersjaDanychMainControl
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
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stackPanel = new DevExpress.XtraEditors.PanelControl();
            this.wizardLinkBar = new SELTENIX.Core.Controls.Controls.LinkBar();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardLinkBar)).BeginInit();
            this.SuspendLayout();
            // 
            // stackPanel
            // 
            this.stackPanel.Location = new System.Drawing.Point(274, 284);
            this.stackPanel.Name = "stackPanel";
            this.stackPanel.Size = new System.Drawing.Size(200, 100);
            this.stackPanel.TabIndex = 0;
            // 
            // wizardLinkBar
            // 
            this.wizardLinkBar.Bindable1 = null;
            this.wizardLinkBar.Location = new System.Drawing.Point(196, 55);
            this.wizardLinkBar.Name = "wizardLinkBar";
            this.wizardLinkBar.Size = new System.Drawing.Size(425, 36);
            this.wizardLinkBar.TabIndex = 0;
            // 
            // KonwersjaDanychMainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardLinkBar);
            this.Controls.Add(this.stackPanel);
            this.Name = "KonwersjaDanychMainControl";
            this.Size = new System.Drawing.Size(801, 548);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardLinkBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        public DevExpress.XtraEditors.PanelControl stackPanel;
        private Core.Controls.Controls.LinkBar wizardLinkBar;
    }
}
