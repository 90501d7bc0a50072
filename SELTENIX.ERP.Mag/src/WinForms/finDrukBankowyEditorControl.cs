/*
 * Provides the editing view for a finDrukBankowy record. The designer-built editors bind to
 * BindingSource. The constructor then attaches a presenter to this view. The control exposes that
 * source, the presenter and its non-label controls through three interfaces.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
  [EditorControl(ScopedType = typeof(BO.finDrukBankowy))]
  public partial class finDrukBankowyEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
  {
    #region Presenter

    finDrukBankowyEditorPresenter _presenter;

    #endregion Presenter

    #region Constructor

    public finDrukBankowyEditorControl()
    {
      InitializeComponent();
      // Runs after InitializeComponent, so the presenter receives a view whose BindingSource and
      // editors already exist.
      this._presenter = new finDrukBankowyEditorPresenter(this);
      // Binds the Od contractor picker to NazwaOd, the same property nazwaOdTextEdit edits, so
      // both editors share one value.
      this.chooseKontrahentOd.DataBindings.Add("EditValue", BindingSource, "NazwaOd", true);
    }

    #endregion Constructor

    #region ITransferrableView Members
    public IList<Control> TransferrableControls
    {
      get
      {
        var l = new List<Control>();
        // Inserting at index 0 reverses the Controls order and skips labels. With the designer's
        // Add sequence, the list starts with adresDoTextEdit and ends with nazwaTextEdit.
        foreach (var item in Controls)
          if (!(item is Label))
            l.Insert(0, (Control)item);
        return l;
      }
    }
    #endregion ITransferrableView Members

    #region IView Members
    public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
    {
      get { return this._presenter; }
    }
    #endregion IView Members

    #region IBindingSourceContainer Members
    System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
    {
      get { return BindingSource; }
    }
    #endregion IBindingSourceContainer Members
  }
}
