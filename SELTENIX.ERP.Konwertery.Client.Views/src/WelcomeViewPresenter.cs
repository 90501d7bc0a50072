/*
 * Presents the converter choice. After the view is shown, it binds the view to
 * Registry.DataConverterFactories, and cmdWybierzKonwerter takes the factory current in the view's
 * BindingSource, calls Create on it and completes the command. The remaining lifecycle members and
 * BreakPlace do nothing.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    class WelcomeViewPresenter : IPresenter, IBreakPlaceContainer
    {
        private WelcomeViewControl _view;

        public WelcomeViewPresenter(IView view)
        {
            _view = (WelcomeViewControl)view;
        }

        #region IPresenter Members
        public IView View
        {
            get { return _view; }
            set { _view = (WelcomeViewControl)value; }
        }

        ViewScope t;
        public ViewScope Scope { get => t; set => t = value; }
        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
            // This is done in AfterShow, so the factory list is bound only once the view is on
            // screen.
            _view.SetDataSource(Registry.DataConverterFactories);
        }

        public void Dispose()
        {
        }
        #endregion

        #region IBreakPlaceContainer Members
        public void BreakPlace()
        {
        }
        #endregion

        [GinaCommand]
        public void cmdWybierzKonwerter(CommandExecutionContext cec)
        {
            // Current is the item at the BindingSource position, which is the factory chosen in
            // the view.
            IDataConverterFactory fact = _view.BindingSource.Current as IDataConverterFactory;
            IDataConverter converter = fact.Create();
            cec.Completed();
        }


    }
}
