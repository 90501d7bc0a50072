using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Sys.Client
{
    /// <summary>
    /// Wynik inicjalizacji systemu: Success mówi, czy system jest gotowy do pracy.
    /// </summary>
    public class SystemInitEventArgs : EventArgs
    {
        public bool? Success { get; set; }
    }

    /// <summary>
    /// Sterowanie administracją systemu po stronie klienta.
    /// </summary>
    public static class SystemAdminController
    {
        public static LocalizationKey lkInicjalizacjaSystemu = new LocalizationKey("SELTENIX.ERP.Sys") { PurposeEnum = LocalizationPurposeEnum.CS_WinForms, Key = "InicjalizacjaSystemu", PL = "Inicjalizacja systemu..." };

        /// <summary>
        /// Pokazuje na oknie startowym ekran inicjalizacji systemu: łączy się z serwerem
        /// (<see cref="ConnectCommand"/>). Po połączeniu ekran znika, a użytkownik się loguje (<see cref="BeginLogin"/>);
        /// błąd połączenia zostaje na ekranie, a finished dostaje Success = false, gdy użytkownik zamknie okno.
        /// </summary>
        public static void BeginShowSystemInitUi(InitialUi initialUi, EventHandler<SystemInitEventArgs> finished)
        {
            var status = new Label { Dock = DockStyle.Bottom, Height = 24, Text = lkInicjalizacjaSystemu.Localize() };
            initialUi.Form.Controls.Add(status);

            Csla.DataPortal.BeginExecute(new ConnectCommand(), (o, e) => Sync.Synchronize(() =>
            {
                if (e.Error != null)
                {
                    status.Text = e.Error.Message;
                    initialUi.Form.FormClosed += (f, c) => finished(initialUi, new SystemInitEventArgs { Success = false });
                    return;
                }
                initialUi.Form.Controls.Remove(status);
                status.Dispose();
                BeginLogin(initialUi, finished);
            }));
        }

        /// <summary>
        /// Logowanie po połączeniu: okno logowania (<see cref="LoginForm"/>) nad oknem startowym, pytające,
        /// dopóki logowanie się nie uda (finished: Success = true, <see cref="Ops.CurrentSession"/> ustawiona)
        /// albo użytkownik nie zamknie okna (finished: Success = false).
        /// </summary>
        public static LoginForm BeginLogin(InitialUi initialUi, EventHandler<SystemInitEventArgs> finished)
        {
            var form = new LoginForm();
            form.FormClosed += (o, e) => finished(initialUi, new SystemInitEventArgs { Success = form.DialogResult == DialogResult.OK });
            if (initialUi != null && initialUi.Form != null && initialUi.Form.Visible)
                form.Show(initialUi.Form);
            else
                form.Show();
            return form;
        }
    }
}
