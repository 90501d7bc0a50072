/*
 * Presenter that connects a properties control to its data through a shared Scope. BeforeShow puts
 * a BindingSourceDataSet over the view's binding source into the Scope and binds a fresh data
 * object. AfterShow then reads the "BEU" editor and the "Kontekst" context from the Scope's
 * elements and initializes the view with the editor. Scope must be set before BeforeShow.
 */
using System;


using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.DataSets;

using SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers;

namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    public class UprawnieniaKontekstuWlasciwosciPresenter : IPresenter
    {

        #region props
        private UprawnieniaKontekstuWlasciwosciControl _view;



        public UprawnieniaKontekstuWlasciwosciPresenter(IView view)
        {
            // The cast throws InvalidCastException if the view is any other IView type.
            _view = (UprawnieniaKontekstuWlasciwosciControl)view;
        }

        private BindowalnyEdytorUprawnien beu;
        public KontekstZUprawnieniami kzu;
        #endregion
        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (UprawnieniaKontekstuWlasciwosciControl)value;
            }
        }

        private ViewScope gg;
        public ViewScope Scope 
        {
            get 
            {

                return gg;
            }
            set
            {
                gg = value;
            }
        }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            
            // If Scope has not been set, this line throws NullReferenceException.
            BindingSourceDataSet bsds = new BindingSourceDataSet(Scope, _view.BindingSource);
            Scope.DataSet = bsds;

            bsds.DataType = typeof(UprawnieniaKontekstuWlasciwosciDataClass);
            SetDataSource();
        }

        private void SetDataSource()
        {
            UprawnieniaKontekstuWlasciwosciDataClass del = new UprawnieniaKontekstuWlasciwosciDataClass();

            // Each call binds a new, empty data object, replacing any previously bound one.
            this._view.BindingSource.DataSource = del;
        }

        public void AfterShow()
        {
            beu = (BindowalnyEdytorUprawnien)Scope.Elements["BEU"];
            // The context goes only into the public kzu field; only the editor is passed to the
            // view.
            kzu = (KontekstZUprawnieniami)Scope.Elements["Kontekst"];

            _view.Init(beu);
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }
        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion
    }
}
