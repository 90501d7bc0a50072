using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls;
using Csla;

using SELTENIX.Core.Controls.AutoComplete;
namespace SELTENIX.ERP.Mag.WinForms 
{
	public partial class sloFunduszPromocjiEditorControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label nazwaLabel;
			SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 =
			new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
			SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 =
			new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
			System.Windows.Forms.Label wartoscNaliczeniaLabel;
			this.SposobNaliczaniaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
			this.WartoscNaliczaniaControl = new DevExpress.XtraEditors.SpinEdit();
			this.dxErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
			nazwaLabel = new System.Windows.Forms.Label();
			wartoscNaliczeniaLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.SposobNaliczaniaControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WartoscNaliczaniaControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// SposobNaliczaniaControl
			// 
            this.SposobNaliczaniaControl.BusinessBindingOperator = businessBindingOperator1;
			this.SposobNaliczaniaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "SposobNaliczania", true));
			this.SposobNaliczaniaControl.EmptyResultsOperator = null;
			this.SposobNaliczaniaControl.ExtraActionsOperator = null;
			this.SposobNaliczaniaControl.IsAccepting = false;
			this.SposobNaliczaniaControl.IsValidating = false;
			this.SposobNaliczaniaControl.Location = new System.Drawing.Point(152, 268);
			this.SposobNaliczaniaControl.Name = "SposobNaliczaniaControl";
			this.SposobNaliczaniaControl.Properties.AcceptLookupText = false;
			this.SposobNaliczaniaControl.Properties.ActLikePopupLink = false;
            this.SposobNaliczaniaControl.Properties.BusinessBindingOperator = businessBindingOperator1;
			this.SposobNaliczaniaControl.Properties.CustomReadOnly = false;
			this.SposobNaliczaniaControl.Properties.CustomValidationFirst = false;
			this.SposobNaliczaniaControl.Properties.ExtraActionsOperator = null;
			this.SposobNaliczaniaControl.Properties.QueryOperator = null;
			this.SposobNaliczaniaControl.QueryOperator = null;
			this.SposobNaliczaniaControl.ResultsViewOperator = null;
			this.SposobNaliczaniaControl.Size = new System.Drawing.Size(265, 20);
			this.SposobNaliczaniaControl.TabIndex = 8;
            this.SposobNaliczaniaControl.UniqueId = null;
			// 
			// validationCancelledOperator1
			// 
            validationCancelledOperator1.Editor = this.SposobNaliczaniaControl;
            this.SposobNaliczaniaControl.ValidationCancelledOperator = validationCancelledOperator1;
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.sloFunduszPromocji);
			// 
			// nazwaLabel
			// 
			nazwaLabel.AutoSize = true;
			nazwaLabel.Location = new System.Drawing.Point(253, 128);
			nazwaLabel.Name = "nazwaLabel";
			nazwaLabel.Size = new System.Drawing.Size(43, 13);
			nazwaLabel.TabIndex = 0;
			nazwaLabel.Text = "Nazwa:";
			// 
			// NazwaControl
			// 
			this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
			this.NazwaControl.Location = new System.Drawing.Point(302, 125);
			this.NazwaControl.Name = "NazwaControl";
			this.NazwaControl.Size = new System.Drawing.Size(100, 20);
			this.NazwaControl.TabIndex = 1;
			// 
			// wartoscNaliczeniaLabel
			// 
			wartoscNaliczeniaLabel.AutoSize = true;
			wartoscNaliczeniaLabel.Location = new System.Drawing.Point(339, 225);
			wartoscNaliczeniaLabel.Name = "wartoscNaliczeniaLabel";
			wartoscNaliczeniaLabel.Size = new System.Drawing.Size(102, 13);
			wartoscNaliczeniaLabel.TabIndex = 2;
			wartoscNaliczeniaLabel.Text = "Wartosc Naliczenia:";
			// 
			// WartoscNaliczaniaControl
			// 
			this.WartoscNaliczaniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "StawkaNaliczenia", true));
			this.WartoscNaliczaniaControl.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.WartoscNaliczaniaControl.Location = new System.Drawing.Point(447, 222);
			this.WartoscNaliczaniaControl.Name = "WartoscNaliczaniaControl";
			this.WartoscNaliczaniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.WartoscNaliczaniaControl.Size = new System.Drawing.Size(100, 20);
			this.WartoscNaliczaniaControl.TabIndex = 3;
			// 
			// dxErrorProvider1
			// 
			this.dxErrorProvider1.ContainerControl = this;
			this.dxErrorProvider1.DataSource = this.BindingSource;
			// 
			// sloFunduszPromocjiEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SposobNaliczaniaControl);
			this.Controls.Add(wartoscNaliczeniaLabel);
			this.Controls.Add(this.WartoscNaliczaniaControl);
			this.Controls.Add(nazwaLabel);
			this.Controls.Add(this.NazwaControl);
			this.Name = "sloFunduszPromocjiEditorControl";
			this.Size = new System.Drawing.Size(567, 509);
			((System.ComponentModel.ISupportInitialize)(this.SposobNaliczaniaControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WartoscNaliczaniaControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        public System.Windows.Forms.BindingSource BindingSource;
		private DevExpress.XtraEditors.TextEdit NazwaControl;
        private DevExpress.XtraEditors.SpinEdit WartoscNaliczaniaControl;
        public AutoCompleteTextEditor SposobNaliczaniaControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider dxErrorProvider1;
	}
}
