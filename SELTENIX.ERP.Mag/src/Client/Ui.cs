//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.Ui
// The module's short way to the client's UI service (Cops.Ui), as the module's editors, views and
// lookups call it unqualified: freezing the window during a server call, errors, sized images.
//---------------------------------------------------------------------------
using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag
{
    internal static class Ui
    {
        public static void Freeze(LocalizationKey operation)
        {
            Client.Cops.Ui.Freeze(operation);
        }

        public static void Freeze(string operation)
        {
            Client.Cops.Ui.FreezeRaw(operation);
        }

        public static void Freeze()
        {
            Client.Cops.Ui.FreezeRaw(string.Empty);
        }

        public static void FreezeRaw(string operation)
        {
            Client.Cops.Ui.FreezeRaw(operation);
        }

        public static void UnFreeze()
        {
            Client.Cops.Ui.UnFreeze();
        }

        public static void UnFreeze(LocalizationKey operation)
        {
            Client.Cops.Ui.UnFreeze(operation);
        }

        public static void MsgException(Exception exception)
        {
            Client.Cops.Ui.MsgException(exception);
        }

        public static System.Drawing.Image GetSizedImage(string name, int size)
        {
            return Client.Cops.Ui.GetSizedImage(name, size);
        }
    }
}
