using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Tag.Winfors.Views
{
    /// <summary>
    /// Presenter of the label management screen (editor of ZarzadzanieTagami): the table's labels
    /// in a grid; the focused label can be removed.
    /// </summary>
    class ZarzadzajTagamiPresenter : IPresenter, IBreakPlaceContainer
    {
        ZarzadzajTagamiControl _view;

        public ZarzadzajTagamiPresenter(IView view)
        {
            _view = (ZarzadzajTagamiControl)view;
        }

        public IView View { get { return _view; } set { _view = (ZarzadzajTagamiControl)value; } }

        public ViewScope Scope { get; set; }

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        [GinaCommand(RootKey = "")]
        public void cmdUsunTag(CommandExecutionContext cec)
        {
            _view.UsunCurrent();
            cec.Finished();
        }
    }
}
