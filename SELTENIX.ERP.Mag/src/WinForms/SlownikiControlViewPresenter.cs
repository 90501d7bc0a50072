using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Presenter of the dictionaries window: an empty view whose commands (the dictionary lists) come from the
    /// command providers that fit a scope named "SlownikiControlView".
    /// </summary>
    public class SlownikiControlViewPresenter : IPresenter, System.IDisposable
    {
        private SlownikiControlViewControl _view;

        public SlownikiControlViewPresenter(IView view)
        {
            _view = (SlownikiControlViewControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (SlownikiControlViewControl)value; }
        }

        public ViewScope Scope { get; set; }

        public void Created() { }
        public void BeforeShow() { }
        public void AfterShow() { }
        public void Dispose() { }
    }
}
