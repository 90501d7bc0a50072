/*
 * Shows and edits a WyslijTowaryNaKolektor object through one BindingSource. The form has a
 * data-collector lookup, a price-type lookup, a warehouse lookup, two check boxes and a read-only
 * count of selected goods. The constructor builds the controls and creates the presenter with this
 * view. It then passes each lookup's Properties to the presenter. The two CheckedChanged handlers
 * switch the price-type and warehouse lookups on and off. IPresenter exposes the presenter to the
 * framework.
 */
#pragma warning disable 0105, 0108, 0114, 1591, 0219, 0162 // using directives and some other stuff that might be generated depending on options used

#region Uses
using System;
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
/// Automatycznie wygenerowany Editor wyslijTowaryNaKolektor
/// </summary>
[FormControl(Name = "WyslijTowaryNaKolektorEditor", Description= "FormDescription",  Presenter = typeof(WyslijTowaryNaKolektorEditorPresenter), InputElements = "InputFormElements")]
public class WyslijTowaryNaKolektorEditorControl : UserControl, ITransferrableView, IView
{
	/// <summary>
	/// DataSource is set to the WyslijTowaryNaKolektor type, not to an instance, so the property
	/// names in each binding resolve before any object is assigned. All six bound controls read and
	/// write through this one source.
	/// </summary>
	public BindingSource   BindingSource  ;
	/// <summary>
	/// Binds UniqueId to IdKolektora and, unlike the price-type and warehouse lookups, starts
	/// enabled.
	/// </summary>
	public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KolektorDanych;
	/// <summary>
	/// A read-only numeric TextEdit whose value comes only from the bound IloscWybranychTowarow.
	/// </summary>
	private DevExpress.XtraEditors.TextEdit iloscWybranychTowarowSpinEdit;
	public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenyControl;
	/// <summary>
	/// Binds CheckState rather than Checked, with formatting enabled, to CzyWyslacCeneSprzedazy.
	/// </summary>
	private System.Windows.Forms.CheckBox CzyWyslacCeneSprzedazyControl;
	private System.Windows.Forms.CheckBox CzyWysylacStanyControl;
	public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor MagazynControl;


    private WyslijTowaryNaKolektorEditorPresenter _presenter;

