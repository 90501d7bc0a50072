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
        /// (<see cref="ConnectCommand"/>). Po połączeniu ekran znika i finished dostaje Success;
        /// błąd połączenia zostaje na ekranie, a finished dostaje Success = false.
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
                    finished(initialUi, new SystemInitEventArgs { Success = false });
                    return;
                }
                initialUi.Form.Controls.Remove(status);
                status.Dispose();
                finished(initialUi, new SystemInitEventArgs { Success = true });
            }));
        }
    }
}
