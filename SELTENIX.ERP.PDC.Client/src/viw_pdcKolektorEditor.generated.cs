/*
 * Shows and edits a pdcKolektor object: an editable name, a read-only definition name, and port
 * and transmission-speed lookups that bind UniqueId to NrPortu and SzybkoscTransmisji. The
 * constructor builds the controls, creates the presenter and fills both lookups. Created sets the
 * form's startup control through the presenter's Scope, and UkryjParametry turns the two lookups
 * off. The BindingSource is also exposed through IBindingSourceContainer.
 */
#pragma warning disable 0105, 0108, 0114, 1591, 0219, 0162 // using directives and some other stuff that might be generated depending on options used

#region Uses
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.PDC.Client ;
using Csla;
#endregion
namespace SELTENIX.ERP.PDC.Client
{
/// <summary>
///Kontrolka edytora dla <see cref="pdcKolektor"/>
/// </summary>
[EditorControl(ScopedType = typeof(pdcKolektor))]
public class pdcKolektorEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
{
	/// <summary>
	/// Typed to pdcKolektor at design time, and shared by all four bound editors.
	/// </summary>
	public BindingSource   BindingSource  ;
	/// <summary>
	/// Bound to NazwaDefinicji and set ReadOnly, so the value is shown but not edited here.
	/// </summary>
	private DevExpress.XtraEditors.TextEdit nazwaDefinicjiTextEdit;
	public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SzybkoscTransmisji;
	public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor NrPortu;
	/// <summary>
	/// The only free-text field the user can edit; it is bound to Nazwa.
	/// </summary>
	private DevExpress.XtraEditors.TextEdit nazwaTextEdit;


    private pdcKolektorEditorPresenter _presenter;