    /// <summary>
    /// components owns BindingSource, because BindingSource is created with this.components as its
    /// container, so disposing components also disposes the binding source.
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
		SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator KolektorDanycksdfdBusinessBindingOperator10 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
		SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator KolektorDanycksdfdValidationCancelledOperator10 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
		System.Windows.Forms.Label iloscWybranychTowarowLabel;
		SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator TypCenyControlBusinessBindingOperator10 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
		SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator TypCenyControlValidationCancelledOperator10 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
		System.Windows.Forms.Label czyWyslacCeneSprzedazyLabel;
		System.Windows.Forms.Label czyWysylacStanyLabel;
		SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator MagazynControlBusinessBindingOperator10 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
		SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator MagazynControlValidationCancelledOperator10 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
	    this.KolektorDanych = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
	    this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
	    this.TypCenyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
	    this.MagazynControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
	    this.iloscWybranychTowarowSpinEdit = new DevExpress.XtraEditors.TextEdit();
	    this.CzyWyslacCeneSprzedazyControl = new System.Windows.Forms.CheckBox();
	    this.CzyWysylacStanyControl = new System.Windows.Forms.CheckBox();
	    iloscWybranychTowarowLabel = new System.Windows.Forms.Label();
	    czyWyslacCeneSprzedazyLabel = new System.Windows.Forms.Label();
	    czyWysylacStanyLabel = new System.Windows.Forms.Label();
	    ((System.ComponentModel.ISupportInitialize)(this.KolektorDanych.Properties)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.MagazynControl.Properties)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.iloscWybranychTowarowSpinEdit.Properties)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // KolektorDanych
	    // 
	    this.KolektorDanych.BusinessBindingOperator = KolektorDanycksdfdBusinessBindingOperator10;
	    this.KolektorDanych.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdKolektora", true));
	    this.KolektorDanych.EmptyResultsOperator = null;
	    this.KolektorDanych.ExtraActionsOperator = null;
	    this.KolektorDanych.IsAccepting = false;
	    this.KolektorDanych.IsValidating = false;
	    this.KolektorDanych.Location = new System.Drawing.Point(25, 24);
	    this.KolektorDanych.Name = "KolektorDanych";
	    this.KolektorDanych.Properties.AcceptLookupText = false;
	    this.KolektorDanych.Properties.ActLikePopupLink = false;
	    this.KolektorDanych.Properties.BusinessBindingOperator = KolektorDanycksdfdBusinessBindingOperator10;
	    this.KolektorDanych.Properties.CustomReadOnly = false;
	    this.KolektorDanych.Properties.CustomValidationFirst = false;
	    this.KolektorDanych.Properties.ExtraActionsOperator = null;
	    this.KolektorDanych.Properties.QueryOperator = null;
	    this.KolektorDanych.QueryOperator = null;
	    this.KolektorDanych.ResultsViewOperator = null;
	    this.KolektorDanych.Size = new System.Drawing.Size(145, 20);
	    this.KolektorDanych.TabIndex = 66;
	    this.KolektorDanych.UniqueId = null;
	    KolektorDanycksdfdValidationCancelledOperator10.Editor = this.KolektorDanych;
	    this.KolektorDanych.ValidationCancelledOperator = KolektorDanycksdfdValidationCancelledOperator10;
	    // 
	    // BindingSource
	    // 
	    this.BindingSource.DataSource = typeof(SELTENIX.ERP.PDC.BO.WyslijTowaryNaKolektor);
	    // 
	    // iloscWybranychTowarowLabel
	    // 
	    iloscWybranychTowarowLabel.AutoSize = true;
	    iloscWybranychTowarowLabel.Location = new System.Drawing.Point(165, 299);
	    iloscWybranychTowarowLabel.Name = "iloscWybranychTowarowLabel";
	    iloscWybranychTowarowLabel.Size = new System.Drawing.Size(136, 13);
	    iloscWybranychTowarowLabel.TabIndex = 66;
	    iloscWybranychTowarowLabel.Text = "Ilosc Wybranych Towarow:";
	    // 
	    // TypCenyControl
	    // 
	    this.TypCenyControl.BusinessBindingOperator = TypCenyControlBusinessBindingOperator10;
	    this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuCeny", true));
	    this.TypCenyControl.EmptyResultsOperator = null;
	    this.TypCenyControl.Enabled = false;
	    this.TypCenyControl.ExtraActionsOperator = null;
	    this.TypCenyControl.IsAccepting = false;
	    this.TypCenyControl.IsValidating = false;
	    this.TypCenyControl.Location = new System.Drawing.Point(37, 109);
	    this.TypCenyControl.Name = "TypCenyControl";
	    this.TypCenyControl.Properties.AcceptLookupText = false;
	    this.TypCenyControl.Properties.ActLikePopupLink = false;
	    this.TypCenyControl.Properties.BusinessBindingOperator = TypCenyControlBusinessBindingOperator10;
	    this.TypCenyControl.Properties.CustomReadOnly = false;
	    this.TypCenyControl.Properties.CustomValidationFirst = false;
	    this.TypCenyControl.Properties.ExtraActionsOperator = null;
	    this.TypCenyControl.Properties.QueryOperator = null;
	    this.TypCenyControl.QueryOperator = null;
	    this.TypCenyControl.ResultsViewOperator = null;
	    this.TypCenyControl.Size = new System.Drawing.Size(145, 20);
	    this.TypCenyControl.TabIndex = 68;
	    this.TypCenyControl.UniqueId = null;
	    TypCenyControlValidationCancelledOperator10.Editor = this.TypCenyControl;
	    this.TypCenyControl.ValidationCancelledOperator = TypCenyControlValidationCancelledOperator10;
	    // 
	    // czyWyslacCeneSprzedazyLabel
	    // 
	    czyWyslacCeneSprzedazyLabel.AutoSize = true;
	    czyWyslacCeneSprzedazyLabel.Location = new System.Drawing.Point(17, 84);
	    czyWyslacCeneSprzedazyLabel.Name = "czyWyslacCeneSprzedazyLabel";
	    czyWyslacCeneSprzedazyLabel.Size = new System.Drawing.Size(145, 13);
	    czyWyslacCeneSprzedazyLabel.TabIndex = 68;
	    czyWyslacCeneSprzedazyLabel.Text = "Czy Wyslac Cene Sprzedazy:";
	    // 
	    // czyWysylacStanyLabel
	    // 
	    czyWysylacStanyLabel.AutoSize = true;
	    czyWysylacStanyLabel.Location = new System.Drawing.Point(319, 95);
	    czyWysylacStanyLabel.Name = "czyWysylacStanyLabel";
	    czyWysylacStanyLabel.Size = new System.Drawing.Size(100, 13);
	    czyWysylacStanyLabel.TabIndex = 69;
	    czyWysylacStanyLabel.Text = "Czy Wysylac Stany:";
	    // 
	    // MagazynControl
	    // 
	    this.MagazynControl.BusinessBindingOperator = MagazynControlBusinessBindingOperator10;
	    this.MagazynControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdMagazynu", true));
	    this.MagazynControl.EmptyResultsOperator = null;
	    this.MagazynControl.Enabled = false;
	    this.MagazynControl.ExtraActionsOperator = null;
	    this.MagazynControl.IsAccepting = false;
	    this.MagazynControl.IsValidating = false;
	    this.MagazynControl.Location = new System.Drawing.Point(322, 120);
	    this.MagazynControl.Name = "MagazynControl";
	    this.MagazynControl.Properties.AcceptLookupText = false;
	    this.MagazynControl.Properties.ActLikePopupLink = false;
	    this.MagazynControl.Properties.BusinessBindingOperator = MagazynControlBusinessBindingOperator10;
	    this.MagazynControl.Properties.CustomReadOnly = false;
	    this.MagazynControl.Properties.CustomValidationFirst = false;
	    this.MagazynControl.Properties.ExtraActionsOperator = null;
	    this.MagazynControl.Properties.QueryOperator = null;
	    this.MagazynControl.QueryOperator = null;
	    this.MagazynControl.ResultsViewOperator = null;
	    this.MagazynControl.Size = new System.Drawing.Size(145, 20);
	    this.MagazynControl.TabIndex = 71;
	    this.MagazynControl.UniqueId = null;
	    MagazynControlValidationCancelledOperator10.Editor = this.MagazynControl;
	    this.MagazynControl.ValidationCancelledOperator = MagazynControlValidationCancelledOperator10;
	    // 
	    // iloscWybranychTowarowSpinEdit
	    // 
	    this.iloscWybranychTowarowSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IloscWybranychTowarow", true));
	    this.iloscWybranychTowarowSpinEdit.EditValue = new decimal(new int[] {
	            0,
	            0,
	            0,
	            0});
	    this.iloscWybranychTowarowSpinEdit.Location = new System.Drawing.Point(307, 296);
	    this.iloscWybranychTowarowSpinEdit.Name = "iloscWybranychTowarowSpinEdit";
	    this.iloscWybranychTowarowSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
	    this.iloscWybranychTowarowSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
	    this.iloscWybranychTowarowSpinEdit.Properties.ReadOnly = true;
	    this.iloscWybranychTowarowSpinEdit.Size = new System.Drawing.Size(100, 20);
	    this.iloscWybranychTowarowSpinEdit.TabIndex = 67;
	    // 
	    // CzyWyslacCeneSprzedazyControl
	    // 
	    this.CzyWyslacCeneSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.BindingSource, "CzyWyslacCeneSprzedazy", true));
	    this.CzyWyslacCeneSprzedazyControl.Location = new System.Drawing.Point(168, 79);
	    this.CzyWyslacCeneSprzedazyControl.Name = "CzyWyslacCeneSprzedazyControl";
	    this.CzyWyslacCeneSprzedazyControl.Size = new System.Drawing.Size(104, 24);
	    this.CzyWyslacCeneSprzedazyControl.TabIndex = 69;
	    this.CzyWyslacCeneSprzedazyControl.UseVisualStyleBackColor = true;
	    this.CzyWyslacCeneSprzedazyControl.CheckedChanged += new System.EventHandler(this.CzyWyslacCeneSprzedazyControl_CheckedChanged);
	    // 
	    // CzyWysylacStanyControl
	    // 
	    this.CzyWysylacStanyControl.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.BindingSource, "CzyWysylacStany", true));
	    this.CzyWysylacStanyControl.Location = new System.Drawing.Point(425, 90);
	    this.CzyWysylacStanyControl.Name = "CzyWysylacStanyControl";
	    this.CzyWysylacStanyControl.Size = new System.Drawing.Size(104, 24);
	    this.CzyWysylacStanyControl.TabIndex = 70;
	    this.CzyWysylacStanyControl.UseVisualStyleBackColor = true;
	    this.CzyWysylacStanyControl.CheckedChanged += new System.EventHandler(this.CzyWysylacStanyControl_CheckedChanged);
	    // 
	    // WyslijTowaryNaKolektorEditorControl
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.Controls.Add(this.MagazynControl);
	    this.Controls.Add(czyWysylacStanyLabel);
	    this.Controls.Add(this.CzyWysylacStanyControl);
	    this.Controls.Add(czyWyslacCeneSprzedazyLabel);
	    this.Controls.Add(this.CzyWyslacCeneSprzedazyControl);
	    this.Controls.Add(this.TypCenyControl);
	    this.Controls.Add(iloscWybranychTowarowLabel);
	    this.Controls.Add(this.KolektorDanych);
	    this.Controls.Add(this.iloscWybranychTowarowSpinEdit);
	    this.Name = "WyslijTowaryNaKolektorEditorControl";
	    this.Size = new System.Drawing.Size(634, 426);
	    ((System.ComponentModel.ISupportInitialize)(this.KolektorDanych.Properties)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.MagazynControl.Properties)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.iloscWybranychTowarowSpinEdit.Properties)).EndInit();
	    this.ResumeLayout(false);
	    this.PerformLayout();
    }
    private System.ComponentModel.IContainer components = null;

    public WyslijTowaryNaKolektorEditorControl()
    {
	    InitializeComponent();
	    
	    // The presenter gets this view before any lookup is set up, because the three Init calls
	    // below run on it.
	    this._presenter = new WyslijTowaryNaKolektorEditorPresenter(this);

		    // The lookups are set up after InitializeComponent, once each editor's Properties
		    // exist and its UniqueId binding is in place.
		    _presenter.InitLookupKolektorDanych(KolektorDanych.Properties);
		    _presenter.InitLookupTypCeny(TypCenyControl.Properties);
		    _presenter.InitLookupMagazyn(MagazynControl.Properties);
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

/// <summary>
/// Returns the presenter created in the constructor; it is null only if accessed before
/// construction finishes.
/// </summary>
public IPresenter IPresenter { get { return _presenter; } }
#endregion
#region Zdefiniowane przez użytkownika
/// <summary>
/// TypCenyControl starts disabled in InitializeComponent and is enabled only while this box is
/// checked. The box is bound to CzyWyslacCeneSprzedazy, so a true value loaded through the binding
/// also raises CheckedChanged and enables the editor.
/// </summary>
private void CzyWyslacCeneSprzedazyControl_CheckedChanged(object sender, EventArgs e) { 
    if (CzyWyslacCeneSprzedazyControl.Checked)
    {
    	TypCenyControl.Enabled = true;
    }
    else
    {
    	TypCenyControl.Enabled = false;
    }
}

/// <summary>
/// The same rule applies to MagazynControl and CzyWysylacStany: the warehouse lookup can be used
/// only while stock levels are to be sent.
/// </summary>
private void CzyWysylacStanyControl_CheckedChanged(object sender, EventArgs e) { 
    if(CzyWysylacStanyControl.Checked)
        MagazynControl.Enabled = true;
    else
    {
    	MagazynControl.Enabled = false;
    }
}
#endregion
}
}
