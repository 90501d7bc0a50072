namespace SELTENIX.Core.Interfaces
{
    public partial interface IGinaMessage
    {
        /// <summary>Nazwa komunikatu (do wyszukania i usunięcia).</summary>
        string Name { get; }
    }
}
