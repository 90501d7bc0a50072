using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Mag.BO
{
    [Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(NumeracjaIndeksuTowaru))]
    public class NumeracjaIndeksuTowaruEditorControl : System.Windows.Forms.UserControl, Core.Client.Interfaces.ITransferrableView, Core.Client.Interfaces.IView, Core.Client.Interfaces.IBindingSourceContainer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NumeracjaIndeksuTowaruEditorControl()
        {
            InitializeComponent();

            _presenter = new NumeracjaIndeksuTowaruEditorPresenter(this);           
            Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(3, IloscZnakowControl);
            Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(1, NastepnyNumerControl);
        }

        #region Component Designer generated code

        private NumeracjaIndeksuTowaruEditorPresenter _presenter;
        #region ITransferrableView Members
        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get { return null; }
        }
        #endregion
        #region IView Members
        public Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }
        #endregion
        #region IBindingSourceContainer Members

        System.Windows.Forms.BindingSource Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        #endregion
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


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.IloscZnakowControl = new DevExpress.XtraEditors.SpinEdit();
            this.NastepnyNumerControl = new DevExpress.XtraEditors.SpinEdit();
            this.CzyAutoControl = new DevExpress.XtraEditors.CheckEdit();
            this.CzyWypelniacLukiNumeracjiControl = new DevExpress.XtraEditors.CheckEdit();
            this.extender = new Core.Controls.ExtensionProviders.ControlExtender();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PrzykladNumerControl = new DevExpress.XtraEditors.TextEdit();
            var iloscZnakowLabel = new System.Windows.Forms.Label();
            var nastepnyNumerLabel = new System.Windows.Forms.Label();
            var czyAutoLabel = new System.Windows.Forms.Label();
            var czyWypelniacLukiNumeracjiLabel = new System.Windows.Forms.Label();
            var przykladNumeruLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.IloscZnakowControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NastepnyNumerControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyAutoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWypelniacLukiNumeracjiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzykladNumerControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // iloscZnakowLabel
            // 
            iloscZnakowLabel.AutoSize = true;
            iloscZnakowLabel.Location = new System.Drawing.Point(233, 93);
            iloscZnakowLabel.Name = "iloscZnakowLabel";
            iloscZnakowLabel.Size = new System.Drawing.Size(74, 13);
            iloscZnakowLabel.TabIndex = 0;
            iloscZnakowLabel.Text = "Ilosc Znakow:";
            // 
            // IloscZnakowControl
            // 			
            this.IloscZnakowControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IloscZnakow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IloscZnakowControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IloscZnakowControl.Location = new System.Drawing.Point(313, 90);
            this.IloscZnakowControl.Name = "IloscZnakowControl";
            this.IloscZnakowControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscZnakowControl.Size = new System.Drawing.Size(100, 20);
            this.IloscZnakowControl.TabIndex = 1;
            // 
            // nastepnyNumerLabel
            // 
            nastepnyNumerLabel.AutoSize = true;
            nastepnyNumerLabel.Location = new System.Drawing.Point(256, 155);
            nastepnyNumerLabel.Name = "nastepnyNumerLabel";
            nastepnyNumerLabel.Size = new System.Drawing.Size(89, 13);
            nastepnyNumerLabel.TabIndex = 2;
            nastepnyNumerLabel.Text = "Nastepny Numer:";
            // 
            // NastepnyNumerControl
            // 			
            this.NastepnyNumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NastepnyNumer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NastepnyNumerControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NastepnyNumerControl.Location = new System.Drawing.Point(351, 152);
            this.NastepnyNumerControl.Name = "NastepnyNumerControl";
            this.NastepnyNumerControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NastepnyNumerControl.Size = new System.Drawing.Size(100, 20);
            this.NastepnyNumerControl.TabIndex = 3;
            // 
            // czyAutoLabel
            // 
            czyAutoLabel.AutoSize = true;
            czyAutoLabel.Location = new System.Drawing.Point(255, 38);
            czyAutoLabel.Name = "czyAutoLabel";
            czyAutoLabel.Size = new System.Drawing.Size(52, 13);
            czyAutoLabel.TabIndex = 4;
            czyAutoLabel.Text = "Czy Auto:";            
            // 
            // CzyAutoControl
            // 
            this.CzyAutoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAuto", true));
            extender.SetLocalizationKeyForText(this.CzyAutoControl, "CzyAuto");
            this.CzyAutoControl.Location = new System.Drawing.Point(313, 35);
            this.CzyAutoControl.Name = "CzyAutoControl";
            this.CzyAutoControl.Properties.Caption = "";
            this.CzyAutoControl.Size = new System.Drawing.Size(75, 19);
            this.CzyAutoControl.TabIndex = 5;
            // 
            // czyWypelniacLukiNumeracjiLabel
            // 
            czyWypelniacLukiNumeracjiLabel.AutoSize = true;
            czyWypelniacLukiNumeracjiLabel.Location = new System.Drawing.Point(315, 234);
            czyWypelniacLukiNumeracjiLabel.Name = "czyWypelniacLukiNumeracjiLabel";
            czyWypelniacLukiNumeracjiLabel.Size = new System.Drawing.Size(153, 13);
            czyWypelniacLukiNumeracjiLabel.TabIndex = 6;
            czyWypelniacLukiNumeracjiLabel.Text = "Czy Wypelniac Luki Numeracji:";            
            // 
            // CzyWypelniacLukiNumeracjiControl
            // 
            this.CzyWypelniacLukiNumeracjiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyWypelniacLukiNumeracji", true));
            extender.SetLocalizationKeyForText(this.CzyWypelniacLukiNumeracjiControl, "CzyWypelniacLukiNumeracji");
            this.CzyWypelniacLukiNumeracjiControl.Location = new System.Drawing.Point(474, 231);
            this.CzyWypelniacLukiNumeracjiControl.Name = "CzyWypelniacLukiNumeracjiControl";
            this.CzyWypelniacLukiNumeracjiControl.Properties.Caption = "";
            this.CzyWypelniacLukiNumeracjiControl.Size = new System.Drawing.Size(75, 19);
            this.CzyWypelniacLukiNumeracjiControl.TabIndex = 7;
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(13, 37);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 8;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.NumeracjaIndeksuTowaru);
            // 
            // przykladNumeruLabel
            // 
            przykladNumeruLabel.AutoSize = true;            
            przykladNumeruLabel.Location = new System.Drawing.Point(293, 329);
            przykladNumeruLabel.Name = "przykladNumeruLabel";
            przykladNumeruLabel.Size = new System.Drawing.Size(90, 13);
            przykladNumeruLabel.TabIndex = 9;
            przykladNumeruLabel.Text = "Przyklad Numeru:";
            // 
            // PrzykladNumerControl
            // 
            this.PrzykladNumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PrzykladNumeru", true));
            this.PrzykladNumerControl.Location = new System.Drawing.Point(389, 326);
            this.PrzykladNumerControl.Name = "PrzykladNumerControl";
            this.PrzykladNumerControl.Properties.ReadOnly = true;
            this.PrzykladNumerControl.Size = new System.Drawing.Size(100, 20);
            this.PrzykladNumerControl.TabIndex = 10;
            // 
            // NumeracjaIndeksuTowaruEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(przykladNumeruLabel);
            this.Controls.Add(this.PrzykladNumerControl);
            this.Controls.Add(this.extender);
            this.Controls.Add(czyWypelniacLukiNumeracjiLabel);
            this.Controls.Add(this.CzyWypelniacLukiNumeracjiControl);
            this.Controls.Add(czyAutoLabel);
            this.Controls.Add(this.CzyAutoControl);
            this.Controls.Add(nastepnyNumerLabel);
            this.Controls.Add(this.NastepnyNumerControl);
            this.Controls.Add(iloscZnakowLabel);
            this.Controls.Add(this.IloscZnakowControl);
            this.Name = "NumeracjaIndeksuTowaruEditorControl";
            this.Size = new System.Drawing.Size(569, 509);
            ((System.ComponentModel.ISupportInitialize)(this.IloscZnakowControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NastepnyNumerControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyAutoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWypelniacLukiNumeracjiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzykladNumerControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.BindingSource BindingSource;
        private SpinEdit IloscZnakowControl;
        private SpinEdit NastepnyNumerControl;
        private CheckEdit CzyAutoControl;
        private CheckEdit CzyWypelniacLukiNumeracjiControl;
        private Core.Controls.ExtensionProviders.ControlExtender extender;
        private TextEdit PrzykladNumerControl;
        #endregion
    }
}
