/*
 * Presenter for finTrescDokumentuWindykacyjnegoEditorControl whose lifecycle methods are empty.
 * Its one real step is in CurrentChanged: on the first call it looks up the business controller
 * registered for the scope's ScopedType and initializes it with the scope. The current record is
 * read from the scope's DataSet.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag
{
    class finTrescDokumentuWindykacyjnegoEditorPresenter : IPresenter
    {
        private finTrescDokumentuWindykacyjnegoEditorControl _view;

        public finTrescDokumentuWindykacyjnegoEditorPresenter(IView view)
        {
            // A direct cast, so passing any other IView type throws InvalidCastException during
            // construction.
            _view = (finTrescDokumentuWindykacyjnegoEditorControl)view;
        }

        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (finTrescDokumentuWindykacyjnegoEditorControl)value;
            }
        }

        public SELTENIX.Core.Client.Interfaces.ViewScope Scope { get; set; }

        #endregion

        public void Created()
        {

        }

        public void BeforeShow()
        {

        }

        public void AfterShow()
        {

        }

        finTrescDokumentuWindykacyjnego finTrescDokumentuWindykacyjnegoCurrent
        {
            // Requires Scope to be set and its DataSet to hold a finTrescDokumentuWindykacyjnego
            // as Current; otherwise the cast fails.
            get { return (finTrescDokumentuWindykacyjnego)((SELTENIX.Core.Client.Interfaces.Scope)Scope).DataSet.Current; }
        }

        #region IDisposable Members

        /// <summary>
        /// Wykonywane podczas zamykania widoku
        /// </summary>
        public void Dispose()
        {

        }

        #endregion




        public System.Collections.Generic.List<ViewScope> GetSubScopes()
        {
            // Returns null, not an empty list, to report no sub-scopes.
            return null;
        }

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // Because of the as cast, s is null for any other scope type, and the next line
                // would then throw.
                SingleBusinessViewScope s = Scope as SingleBusinessViewScope;
                var c = Client.Cops.Business.Controllers[s.ScopedType];
                // A type with no registered controller is skipped; later calls, with firstTime
                // false, never initialize a controller.
                if(c!=null)
                c.Init(s);
            }
        }

        public void BreakPlace()
        {
            return;
        }
    }
}