    /// <summary>
    /// Disposing components also disposes BindingSource, because BindingSource was created inside
    /// that container.
    /// </summary>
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
		System.Windows.Forms.Label nazwaDefinicjiLabel;
		SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator SzybkoscTransmisjiBusinessBindingOperator10 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
		SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator SzybkoscTransmisjiValidationCancelledOperator10 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
		System.Windows.Forms.Label nazwaLabel;
		SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator NrPortuBusinessBindingOperator10 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
		SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator NrPortuValidationCancelledOperator10 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
	    this.SzybkoscTransmisji = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
	    this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
	    this.NrPortu = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
	    this.nazwaDefinicjiTextEdit = new DevExpress.XtraEditors.TextEdit();
	    this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
	    nazwaDefinicjiLabel = new System.Windows.Forms.Label();
	    nazwaLabel = new System.Windows.Forms.Label();
	    ((System.ComponentModel.ISupportInitialize)(this.SzybkoscTransmisji.Properties)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.NrPortu.Properties)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nazwaDefinicjiTextEdit.Properties)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // nazwaDefinicjiLabel
	    // 
	    nazwaDefinicjiLabel.AutoSize = true;
	    nazwaDefinicjiLabel.Location = new System.Drawing.Point(124, 89);
	    nazwaDefinicjiLabel.Name = "nazwaDefinicjiLabel";
	    nazwaDefinicjiLabel.Size = new System.Drawing.Size(83, 13);
	    nazwaDefinicjiLabel.TabIndex = 4;
	    nazwaDefinicjiLabel.Text = "Nazwa Definicji:";
	    // 
	    // SzybkoscTransmisji
	    // 
	    this.SzybkoscTransmisji.BusinessBindingOperator = SzybkoscTransmisjiBusinessBindingOperator10;
	    this.SzybkoscTransmisji.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "SzybkoscTransmisji", true));
	    this.SzybkoscTransmisji.EmptyResultsOperator = null;
	    this.SzybkoscTransmisji.ExtraActionsOperator = null;
	    this.SzybkoscTransmisji.IsAccepting = false;
	    this.SzybkoscTransmisji.IsValidating = false;
	    this.SzybkoscTransmisji.Location = new System.Drawing.Point(168, 138);
	    this.SzybkoscTransmisji.Name = "SzybkoscTransmisji";
	    this.SzybkoscTransmisji.Properties.AcceptLookupText = false;
	    this.SzybkoscTransmisji.Properties.ActLikePopupLink = false;
	    this.SzybkoscTransmisji.Properties.BusinessBindingOperator = SzybkoscTransmisjiBusinessBindingOperator10;
	    this.SzybkoscTransmisji.Properties.CustomReadOnly = false;
	    this.SzybkoscTransmisji.Properties.CustomValidationFirst = false;
	    this.SzybkoscTransmisji.Properties.ExtraActionsOperator = null;
	    this.SzybkoscTransmisji.Properties.QueryOperator = null;
	    this.SzybkoscTransmisji.QueryOperator = null;
	    this.SzybkoscTransmisji.ResultsViewOperator = null;
	    this.SzybkoscTransmisji.Size = new System.Drawing.Size(145, 20);
	    this.SzybkoscTransmisji.TabIndex = 64;
	    this.SzybkoscTransmisji.UniqueId = null;
	    SzybkoscTransmisjiValidationCancelledOperator10.Editor = this.SzybkoscTransmisji;
	    this.SzybkoscTransmisji.ValidationCancelledOperator = SzybkoscTransmisjiValidationCancelledOperator10;
	    // 
	    // BindingSource
	    // 
	    this.BindingSource.DataSource = typeof(SELTENIX.ERP.PDC.BO.pdcKolektor);
	    // 
	    // NrPortu
	    // 
	    this.NrPortu.BusinessBindingOperator = NrPortuBusinessBindingOperator10;
	    this.NrPortu.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "NrPortu", true));
	    this.NrPortu.EmptyResultsOperator = null;
	    this.NrPortu.ExtraActionsOperator = null;
	    this.NrPortu.IsAccepting = false;
	    this.NrPortu.IsValidating = false;
	    this.NrPortu.Location = new System.Drawing.Point(168, 112);
	    this.NrPortu.Name = "NrPortu";
	    this.NrPortu.Properties.AcceptLookupText = false;
	    this.NrPortu.Properties.ActLikePopupLink = false;
	    this.NrPortu.Properties.BusinessBindingOperator = NrPortuBusinessBindingOperator10;
	    this.NrPortu.Properties.CustomReadOnly = false;
	    this.NrPortu.Properties.CustomValidationFirst = false;
	    this.NrPortu.Properties.ExtraActionsOperator = null;
	    this.NrPortu.Properties.QueryOperator = null;
	    this.NrPortu.QueryOperator = null;
	    this.NrPortu.ResultsViewOperator = null;
	    this.NrPortu.Size = new System.Drawing.Size(145, 20);
	    this.NrPortu.TabIndex = 65;
	    this.NrPortu.UniqueId = null;
	    NrPortuValidationCancelledOperator10.Editor = this.NrPortu;
	    this.NrPortu.ValidationCancelledOperator = NrPortuValidationCancelledOperator10;
	    // 
	    // nazwaDefinicjiTextEdit
	    // 
	    this.nazwaDefinicjiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaDefinicji", true));
	    this.nazwaDefinicjiTextEdit.Location = new System.Drawing.Point(213, 86);
	    this.nazwaDefinicjiTextEdit.Name = "nazwaDefinicjiTextEdit";
	    this.nazwaDefinicjiTextEdit.Properties.ReadOnly = true;
	    this.nazwaDefinicjiTextEdit.Size = new System.Drawing.Size(100, 20);
	    this.nazwaDefinicjiTextEdit.TabIndex = 5;
	    // 
	    // nazwaLabel
	    // 
	    nazwaLabel.AutoSize = true;
	    nazwaLabel.Location = new System.Drawing.Point(150, 233);
	    nazwaLabel.Name = "nazwaLabel";
	    nazwaLabel.Size = new System.Drawing.Size(43, 13);
	    nazwaLabel.TabIndex = 65;
	    nazwaLabel.Text = "Nazwa:";
	    // 
	    // nazwaTextEdit
	    // 
	    this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
	    this.nazwaTextEdit.Location = new System.Drawing.Point(199, 230);
	    this.nazwaTextEdit.Name = "nazwaTextEdit";
	    this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
	    this.nazwaTextEdit.TabIndex = 66;
	    // 
	    // pdcKolektorEditorControl
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.Controls.Add(nazwaLabel);
	    this.Controls.Add(this.nazwaTextEdit);
	    this.Controls.Add(this.NrPortu);
	    this.Controls.Add(this.SzybkoscTransmisji);
	    this.Controls.Add(nazwaDefinicjiLabel);
	    this.Controls.Add(this.nazwaDefinicjiTextEdit);
	    this.Name = "pdcKolektorEditorControl";
	    this.Size = new System.Drawing.Size(837, 509);
	    ((System.ComponentModel.ISupportInitialize)(this.SzybkoscTransmisji.Properties)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.NrPortu.Properties)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nazwaDefinicjiTextEdit.Properties)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
	    this.ResumeLayout(false);
	    this.PerformLayout();
    }
    private System.ComponentModel.IContainer components = null;
    public pdcKolektorEditorControl()
    {
	    InitializeComponent();
	    
	    // Created after InitializeComponent, because both lookup initializers need the editors'
	    // Properties objects.
	    this._presenter = new pdcKolektorEditorPresenter(this);	    
		    // Both lookups write the chosen item's UniqueId into NrPortu and SzybkoscTransmisji,
		    // so the lists set up here decide which values can be stored.
		    _presenter.InitLookupPort(NrPortu.Properties);
		    _presenter.InitLookupPredkoscTransmicji(SzybkoscTransmisji.Properties);
    }

	/// <inherited/>
    public void Created()
    {
	    // The startup control is the name field because nazwaDefinicjiTextEdit is read-only.
	    _presenter.Scope.ViewForm.StartupControl = nazwaTextEdit;
    }

    /// <summary>
    /// This disables the port and speed lookups rather than hiding them. Nothing in this class
    /// enables them again, so they stay disabled for the life of the control.
    /// </summary>
    public void UkryjParametry() { 
	    NrPortu.Enabled = false;
	    SzybkoscTransmisji.Enabled =  false;
    }

#region Implementacja ITransferrableView
public System.Collections.Generic.IList<Control> TransferrableControls
{
    get
    {
		// Always null, so no controls are offered for transfer.
		return null;
    }
}

public IPresenter IPresenter { get { return _presenter; } }
#endregion
#region Implementacja IBindingSourceContainer
/// <summary>
/// Returns the same instance as the public BindingSource field.
/// </summary>
System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
{
    get
    {
		return BindingSource;
    }
}

#endregion
}
}
