/*
 * A user control that shows conversion steps in a read-only grid, binding each
 * IProcessingConvertEnumerator's Name, ProgressValue and ProgressStatus to columns. ProgressValue
 * is drawn as a progress bar. The constructor lays out the designer controls and then creates an
 * UruchomKonwersjePresenter with this control as its view. That presenter later passes in the step
 * list through SetDataSource.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using Csla.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.BussinesConversion;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    [FormControl(Name = "UruchomKonwersje", Description = "FormDescription", Presenter = typeof(UruchomKonwersjePresenter), InputElements = "InputFormElements")]
    public partial class UruchomKonwersjeControl : UserControl, ITransferrableView
    {
        #region Fields

        UruchomKonwersjePresenter _presenter;

        #endregion
        
        #region properties
        BindingList<IProcessingConvertEnumerator> _ListaEtapow;
        public BindingList<IProcessingConvertEnumerator> ListaEtapow
        {
            get
            {
                return _ListaEtapow;
            }
            set
            {
                // Setting the property also rebinds the grid, so the grid shows whatever list was
                // assigned last.
                _ListaEtapow = value;
                this.BindingSource.DataSource = _ListaEtapow;
            }
        }
        #endregion

        #region constructors

        public UruchomKonwersjeControl()
        {
            InitializeComponent();
            // InitializeComponent must run before this, because the presenter later writes to
            // BindingSource through SetDataSource.
            _presenter = new UruchomKonwersjePresenter(this);
        }
        #endregion constructors

        #region IView Membres
        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region custom methods

        /// <summary>
        /// Wraps the list in a new BindingList and binds it. The ListaEtapow property is not
        /// updated along this path, so it keeps its earlier value.
        /// </summary>
        internal void SetDataSource(List<IProcessingConvertEnumerator> list)
        {
            BindingList<IProcessingConvertEnumerator> datasource = new BindingList<IProcessingConvertEnumerator>(list);
            this.BindingSource.DataSource = datasource;
        }

        internal void ConvertingStarted()
        {
        }

        #endregion custom methods

    }
}
