/*
 * Presenter for an export configuration view. Before the view is shown, it binds the view's
 * binding source to the EksportDoKaperaWybor object that the scope holds under "DS". One command
 * writes a user-chosen file path into the view's current selection object; the other confirms and
 * closes the scope.
 */
using System;
using System.Windows.Forms;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Client.Business.Interfaces;

using SELTENIX.ERP.Mag.Client.Helpers;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    class EksportDoKaperaKonfiguracjaPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        private EksportDoKaperaKonfiguracjaControl _view;

        public EksportDoKaperaKonfiguracjaPresenter(IView view)
        {
            _view = (EksportDoKaperaKonfiguracjaControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (EksportDoKaperaKonfiguracjaControl)value; }
        }

        ViewScope _Scope;
        public ViewScope Scope
        {
            get { return _Scope; }
            set { _Scope = value; }
        }

        public void Created() {}

        public void BeforeShow() 
        {
            // Scope must already be assigned when BeforeShow runs, and the "DS" element must be an
            // EksportDoKaperaWybor, or the cast throws InvalidCastException.
            EksportDoKaperaWybor wybor = (EksportDoKaperaWybor) Scope.Elements["DS"];
            _view.BindingSource.DataSource = wybor;
        }

        public void AfterShow() {}

        public void Dispose(){}

        public void BreakPlace(){}

        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // Nothing is validated or saved here. The command only finishes and closes the scope,
            // so the values typed in the view stay in the bound object.
            cec.FinishAndCloseScope();
        }

        [GinaCommand]
        public void cmdWybierzPlik(CommandExecutionContext cec)
        {
            // The object is taken from the view's current item rather than from Scope. When
            // WyborPliku returns null, the previous path is kept, and the command is finished
            // either way.
            var wybor = _view.WyborCurrent as EksportDoKaperaWybor;
            var sciezkaPliku = _view.WyborPliku();
            if (null != sciezkaPliku)
                wybor.SciezkaDoPliku = sciezkaPliku;
            cec.Finished();
        }

    }

}
