namespace SELTENIX.Core.Interfaces
{
    /// <summary>Fragment zapytania (warunek where) do dołączenia do zapytania listy.</summary>
    public partial interface IQueryItem
    {
        string Where { get; }
    }
}
