namespace SELTENIX.Core.Interfaces
{
    public partial class FullTextQuerySettings
    {
        /// <summary>
        /// Wzorzec warunku kolumny przeszukiwanej, jak go podaje lookup (np. "{0}{2}{0} like '%{1}%'");
        /// zapytanie buduje warunki kolumn samo (SqlQueryStringMaker), wzorca nie czyta.
        /// </summary>
        public string Format { get; set; }
    }
}
