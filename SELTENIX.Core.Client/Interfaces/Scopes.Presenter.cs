namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>Prezenter widoku zakresu (zakres widoku); inny zakres: brak.</summary>
        public IPresenter Presenter
        {
            get
            {
                var viewScope = this as ViewScope;
                return viewScope == null || viewScope.View == null ? null : viewScope.View.IPresenter;
            }
        }
    }
}
