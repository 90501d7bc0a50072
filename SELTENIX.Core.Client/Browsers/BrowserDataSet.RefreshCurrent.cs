using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business
{
    public partial class BrowserDataSet : ICanRefreshCurrent
    {
        /// <summary>
        /// Czyta wiersze listy od nowa zapytaniem jej prezentera i zaznacza znowu wiersz, który był bieżący.
        /// </summary>
        public void BeginRefreshCurrent(AsyncHandler finished)
        {
            var browserScope = Scope as BrowserScope;
            var presenter = Scope.Presenter as BaseBrowserPresenter;
            if (browserScope != null)
                browserScope.UidToSelect = CurrentId;
            presenter.BeginRefresh(finished);
        }
    }
}
