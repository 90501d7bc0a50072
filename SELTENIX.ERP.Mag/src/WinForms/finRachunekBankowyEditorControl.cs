/*
 * Edits one finRachunekBankowy record in a WinForms user control with four editors: a bank
 * autocomplete editor, an account number box, an IBAN check box and a SWIFT box. All four bind
 * through one BindingSource whose data source is the finRachunekBankowy type. The constructor
 * first builds the controls, then creates a presenter around this control, then has that presenter
 * set up the bank lookup. Callers reach the presenter through IView and the binding source through
 * IBindingSourceContainer.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using SELTENIX.Core;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace SELTENIX.ERP.Mag.WinForms
{
  [EditorControl(ScopedType = typeof(finRachunekBankowy))]
  public class finRachunekBankowyEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
  {
    public System.Windows.Forms.BindingSource BindingSource;
    private TextEdit numerKontaTextEdit;
    private CheckEdit czyIBANCheckEdit;
    /// <summary>
    /// Bound to the NazwaOddzialuBanku property of the record; its lookup items are configured by
    /// the presenter in InitLookups.
    /// </summary>
    public AutoCompleteTextEditor NazwaBankuControl;
    private ExtendedErrorProvider extendedErrorProvider;
    private TextEdit SWIFTControl;
    private System.ComponentModel.IContainer components = null;

    private finRachunekBankowyEditorPresenter _presenter;

    public finRachunekBankowyEditorControl()
    {
      InitializeComponent();

      // The presenter is built after InitializeComponent so the controls it receives already
      // exist.
      _presenter = new finRachunekBankowyEditorPresenter(this);

      // InitLookups must run after the presenter is created, because it calls through _presenter,
      // which would still be null if the order were swapped.
      InitLookups();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        // components owns BindingSource and extendedErrorProvider, so disposing it releases both.
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every editor binds through BindingSource, and the error provider reads its errors from that
    /// same source.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.Windows.Forms.Label numerKontaLabel;
      System.Windows.Forms.Label czyIBANLabel;
      BusinessBindingOperator businessBindingOperator = new BusinessBindingOperator();
      ValidationCancelledOperator validationCancelledOperator = new ValidationCancelledOperator();
      NazwaBankuControl = new AutoCompleteTextEditor();
      BindingSource = new System.Windows.Forms.BindingSource(components);
      numerKontaTextEdit = new TextEdit();
      czyIBANCheckEdit = new CheckEdit();
      extendedErrorProvider = new ExtendedErrorProvider(components);
      SWIFTControl = new TextEdit();
      numerKontaLabel = new System.Windows.Forms.Label();
      czyIBANLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)NazwaBankuControl.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)BindingSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize)numerKontaTextEdit.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)czyIBANCheckEdit.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)extendedErrorProvider).BeginInit();
      ((System.ComponentModel.ISupportInitialize)SWIFTControl.Properties).BeginInit();
      this.SuspendLayout();
      // 
      // numerKontaLabel
      // 
      numerKontaLabel.AutoSize = true;
      numerKontaLabel.Location = new System.Drawing.Point(240, 196);
      numerKontaLabel.Name = "numerKontaLabel";
      numerKontaLabel.Size = new System.Drawing.Size(72, 13);
      numerKontaLabel.TabIndex = 2;
      numerKontaLabel.Text = "Numer Konta:";
      // 
      // czyIBANLabel
      // 
      czyIBANLabel.AutoSize = true;
      czyIBANLabel.Location = new System.Drawing.Point(255, 238);
      czyIBANLabel.Name = "czyIBANLabel";
      czyIBANLabel.Size = new System.Drawing.Size(55, 13);
      czyIBANLabel.TabIndex = 4;
      czyIBANLabel.Text = "Czy IBAN:";
      // 
      // NazwaBankuControl
      // 
      NazwaBankuControl.BusinessBindingOperator = businessBindingOperator;
      NazwaBankuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BindingSource, "NazwaOddzialuBanku", true));
      NazwaBankuControl.EmptyResultsOperator = null;
      NazwaBankuControl.ExtraActionsOperator = null;
      NazwaBankuControl.IsAccepting = false;
      NazwaBankuControl.IsValidating = false;
      NazwaBankuControl.Location = new System.Drawing.Point(153, 153);
      NazwaBankuControl.Name = "NazwaBankuControl";
      NazwaBankuControl.Properties.AcceptLookupText = false;
      NazwaBankuControl.Properties.ActLikePopupLink = false;
      NazwaBankuControl.Properties.BusinessBindingOperator = businessBindingOperator;
      NazwaBankuControl.Properties.CustomReadOnly = false;
      NazwaBankuControl.Properties.CustomValidationFirst = false;
      NazwaBankuControl.Properties.ExtraActionsOperator = null;
      NazwaBankuControl.Properties.QueryOperator = null;
      NazwaBankuControl.QueryOperator = null;
      NazwaBankuControl.ResultsViewOperator = null;
      NazwaBankuControl.Size = new System.Drawing.Size(265, 20);
      NazwaBankuControl.TabIndex = 63;
      NazwaBankuControl.UniqueId = null;
      validationCancelledOperator.Editor = NazwaBankuControl;
      NazwaBankuControl.ValidationCancelledOperator = validationCancelledOperator;
      // 
      // BindingSource
      // 
      BindingSource.DataSource = typeof(finRachunekBankowy);
      // 
      // numerKontaTextEdit
      // 
      numerKontaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BindingSource, "NumerKonta", true));
      numerKontaTextEdit.Location = new System.Drawing.Point(318, 193);
      numerKontaTextEdit.Name = "numerKontaTextEdit";
      numerKontaTextEdit.Size = new System.Drawing.Size(100, 20);
      numerKontaTextEdit.TabIndex = 3;
      // 
      // czyIBANCheckEdit
      // 
      czyIBANCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BindingSource, "CzyIBAN", true));
      czyIBANCheckEdit.Location = new System.Drawing.Point(316, 235);
      czyIBANCheckEdit.Name = "czyIBANCheckEdit";
      czyIBANCheckEdit.Properties.Caption = "";
      czyIBANCheckEdit.Size = new System.Drawing.Size(75, 19);
      czyIBANCheckEdit.TabIndex = 5;
      // 
      // extendedErrorProvider
      // 
      extendedErrorProvider.ContainerControl = this;
      extendedErrorProvider.DataSource = BindingSource;
      // 
      // SWIFTControl
      // 
      SWIFTControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BindingSource, "SWIFT", true));
      SWIFTControl.Location = new System.Drawing.Point(318, 271);
      SWIFTControl.Name = "SWIFTControl";
      SWIFTControl.Size = new System.Drawing.Size(100, 20);
      SWIFTControl.TabIndex = 102;
      // 
      // finRachunekBankowyEditorControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(SWIFTControl);
      this.Controls.Add(NazwaBankuControl);
      this.Controls.Add(czyIBANLabel);
      this.Controls.Add(czyIBANCheckEdit);
      this.Controls.Add(numerKontaLabel);
      this.Controls.Add(numerKontaTextEdit);
      this.Name = "finRachunekBankowyEditorControl";
      this.Size = new System.Drawing.Size(540, 509);
      ((System.ComponentModel.ISupportInitialize)NazwaBankuControl.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)BindingSource).EndInit();
      ((System.ComponentModel.ISupportInitialize)numerKontaTextEdit.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)czyIBANCheckEdit.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)extendedErrorProvider).EndInit();
      ((System.ComponentModel.ISupportInitialize)SWIFTControl.Properties).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void InitLookups()
    {
      // Passes the editor's Properties object, where the bank lookup is set up.
      _presenter.InitLookupBankRepositoryItem(NazwaBankuControl.Properties);
    }

    #region ITransferrableView Members

    public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
    {
      // trick to fix BindingByDevices problem
      get { return null; }
    }

    #endregion

    #region IView Members

    public IPresenter IPresenter
    {
      // Returns the presenter assigned in the constructor, so it is set for the whole life of the
      // control.
      get { return _presenter; }
    }

    #endregion

    /// <summary>
    /// Returns the same instance as the public field, so the interface and direct callers share one
    /// binding source.
    /// </summary>
    System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
    {
      get { return BindingSource; }
    }
  }
}
