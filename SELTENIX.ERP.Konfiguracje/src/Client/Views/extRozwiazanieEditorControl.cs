/*
 * Edits one extRozwiazanie: nine editors, each beside a label, bind to its properties through a
 * single BindingSource, and an error provider shows errors from that same source. The constructor
 * builds the controls and then the presenter. The host reaches the presenter through IPresenter
 * and the binding source through IBindingSourceContainer.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using DevExpress.XtraEditors.DXErrorProvider;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;
namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
	/// <summary>
	/// Registers this control as the editor for extRozwiazanie objects.
	/// </summary>
	[SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType=typeof(extRozwiazanie))]
	public class extRozwiazanieEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
	{
		extRozwiazanieEditorPresenter _presenter;
		/// <summary>
		/// The designer sets only the extRozwiazanie type as DataSource, so the editors show
		/// nothing until an object is supplied.
		/// </summary>
		public System.Windows.Forms.BindingSource BindingSource;
		private TextEdit nazwaTextEdit;
		private TextEdit nazwaKodowaTextEdit;
		private MemoEdit opisMemoEdit;
		private TextEdit wersjaTextEdit;
		private TextEdit typTextEdit;
		private MemoEdit konfiguracjaClientMemoEdit;
		private MemoEdit konfiguracjaServerMemoEdit;
		private TextEdit tworcaTextEdit;
		private CheckEdit czyAktywneCheckEdit;
		private ExtendedErrorProvider extendedErrorProvider;
		/// <summary>
		/// Owns the BindingSource and the error provider, so Dispose releases them; the editors and
		/// labels are released through Controls by base.Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public extRozwiazanieEditorControl()
		{
			InitializeComponent();
			// InitializeComponent must run first so BindingSource exists before the presenter can
			// reach it.
			_presenter = new extRozwiazanieEditorPresenter( this);
		}

		public IList<Control> TransferrableControls
		{
			// Returns null: no controls are listed for transfer.
			get { return null; }
		}
		public  IPresenter IPresenter
		{
			get { return _presenter; }
		}
		/// <summary>
		/// Explicit implementation exposes the same public BindingSource field through the
		/// interface.
		/// </summary>
		System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
		{
			get{ return BindingSource; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each editor binds EditValue to the extRozwiazanie property of the same name, with
		/// formatting enabled; renaming a business property breaks its binding without a compile
		/// error.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.nazwaKodowaTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.opisMemoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.wersjaTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.typTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.konfiguracjaClientMemoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.konfiguracjaServerMemoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.tworcaTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.czyAktywneCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
			System.Windows.Forms.Label nazwaLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label nazwaKodowaLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label opisLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label wersjaLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label typLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label konfiguracjaClientLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label konfiguracjaServerLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label tworcaLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label czyAktywneLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaKodowaTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opisMemoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wersjaTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.typTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.konfiguracjaClientMemoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.konfiguracjaServerMemoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tworcaTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.czyAktywneCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// nazwaLabel
			// 
			nazwaLabel.AutoSize = true;
			nazwaLabel.Location = new System.Drawing.Point(119, 30);
			nazwaLabel.Name = "nazwaLabel";
			nazwaLabel.Size = new System.Drawing.Size(43, 13);
			nazwaLabel.TabIndex = 0;
			nazwaLabel.Text = "Nazwa:";
			// 
			// nazwaKodowaLabel
			// 
			nazwaKodowaLabel.AutoSize = true;
			nazwaKodowaLabel.Location = new System.Drawing.Point(77, 56);
			nazwaKodowaLabel.Name = "nazwaKodowaLabel";
			nazwaKodowaLabel.Size = new System.Drawing.Size(85, 13);
			nazwaKodowaLabel.TabIndex = 2;
			nazwaKodowaLabel.Text = "Nazwa Kodowa:";
			// 
			// opisLabel
			// 
			opisLabel.AutoSize = true;
			opisLabel.Location = new System.Drawing.Point(131, 82);
			opisLabel.Name = "opisLabel";
			opisLabel.Size = new System.Drawing.Size(31, 13);
			opisLabel.TabIndex = 4;
			opisLabel.Text = "Opis:";
			// 
			// wersjaLabel
			// 
			wersjaLabel.AutoSize = true;
			wersjaLabel.Location = new System.Drawing.Point(119, 184);
			wersjaLabel.Name = "wersjaLabel";
			wersjaLabel.Size = new System.Drawing.Size(43, 13);
			wersjaLabel.TabIndex = 6;
			wersjaLabel.Text = "Wersja:";
			// 
			// typLabel
			// 
			typLabel.AutoSize = true;
			typLabel.Location = new System.Drawing.Point(134, 210);
			typLabel.Name = "typLabel";
			typLabel.Size = new System.Drawing.Size(28, 13);
			typLabel.TabIndex = 8;
			typLabel.Text = "Typ:";
			// 
			// konfiguracjaClientLabel
			// 
			konfiguracjaClientLabel.AutoSize = true;
			konfiguracjaClientLabel.Location = new System.Drawing.Point(64, 247);
			konfiguracjaClientLabel.Name = "konfiguracjaClientLabel";
			konfiguracjaClientLabel.Size = new System.Drawing.Size(98, 13);
			konfiguracjaClientLabel.TabIndex = 10;
			konfiguracjaClientLabel.Text = "Konfiguracja Client:";
			// 
			// konfiguracjaServerLabel
			// 
			konfiguracjaServerLabel.AutoSize = true;
			konfiguracjaServerLabel.Location = new System.Drawing.Point(272, 83);
			konfiguracjaServerLabel.Name = "konfiguracjaServerLabel";
			konfiguracjaServerLabel.Size = new System.Drawing.Size(103, 13);
			konfiguracjaServerLabel.TabIndex = 12;
			konfiguracjaServerLabel.Text = "Konfiguracja Server:";
			// 
			// tworcaLabel
			// 
			tworcaLabel.AutoSize = true;
			tworcaLabel.Location = new System.Drawing.Point(329, 56);
			tworcaLabel.Name = "tworcaLabel";
			tworcaLabel.Size = new System.Drawing.Size(46, 13);
			tworcaLabel.TabIndex = 14;
			tworcaLabel.Text = "Tworca:";
			// 
			// czyAktywneLabel
			// 
			czyAktywneLabel.AutoSize = true;
			czyAktywneLabel.Location = new System.Drawing.Point(302, 30);
			czyAktywneLabel.Name = "czyAktywneLabel";
			czyAktywneLabel.Size = new System.Drawing.Size(71, 13);
			czyAktywneLabel.TabIndex = 16;
			czyAktywneLabel.Text = "Czy Aktywne:";
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Konfiguracje.BO.extRozwiazanie);
			// 
			// nazwaTextEdit
			// 
			this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
			this.nazwaTextEdit.Location = new System.Drawing.Point(168, 27);
			this.nazwaTextEdit.Name = "nazwaTextEdit";
			this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
			this.nazwaTextEdit.TabIndex = 1;
			// 
			// nazwaKodowaTextEdit
			// 
			this.nazwaKodowaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKodowa", true));
			this.nazwaKodowaTextEdit.Location = new System.Drawing.Point(168, 53);
			this.nazwaKodowaTextEdit.Name = "nazwaKodowaTextEdit";
			this.nazwaKodowaTextEdit.Size = new System.Drawing.Size(100, 20);
			this.nazwaKodowaTextEdit.TabIndex = 3;
			// 
			// opisMemoEdit
			// 
			this.opisMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
			this.opisMemoEdit.Location = new System.Drawing.Point(168, 79);
			this.opisMemoEdit.Name = "opisMemoEdit";
			this.opisMemoEdit.Size = new System.Drawing.Size(100, 96);
			this.opisMemoEdit.TabIndex = 5;
			// 
			// wersjaTextEdit
			// 
			this.wersjaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wersja", true));
			this.wersjaTextEdit.Location = new System.Drawing.Point(168, 181);
			this.wersjaTextEdit.Name = "wersjaTextEdit";
			this.wersjaTextEdit.Size = new System.Drawing.Size(100, 20);
			this.wersjaTextEdit.TabIndex = 7;
			// 
			// typTextEdit
			// 
			this.typTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Typ", true));
			this.typTextEdit.Location = new System.Drawing.Point(168, 207);
			this.typTextEdit.Name = "typTextEdit";
			this.typTextEdit.Size = new System.Drawing.Size(100, 20);
			this.typTextEdit.TabIndex = 9;
			// 
			// konfiguracjaClientMemoEdit
			// 
			this.konfiguracjaClientMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KonfiguracjaClient", true));
			this.konfiguracjaClientMemoEdit.Location = new System.Drawing.Point(168, 244);
			this.konfiguracjaClientMemoEdit.Name = "konfiguracjaClientMemoEdit";
			this.konfiguracjaClientMemoEdit.Size = new System.Drawing.Size(100, 96);
			this.konfiguracjaClientMemoEdit.TabIndex = 11;
			// 
			// konfiguracjaServerMemoEdit
			// 
			this.konfiguracjaServerMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KonfiguracjaServer", true));
			this.konfiguracjaServerMemoEdit.Location = new System.Drawing.Point(381, 80);
			this.konfiguracjaServerMemoEdit.Name = "konfiguracjaServerMemoEdit";
			this.konfiguracjaServerMemoEdit.Size = new System.Drawing.Size(100, 96);
			this.konfiguracjaServerMemoEdit.TabIndex = 13;
			// 
			// tworcaTextEdit
			// 
			this.tworcaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Tworca", true));
			this.tworcaTextEdit.Location = new System.Drawing.Point(381, 53);
			this.tworcaTextEdit.Name = "tworcaTextEdit";
			this.tworcaTextEdit.Size = new System.Drawing.Size(100, 20);
			this.tworcaTextEdit.TabIndex = 15;
			// 
			// czyAktywneCheckEdit
			// 
			this.czyAktywneCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAktywne", true));
			this.czyAktywneCheckEdit.Location = new System.Drawing.Point(379, 27);
			this.czyAktywneCheckEdit.Name = "czyAktywneCheckEdit";
			this.czyAktywneCheckEdit.Properties.Caption = "checkEdit1";
			this.czyAktywneCheckEdit.Size = new System.Drawing.Size(75, 19);
			this.czyAktywneCheckEdit.TabIndex = 17;
			// 
			// extendedErrorProvider
			// 
			this.extendedErrorProvider.ContainerControl = this;
			this.extendedErrorProvider.DataMember = "";
			this.extendedErrorProvider.DataSource = this.BindingSource;
			// 
			// extRozwiazanieEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(czyAktywneLabel);
			this.Controls.Add(this.czyAktywneCheckEdit);
			this.Controls.Add(tworcaLabel);
			this.Controls.Add(this.tworcaTextEdit);
			this.Controls.Add(konfiguracjaServerLabel);
			this.Controls.Add(this.konfiguracjaServerMemoEdit);
			this.Controls.Add(konfiguracjaClientLabel);
			this.Controls.Add(this.konfiguracjaClientMemoEdit);
			this.Controls.Add(typLabel);
			this.Controls.Add(this.typTextEdit);
			this.Controls.Add(wersjaLabel);
			this.Controls.Add(this.wersjaTextEdit);
			this.Controls.Add(opisLabel);
			this.Controls.Add(this.opisMemoEdit);
			this.Controls.Add(nazwaKodowaLabel);
			this.Controls.Add(this.nazwaKodowaTextEdit);
			this.Controls.Add(nazwaLabel);
			this.Controls.Add(this.nazwaTextEdit);
			this.Name = "extRozwiazanieEditorControl";
			this.Size = new System.Drawing.Size(1044, 509);
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaKodowaTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opisMemoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wersjaTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.typTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.konfiguracjaClientMemoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.konfiguracjaServerMemoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tworcaTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.czyAktywneCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
