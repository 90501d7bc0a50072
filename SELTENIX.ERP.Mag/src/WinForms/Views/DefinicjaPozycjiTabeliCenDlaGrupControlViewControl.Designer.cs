#region menedżer namespace's.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
#endregion
namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(
        Name = "DefinicjaPozycjiTabeliCenDlaGrupControlView",
        Description = "FormDescription",
        Presenter = typeof(DefinicjaPozycjiTabeliCenDlaGrupControlViewPresenter),
        InputElements = "InputFormElements"
        )]
    public class DefinicjaPozycjiTabeliCenDlaGrupControlViewControl : UserControl, ITransferrableView
    {
        #region Components and controls

        private DefinicjaPozycjiTabeliCenDlaGrupControlViewPresenter _presenter;

        #endregion

        #region Constructors
        public DefinicjaPozycjiTabeliCenDlaGrupControlViewControl()
        {
            InitializeComponent();
            _presenter = new DefinicjaPozycjiTabeliCenDlaGrupControlViewPresenter(this);
            InitLookups();
            InitFormats();
            SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinMaxValue(0m, 99.99m, RabatControl);
        }
        #endregion

        #region Inicjalizacje formów
        private void InitFormats()
        {
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2", RabatControl);
        }
        private void InitLookups()
        {
            _presenter.InitTypCenyRepositoryItem(TypCenyControl.Properties);
        }
        #endregion

        public object WyborCurrent
        {
            get { return BindingSource.Current; }
        }

        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            get { return null; }
        }

        private void checkEditCena_CheckedChanged( object sender, EventArgs e )
        {

        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label rabatLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.RabatControl = new DevExpress.XtraEditors.SpinEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider( this.components );
            this.TypCenyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            rabatLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)( this.BindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.RabatControl.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.extendedErrorProvider ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.TypCenyControl.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // rabatLabel
            // 
            rabatLabel.AutoSize = true;
            rabatLabel.Location = new System.Drawing.Point( 96, 207 );
            rabatLabel.Name = "rabatLabel";
            rabatLabel.Size = new System.Drawing.Size( 39, 13 );
            rabatLabel.TabIndex = 4;
            rabatLabel.Text = "Rabat:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.DefinicjaPozycjiTabeliCenDlaGrupWybor);
            // 
            // RabatControl
            // 
            this.RabatControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rabat", true));
            this.RabatControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.extendedErrorProvider.SetErrorType(this.RabatControl, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
            this.RabatControl.Location = new System.Drawing.Point( 141, 204 );
            this.RabatControl.Name = "RabatControl";
            this.RabatControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RabatControl.Size = new System.Drawing.Size( 100, 20 );
            this.RabatControl.TabIndex = 5;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // TypCenyControl
            // 
            this.TypCenyControl.BusinessBindingOperator = businessBindingOperator1;
            this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuCeny", true));
            this.TypCenyControl.EmptyResultsOperator = null;
            this.TypCenyControl.ExtraActionsOperator = null;
            this.TypCenyControl.IsAccepting = false;
            this.TypCenyControl.IsValidating = false;
            this.TypCenyControl.Location = new System.Drawing.Point( 66, 108 );
            this.TypCenyControl.Name = "TypCenyControl";
            this.TypCenyControl.Properties.AcceptLookupText = false;
            this.TypCenyControl.Properties.ActLikePopupLink = false;
            this.TypCenyControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.TypCenyControl.Properties.CustomReadOnly = false;
            this.TypCenyControl.Properties.CustomValidationFirst = false;
            this.TypCenyControl.Properties.ExtraActionsOperator = null;
            this.TypCenyControl.Properties.QueryOperator = null;
            this.TypCenyControl.QueryOperator = null;
            this.TypCenyControl.ResultsViewOperator = null;
            this.TypCenyControl.Size = new System.Drawing.Size( 265, 20 );
            this.TypCenyControl.TabIndex = 8;
            this.TypCenyControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.TypCenyControl;
            this.TypCenyControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // DefinicjaPozycjiTabeliCenDlaGrupControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.TypCenyControl );
            this.Controls.Add( rabatLabel );
            this.Controls.Add( this.RabatControl );
            this.Name = "DefinicjaPozycjiTabeliCenDlaGrupControlViewControl";
            this.Size = new System.Drawing.Size( 634, 426 );
            ( (System.ComponentModel.ISupportInitialize)( this.BindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.RabatControl.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.extendedErrorProvider ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.TypCenyControl.Properties ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #region Auto generated
        private System.ComponentModel.IContainer components = null;
        public BindingSource BindingSource;
        private SpinEdit RabatControl;
        private ExtendedErrorProvider extendedErrorProvider;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenyControl;
        #endregion
    }
}
