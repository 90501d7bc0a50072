namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Prezenter z widokiem znanego typu.</summary>
    public partial interface IPresenter<TView> : IPresenter
    {
        TView ViewControl { get; set; }
    }
}
