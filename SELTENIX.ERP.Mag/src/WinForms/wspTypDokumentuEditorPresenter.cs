/*
 * Presenter for the document type editor. It keeps the view and scope and forwards Created to the
 * view. On the first CurrentChanged, it looks up the business controller registered for the
 * scope's type and initialises it with the scope, so field rules start once data is loaded. The
 * other lifecycle calls and BreakPlace do nothing, and InitLookupSpospobLiczeniaCen lets the view
 * configure its price calculation lookup.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    class wspTypDokumentuEditorPresenter : IPresenter, IBreakPlaceContainer
    {
        public wspTypDokumentuEditorPresenter(IView view)
        {
            _view = (wspTypDokumentuEditorControl)view;
        }

        private wspTypDokumentuEditorControl _view = null;
        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (wspTypDokumentuEditorControl)value;
            }
        }

        // IPresenter API
        private ViewScope FScope;
        public ViewScope Scope
        {
            get
            {
                return FScope;
            }
            set
            {
                FScope = value;
            }
        }

        // Window object methods:

        public void Created()
        {
            this._view.Created();
        }

        public void BeforeShow()
        {
            
        }
        public void AfterShow()
        {

        }

        // Funkcje informacyjne używane przela layoutów

        private wspTypDokumentu TypDokumentuCurrent
        {
            get
            {
                // Reads the scope's current row as wspTypDokumentu; the cast throws for any other
                // type.
                return (wspTypDokumentu)this.Scope.DataSet.Current;
            }
        }



        

        public void Dispose()
        {
            
        }


        public List<ViewScope> GetSubScopes()
        {
            return null;
        }



        public void CurrentChanged(bool firstTime)
        {
            // Controller setup runs only on the first current change, so the controller is bound
            // once per scope.
            if (firstTime)
            {
                // The scope is read as a SingleBusinessViewScope, and its ScopedType selects the
                // controller.
                var s = this.Scope as SingleBusinessViewScope;
                var bc = Cops.Business.Controllers[s.ScopedType];
                // A null result means no controller is registered for this type, and nothing is
                // initialised.
                if (bc != null) bc.Init(s);
            }
        }


        internal void InitLookupSpospobLiczeniaCen(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            SposobLiczeniaCenLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }



        public void BreakPlace()
        {
            
        }
    }

}
