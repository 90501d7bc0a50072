/*
 * A user control that builds its designer layout, a file name label with a text editor and an
 * unbound BindingSource, and then creates its presenter with itself as the view. It hands that
 * presenter out through IPresenter and offers no transferrable controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using Csla.Client;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    [FormControl(Name = "ParametryZrodlaDanychPlik", Description = "FormDescription", Presenter = typeof(ParametryZrodlaDanychPlikPresenter), InputElements = "InputFormElements")]
    public partial class ParametryZrodlaDanychPlikControl : UserControl, ITransferrableView
    {
        #region Fields

        ParametryZrodlaDanychPlikPresenter _presenter;
        #endregion

        #region properties
        #endregion

        #region constructors

        public ParametryZrodlaDanychPlikControl()
        {
            InitializeComponent();
            // InitializeComponent runs first, so the designer fields already exist when the
            // presenter receives this view.
            _presenter = new ParametryZrodlaDanychPlikPresenter(this);
        }
        #endregion constructors

        #region IView Membres
        public IList<Control> TransferrableControls
        {
            // Callers get null here, not an empty list.
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region custom methods

        #endregion custom methods

    }
}
