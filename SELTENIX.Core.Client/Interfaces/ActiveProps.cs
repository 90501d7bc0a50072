namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Stan panelu wstrzykniętego do strefy widoku (np. panel filtra parametrów listy): jego
    /// nagłówek i to, czy jego ustawienia działają (filtr aktywny).
    /// </summary>
    public partial class ActiveProps
    {
        public string Caption { get; set; }

        public bool IsActive { get; set; }
    }
}
