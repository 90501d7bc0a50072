/*
 * Presenter for the document-description editor. When its parent is a browser of sloOpisDokumentu,
 * it refreshes that browser after Close if the current description is Domyslny. The document-type
 * lookup sets IdTypuDokumentu and the wspTypDokumentu reference, loading the full type when the
 * result is some other object. On the first current change it initializes any business controller
 * registered for the scoped type.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO;
using Csla;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.Client;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Controls.AutoComplete;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Path=System.IO.Path;
using Encoding=System.Text.Encoding;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag
{
    class sloOpisDokumentuEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        #region Implementation

        public sloOpisDokumentuEditorPresenter(IView view)
        {
            _view = (sloOpisDokumentuEditorControl)view;
        }

        public IView View { get { return _view; } set { _view = (sloOpisDokumentuEditorControl)value; } }
        private sloOpisDokumentuEditorControl _view;
        ViewScope _scope;
        public ViewScope Scope { get { return _scope; } set { _scope = value; } }


        public void Created()
        {
            // The Close handler is added only for a BrowserScope parent whose ScopedType is
            // sloOpisDokumentu; other parents get no refresh.
            if (!(Scope.ParentScope is BrowserScope)) return;
            if (Scope.ParentScope.AsBrowserScope().ScopedType != typeof(sloOpisDokumentu)) return;

            Scope.AddCommandHandler(ExecutionStage.Executed, "Close", (o, e) =>
            {
                // Runs after Close has executed. With no current record it does nothing, and only
                // a Domyslny description triggers the parent's Refresh.
                if (Scope.DataSet.Current == null) return;
                if ((Scope.DataSet.Current as sloOpisDokumentu).Domyslny)
                    Scope.ParentScope.Commands["Refresh"].Execute();
            });
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        sloOpisDokumentu OpisDokumentuCurrent
        {
            get { return (sloOpisDokumentu)Scope.DataSet.Current; }

        }

        public void Dispose()
        {
        }
        #endregion

        #region subscopes
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region lookups customizations
        internal void InitLookupTypDokumentuRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            TypDokumentuLookupConfiguration.MakeConfigurationForUwagi(autoCompleteRepositoryItem);

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null) return;
                var opis = Scope.DataSet.Current as sloOpisDokumentu;
                opis.IdTypuDokumentu = (int)e.FoundObject.Get("IdTypuDokumentu");
                // A result that is already a wspTypDokumentu is attached directly. Any other
                // object supplies only the id, and the full type is fetched by that id.
                if (e.FoundObject is wspTypDokumentu)
                    opis.wspTypDokumentu = (wspTypDokumentu)e.FoundObject;
                else
                {    
                    // The UI is frozen with a loading message once the fetch starts, and the
                    // callback unfreezes it whether or not the fetch failed. On an error the
                    // wspTypDokumentu reference is left unchanged.
                    wspTypDokumentu.BeginGet(opis.IdTypuDokumentu,(o2,e2)=>{

                        Cops.Ui.UnFreeze();
                        if (e2.Error == null)
                            opis.wspTypDokumentu = e2.Object;
                    });
                    Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
                }

            };
        }
        #endregion

        public void CurrentChanged(bool firstTime)
        {
            // Only the first current change counts. The scope is treated as a
            // SingleBusinessViewScope, and Init is called only when a controller is registered for
            // its ScopedType.
            if (!firstTime) return;

            var block = Scope as SingleBusinessViewScope;
            var interfejs = Cops.Business.Controllers[block.ScopedType];
            if (interfejs != null)
                interfejs.Init(block);
        }


        #region Breakpoint Container
        public void BreakPlace()
        {

        }
        #endregion
    }
}
