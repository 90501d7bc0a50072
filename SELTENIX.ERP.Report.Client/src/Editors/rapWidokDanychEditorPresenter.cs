/*
 * Presents the rapWidokDanych editor view, and its work is done in CurrentChanged. On the first
 * call it initializes the business controller registered for the scoped type. On each call it
 * clears the system flag on records being inserted and, outside developer mode, blocks saving of
 * system records. The other interface members are empty or return null.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;

namespace SELTENIX.ERP.Report.Client.Editors
{
    internal class rapWidokDanychEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        private rapWidokDanychEditorControl _view; 
      
        public rapWidokDanychEditorPresenter(IView view)
        {
            _view = (rapWidokDanychEditorControl)view;
        }
        
        public IView View
        {
            get { return _view; }            
            set { _view = (rapWidokDanychEditorControl)value; }
        }

        private ViewScope _scope; 
        public ViewScope Scope
        {
            get { return _scope; } 
            set { _scope = (ViewScope)value; }
        }     
        
        public void Created()
        {           
        }
        
        public void BeforeShow()
        {
        }
        
        public void AfterShow()
        {
        }           
    
        rapWidokDanych CurrentWidokDanych
        {
            get
            {
                return (rapWidokDanych)this.Scope.DataSet.Current;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
        }
        #endregion           

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // Runs on the first call only; the controller is looked up by the scope's scoped
                // type, and Init is skipped when none is registered.
                var bvs = Scope as SingleBusinessViewScope;
                var ctrl = Cops.Business.Controllers[bvs.ScopedType];
                if (ctrl != null) ctrl.Init(bvs);                
            }

            if (Scope.DataSet.Current != null)
            {
                // A record in an InsertScope that arrives with Systemowy set is made non-system,
                // and CheckRules is run again after the change.
                if ((Scope is InsertScope) && ((Scope.DataSet.Current as rapWidokDanych).Systemowy==true))
                {
                    (Scope.DataSet.Current as rapWidokDanych).Systemowy = false;
                    (Scope.DataSet.Current as rapWidokDanych).CheckRules();
                }

                if(!Cops.Core.IsDeveloperMode)
                {
                    // Both save commands are disabled with the reason key CantModifySystemObject
                    // unless Systemowy is false; in developer mode their state is left untouched.
                    Scope.Commands["Save"].SetEnabled("CantModifySystemObject", (Scope.DataSet.Current as rapWidokDanych).Systemowy == false);
                    Scope.Commands["SaveAndClose"].SetEnabled("CantModifySystemObject", (Scope.DataSet.Current as rapWidokDanych).Systemowy == false);
                }
            }
        }

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {

        }

        #endregion
    }
}
