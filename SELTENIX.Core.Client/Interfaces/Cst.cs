namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Stałe nazwy używane przez widoki: nazwy poleceń i przyczyn stanu poleceń.</summary>
    public static partial class Cst
    {
        /// <summary>Nazwy poleceń zakresów.</summary>
        public static partial class Commands
        {
            /// <summary>Wybór wiersza w zakresie wyboru.</summary>
            public const string Select = CrudCommandNames.Select;
        }

        /// <summary>Przyczyny (klucze) stanu poleceń.</summary>
        public static partial class Status
        {
            /// <summary>Polecenie niedostępne w bieżącym stanie widoku.</summary>
            public const string Niedostepne = "niedostepne";
        }
    }
}
