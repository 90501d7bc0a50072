namespace SELTENIX.Core.Interfaces
{
    public partial class FullTextQuerySettings
    {
        /// <summary>Ustawienia zapytania można przekazać (serializować) z zapytaniem, np. do serwera aplikacji.</summary>
        public bool Serializable { get; set; }
    }
}
