namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Nazwy poleceń, które rdzeń rejestruje w każdym zakresie widoku.</summary>
    public static partial class CommandNames
    {
        /// <summary>Zamknięcie widoku zakresu.</summary>
        public const string Close = "Close";
    }
}
