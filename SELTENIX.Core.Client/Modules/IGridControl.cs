namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>Widok z siatką danych (np. lista obiektów); siatka jako object, by nie wiązać interfejsu z biblioteką kontrolek.</summary>
    public partial interface IGridControl
    {
        object GridControl { get; }
    }
}
