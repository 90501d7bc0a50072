/*
 * Progress view that shows a Podstep through BindingSource, with the progress bar's EditValue
 * bound to AktualnaWartosc and the label's Text bound to Status. The constructor builds the
 * controls first and only then creates ProgressClientFormPresenter, which reads BindingSource and
 * progressBarControl, so that order must be kept.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    [Core.Client.Interfaces.FormControl(Description = "FormDescription", Name = "ProgressClientForm", InputElements = "InputFormElements", Presenter = typeof(ProgressClientFormPresenter))]
    public class ProgressClientFormControl : UserControl, Core.Client.Interfaces.ITransferrableView, Core.Client.Interfaces.IBindingSourceContainer
    {
        ProgressClientFormPresenter _presenter;
        public System.Windows.Forms.BindingSource BindingSource;
        public DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private LabelControl labelControl1;
        System.ComponentModel.IContainer components = null;

        public ProgressClientFormControl()
        {
            InitializeComponent();            
            _presenter = new ProgressClientFormPresenter(this);            
        }

        /// <summary>
        /// Returns null, so no controls are offered for transfer.
        /// </summary>
        public System.Collections.Generic.IList<Control> TransferrableControls { get { return null; } }
        public Core.Client.Interfaces.IPresenter IPresenter { get { return _presenter; } }

        System.Windows.Forms.BindingSource Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DataSource starts as the Podstep type, which gives the bindings its properties but no
        /// object; the presenter assigns the instance later.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl
            // 
            this.progressBarControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "AktualnaWartosc", true));
            this.progressBarControl.Location = new System.Drawing.Point(121, 87);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(387, 38);
            this.progressBarControl.TabIndex = 0;

            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.Core.Interfaces.Podstep);
            // 
            // labelControl1
            // 
            this.labelControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Status", true));
            this.labelControl1.Location = new System.Drawing.Point(121, 160);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "labelControl1";
            // 
            // ProgressClientFormControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl);
            this.Name = "ProgressClientFormControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
