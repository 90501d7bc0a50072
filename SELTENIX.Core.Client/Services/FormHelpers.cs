using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Services
{
    /// <summary>
    /// Włącza i wyłącza zamykanie okna przez użytkownika (przycisk zamknięcia, Alt+F4).
    /// </summary>
    public partial class FormEnabled
    {
        private bool closeEnabled = true;
        private Form hooked;

        public void FormCloseEnabled(Form form, bool enabled)
        {
            closeEnabled = enabled;
            if (hooked == form) return;
            hooked = form;
            form.FormClosing += (o, e) =>
            {
                if (!closeEnabled && e.CloseReason == CloseReason.UserClosing) e.Cancel = true;
            };
        }
    }
}

namespace SELTENIX.Core.Client
{
    /// <summary>Operacje na oknach.</summary>
    public static partial class WinHelpers
    {
        /// <summary>
        /// Wysuwa okno o podanym uchwycie na wierzch i je aktywuje. Okno pokazywane bez aktywacji
        /// (ShowWithoutActivation, np. lista wyników podpowiedzi) zostaje bez zmian: wysunięcie okna
        /// (BringToFront) też by je aktywowało, a nad swoim właścicielem stoi i tak.
        /// </summary>
        public static void BringWindow(IntPtr handle)
        {
            var form = Control.FromHandle(handle) as Form;
            if (form == null || (bool)typeof(Form).GetProperty("ShowWithoutActivation", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)) return;
            form.BringToFront();
            form.Activate();
        }

        /// <summary>
        /// Kontrolka z fokusem w aktywnym oknie aplikacji (null, gdy fokus ma inny program). Bez
        /// menedżera okien (Mono pod X bez niego nie ma aktywnego okna) - okno, które ma fokus.
        /// </summary>
        public static Control GetFocusedControl()
        {
            var form = Form.ActiveForm ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.ContainsFocus);
            if (form == null) return null;
            var active = SELTENIX.Core.Client.Helpers.UiHelper.GetActiveControls(form);
            return active.Count == 0 ? form : active[active.Count - 1];
        }
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Układ przycisków komunikatu.</summary>
    public enum ButtonsAlignment
    {
        Horizontal,
        Vertical,
        FullHorizontal
    }
}
