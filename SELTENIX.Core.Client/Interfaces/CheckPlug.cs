using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Zapis zaznaczonych wierszy listy po stronie serwera, by zapytania (np. raporty) mogły czytać zaznaczenie: moduł
    /// ustawia sposób zapisu (<see cref="CheckPlugFunc"/>), a wynik podaje sesję, pod którą zapisano zaznaczenie.
    /// </summary>
    public static partial class CheckPlug
    {
        public static Action<ViewScope, AsyncHandler<CheckingResult>> CheckPlugFunc;
    }

    /// <summary>Wynik zapisu zaznaczenia: identyfikator sesji zapisanych wierszy.</summary>
    public partial class CheckingResult
    {
        public string SessionId { get; set; }
    }
}
