namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Zakres, którego zmiany obiektu można cofnąć.</summary>
    public partial interface IProviderAction
    {
        /// <summary>Cofa zmiany edytowanego obiektu do ostatniego początku jego edycji.</summary>
        void Undo();
    }
}
