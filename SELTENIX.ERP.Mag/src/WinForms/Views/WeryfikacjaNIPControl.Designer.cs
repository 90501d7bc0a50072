namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class WeryfikacjaNIPControl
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
            components = new System.ComponentModel.Container();
            this.NIPControl = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CaptchaImageControl = new System.Windows.Forms.PictureBox();
            this.WebBrowserControl = new System.Windows.Forms.WebBrowser();
            this.CaptchaTextControl = new DevExpress.XtraEditors.TextEdit();
            this.DaneFirmyHtml = new DevExpress.XtraRichEdit.RichEditControl();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.NIPControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaImageControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaTextControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NIPControl
            // 
            this.NIPControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NIP", true));
            this.NIPControl.Location = new System.Drawing.Point(136, 59);
            this.NIPControl.Name = "NIPControl";
            this.NIPControl.Size = new System.Drawing.Size(100, 20);
            this.NIPControl.TabIndex = 2;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.WinForms.Views.WeryfikacjaNIPPresenter.Firma);
            // 
            // CaptchaImageControl
            // 
            this.CaptchaImageControl.Location = new System.Drawing.Point(136, 97);
            this.CaptchaImageControl.Name = "CaptchaImageControl";
            this.CaptchaImageControl.Size = new System.Drawing.Size(100, 50);
            this.CaptchaImageControl.TabIndex = 3;
            this.CaptchaImageControl.TabStop = false;
            // 
            // WebBrowserControl
            // 
            this.WebBrowserControl.Location = new System.Drawing.Point(136, 171);
            this.WebBrowserControl.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserControl.Name = "WebBrowserControl";
            this.WebBrowserControl.Size = new System.Drawing.Size(171, 136);
            this.WebBrowserControl.TabIndex = 4;
            // 
            // CaptchaTextControl
            // 
            this.CaptchaTextControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CaptchaText", true));
            this.CaptchaTextControl.Location = new System.Drawing.Point(251, 59);
            this.CaptchaTextControl.Name = "CaptchaTextControl";
            this.CaptchaTextControl.Size = new System.Drawing.Size(100, 20);
            this.CaptchaTextControl.TabIndex = 5;
            // 
            // DaneFirmyHtml
            // 
            this.DaneFirmyHtml.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.DaneFirmyHtml.DataBindings.Add(new System.Windows.Forms.Binding("HtmlText", this.BindingSource, "DaneFirmy", true));
            this.DaneFirmyHtml.Location = new System.Drawing.Point(163, 181);
            this.DaneFirmyHtml.Name = "DaneFirmyHtml";
            this.DaneFirmyHtml.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.DaneFirmyHtml.Options.MailMerge.KeepLastParagraph = false;
            this.DaneFirmyHtml.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.DaneFirmyHtml.ReadOnly = true;
            this.DaneFirmyHtml.Size = new System.Drawing.Size(308, 65);
            this.DaneFirmyHtml.TabIndex = 130;
            this.DaneFirmyHtml.Text = "richEditControl1";
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // WeryfikacjaNIPControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DaneFirmyHtml);
            this.Controls.Add(this.CaptchaTextControl);
            this.Controls.Add(this.WebBrowserControl);
            this.Controls.Add(this.CaptchaImageControl);
            this.Controls.Add(this.NIPControl);
            this.Name = "WeryfikacjaNIPControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.NIPControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaImageControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaTextControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit NIPControl;
        private System.Windows.Forms.PictureBox CaptchaImageControl;
        private System.Windows.Forms.WebBrowser WebBrowserControl;
        private DevExpress.XtraEditors.TextEdit CaptchaTextControl;
        private DevExpress.XtraRichEdit.RichEditControl DaneFirmyHtml;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;

    }
}
