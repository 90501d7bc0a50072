namespace SELTENIX.ERP.Mag.WinForms {
    
    [SELTENIX.Core.Client.Interfaces.FormControlAttribute(Name="SlownikiControlView", Description="FormDescription", Presenter=typeof(SlownikiControlViewPresenter), InputElements="InputFormElements")]
    [SELTENIX.Core.Client.Interfaces.ForceLayout()]
    public partial class SlownikiControlViewControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView {
        
        public System.Windows.Forms.BindingSource BindingSource;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Visual Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // SlownikiControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SlownikiControlViewControl";
            this.Size = new System.Drawing.Size(634, 426); 
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            
        }
        #endregion
        
        private System.ComponentModel.IContainer components = null;
        
        public SlownikiControlViewControl()
        {
            InitializeComponent();
            _presenter = new SlownikiControlViewPresenter(this);
        }

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }
        
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get
            {
                return _presenter;
            }
        }
        
        private void navBarControl1_Click(object sender, System.EventArgs e)
        {
        }
    }
}
