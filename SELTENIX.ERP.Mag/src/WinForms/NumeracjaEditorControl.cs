/*
 * Edits a BO.Numeracja record whose fields the designer part binds to BindingSource; the
 * constructor builds controls first, then hands this control to a NumeracjaEditorPresenter. The
 * lookup editors are configured only when Created is called, not in the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Core = SELTENIX.Core.Client;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using BO=SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType = typeof(BO.Numeracja))]
    public partial class NumeracjaEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        #region Fields (1) 

        NumeracjaEditorPresenter _presenter;

        #endregion Fields 

        #region Constructors (1) 

        public NumeracjaEditorControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the presenter sees controls that already exist.
            _presenter = new NumeracjaEditorPresenter(this);          
        }

        #endregion Constructors 
        
        #region Methods (3) 

        public void Created()
        {
            InitLookups();
        }

        private void InitLookups()
        {
            // Each lookup's Properties object goes to the presenter, which fills in how that
            // editor queries and shows its values.
            _presenter.InitLookupOkres(okresControl.Properties);

            _presenter.InitLookupParametr(parametrControl.Properties);

            _presenter.InitLookupSposobNumeracji(SposobNumeracjiControl.Properties);
            
        }
        internal void UstawParametrControl()
        {
           
        }

        #endregion Methods 

        #region Properties (1) 

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion Properties 

        #region ITransferrableView Members

        #region Properities (1) 

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion Properities 
  
        #endregion

        #region IBindingSourceContainer Members

        /// <summary>
        /// Explicit interface member that returns the public designer field of the same name, which
        /// feeds every data binding.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }
        #endregion
    }
}
