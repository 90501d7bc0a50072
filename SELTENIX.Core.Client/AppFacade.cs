using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client
{
    /// <summary>Krótka droga widoków do usług interfejsu: pytania do użytkownika i akcje z obsługą błędów.</summary>
    public static partial class AppFacade
    {
        /// <summary>
        /// Wykonuje akcję w wątku kontrolki; błąd akcji pokazuje użytkownikowi usługa interfejsu (MsgException).
        /// </summary>
        public static void ProcessAction(Control control, Action action)
        {
            if (control != null && control.InvokeRequired)
            {
                control.Invoke((Action)(() => ProcessAction(control, action)));
                return;
            }
            try
            {
                action();
            }
            catch (Exception ex)
            {
                GinaCoreService.Instance.GetService<IUiService>().MsgException(ex);
            }
        }

        /// <summary>Pyta użytkownika (Tak / Nie) komunikatem <see cref="MsgBox"/>; wynik jako <see cref="DialogResult"/>.</summary>
        public static DialogResult DisplayQuestion(string text)
        {
            return (DialogResult)new MsgBox { MessageText = text, BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNo }.Show();
        }
    }
}
