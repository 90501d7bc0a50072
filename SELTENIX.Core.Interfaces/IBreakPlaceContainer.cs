namespace SELTENIX.Core.Interfaces
{
    /// <summary>Prezenter z miejscem na pułapkę debuggera (polecenie BreakInPresenter).</summary>
    public partial interface IBreakPlaceContainer
    {
        void BreakPlace();
    }
}
