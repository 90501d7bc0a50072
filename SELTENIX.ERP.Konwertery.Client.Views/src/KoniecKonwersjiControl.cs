/*
 * A WinForms user control that shows a read-only, HTML-formatted rich text panel and creates its
 * own presenter on construction. It returns that presenter through IPresenter and offers no
 * transferrable controls. SetText replaces whatever the panel shows, including the starting
 * content loaded from resources.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
        [FormControl(
            Name = "KoniecKonwersji",
            Description = "FormDescription",
            Presenter = typeof(KoniecKonwersjiPresenter),
            InputElements = "InputFormElements")]
        public class KoniecKonwersjiControl : System.Windows.Forms.UserControl, ITransferrableView, IView
        {
            KoniecKonwersjiPresenter _presenter;
            public System.Windows.Forms.BindingSource BindingSource;
            private DevExpress.XtraEditors.RichTextEdit rt;
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Konstruktor widoku.
            /// </summary>
            public KoniecKonwersjiControl()
            {
                InitializeComponent();
                // The view builds and owns its presenter and passes itself in. This runs after
                // InitializeComponent, so the editor already exists when the presenter is created.
                _presenter = new KoniecKonwersjiPresenter(this);
            }

            #region ITransferrableView Members

            public IList<System.Windows.Forms.Control> TransferrableControls
            {
                // Returns null rather than an empty list, so any caller must check for null.
                get { return null; }
            }

            public IPresenter IPresenter
            {
                get { return _presenter; }
            }
            #endregion

            internal void SetText(string textToShow)
            {
                // The editor is read-only and uses the Html document format, so code can change
                // its content but the user cannot.
                this.rt.Text = textToShow;
            }

            protected override void Dispose(bool disposing)
            {
                // The components container holds only the BindingSource. The editor is a child
                // control, so base.Dispose disposes it through Controls.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoniecKonwersjiControl));
                this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.rt = new DevExpress.XtraEditors.RichTextEdit();
                ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.rt.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // rt
                // 
                this.rt.EditValue = resources.GetString("rt.EditValue");
                this.rt.Location = new System.Drawing.Point(87, 34);
                this.rt.Name = "rt";
                this.rt.Properties.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
                this.rt.Properties.OptionsVerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
                this.rt.Properties.ReadOnly = true;
                this.rt.Size = new System.Drawing.Size(495, 342);
                this.rt.TabIndex = 0;
                // 
                // KoniecKonwersjiControl
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.rt);
                this.Name = "KoniecKonwersjiControl";
                this.Size = new System.Drawing.Size(634, 426);
                ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.rt.Properties)).EndInit();
                this.ResumeLayout(false);
            }
        }
}
