using System;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Komunikaty usługi interfejsu z tekstem podanym przez wołającego.</summary>
    public static partial class UiServiceExtenders
    {
        /// <summary>
        /// Błąd operacji: podany tekst jako treść komunikatu, pod nim komunikat wyjątku.
        /// </summary>
        public static void MsgException(this IUiService ui, Exception exception, string text)
        {
            new MsgBox { MessageText = text + Environment.NewLine + exception.Message, BoxType = MsgBoxType.Error, HeaderText = exception.GetType().Name }.Show();
        }
    }
}
