namespace SELTENIX.Core.Client.Interfaces
{
    public partial class RegisteredCommandsProvider
    {
        /// <summary>Nazwa polecenia dodania obiektu zakresu.</summary>
        protected const string cmdAdd = "Add";
        /// <summary>Nazwa polecenia wyboru obiektu w zakresie wyboru.</summary>
        protected const string cmdSelect = "Select";
    }

    /// <summary>Klucze <see cref="CommandExecutionContext.ContextObjects"/> rozumiane przez polecenia zakresów.</summary>
    public static partial class ContextItems
    {
        /// <summary>Bez komunikatu, że zapisany obiekt nie spełnia bieżącego filtra listy.</summary>
        public const string NoSavedOutsideOfCurrentFilterMessage = "NoSavedOutsideOfCurrentFilterMessage";
    }
}
