/*
 * Server progress view with the same Podstep bindings as the client view (AktualnaWartosc on the
 * progress bar, Status on the label) plus the btnPrzerwij button. The constructor builds the
 * controls before creating ProgressServerFormPresenter, which reads BindingSource and
 * progressBarControl.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Empty class with no members.
    /// </summary>
    public class ProgressServerFormDataClass { }

    [Core.Client.Interfaces.FormControl(InputElements = "InputFormElements", Presenter = typeof(ProgressServerFormPresenter), Name = "ProgressServerForm", Description = "FormDescription")]
    public class ProgressServerFormControl : UserControl, Core.Client.Interfaces.ITransferrableView, Core.Client.Interfaces.IBindingSourceContainer
    {
        ProgressServerFormPresenter _presenter;
        public System.Windows.Forms.BindingSource BindingSource;
        public DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrzerwij;
        System.ComponentModel.IContainer components = null;

        public ProgressServerFormControl()
        {
            InitializeComponent();            
            _presenter = new ProgressServerFormPresenter(this);            
        }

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
        /// DataSource starts as the Podstep type, which gives the bindings its properties without
        /// an object; the presenter later assigns the instance taken from the scope element DS.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnPrzerwij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Status", true));
            this.labelControl1.Location = new System.Drawing.Point(16, 112);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "labelControl1";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.Core.Interfaces.Podstep);
            // 
            // progressBarControl
            // 
            this.progressBarControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "AktualnaWartosc", true));
            this.progressBarControl.Location = new System.Drawing.Point(20, 38);
            this.progressBarControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(540, 66);
            this.progressBarControl.TabIndex = 0;
            // 
            // btnPrzerwij
            // 
            this.btnPrzerwij.Location = new System.Drawing.Point(19, 146);
            this.btnPrzerwij.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrzerwij.Name = "btnPrzerwij";
            this.btnPrzerwij.Size = new System.Drawing.Size(541, 31);
            this.btnPrzerwij.TabIndex = 2;
            this.btnPrzerwij.Text = "simpleButton1";
            // 
            // ProgressServerFormControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnPrzerwij);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ProgressServerFormControl";
            this.Size = new System.Drawing.Size(586, 369);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
