/*
 * Drives the editor for the current NumeracjaIndeksuTowaru record. Each time the current record
 * changes it asks that record to fetch its last number asynchronously, and on the first change
 * only it first initialises the business controller for the scope's type. While the fetch runs,
 * the UI is frozen with a localized message; the callback unfreezes it and shows any error. The
 * lifecycle, disposal and break-place members are empty.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client;

namespace SELTENIX.ERP.Mag.BO
{
    class NumeracjaIndeksuTowaruEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        #region Key
        public static LocalizationKey lkTrwaPobieranieOstatniegoNumeru = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Presenter, Key = "TrwaPobieranieOstatniegoNumeru", PL = "Trwa pobieranie ostatniego numeru." };
        #endregion

        NumeracjaIndeksuTowaruEditorControl _view;

        public NumeracjaIndeksuTowaruEditorPresenter(IView view)
        {
            // A hard cast, so passing a view of any other type throws InvalidCastException; the
            // View setter behaves the same way.
            _view = (NumeracjaIndeksuTowaruEditorControl)view;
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
                _view = (NumeracjaIndeksuTowaruEditorControl)value;
            }
        }

        public ViewScope Scope
        {
            get;
            set;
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

        #endregion

        /// <summary>
        /// Reads the scope data set's current object through a hard cast, so a current object of a
        /// different type throws instead of yielding null.
        /// </summary>
        private NumeracjaIndeksuTowaru NumeracjaIndeksuTowaru
        {
            get
            {
                return (NumeracjaIndeksuTowaru)Scope.DataSet.Current;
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
            // The controller is looked up by the scope's ScopedType and initialised only on the
            // first change, so later record switches reuse it; a missing controller is skipped.
            if (firstTime)
            {
                SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
                IBusinessController controller = Cops.Business.Controllers[scope.ScopedType];
                if (controller != null)
                    controller.Init(scope);
            }
            // Runs on every current change, including the first, so each record shown gets its
            // last number refreshed.
            PobierzOstatniNumer();
        }

        void PobierzOstatniNumer()
        {
            // The completion callback both releases the UI freeze set below and reports the error
            // carried by e1, if there is one.
            NumeracjaIndeksuTowaru.PobierzOstatniNumer((o1, e1) =>
            {
                Cops.Ui.UnFreeze();
                Extenders.WhenErrorThenShow(e1);
            });
            Cops.Ui.Freeze(lkTrwaPobieranieOstatniegoNumeru);
        }

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {

        }

        #endregion
    }
}
