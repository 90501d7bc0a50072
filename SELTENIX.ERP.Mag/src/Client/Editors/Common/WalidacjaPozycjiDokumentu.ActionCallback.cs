using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    public static partial class WalidacjaPozycjiDokumentu
    {
        /// <summary>
        /// Jak <see cref="Waliduj(IPozycjaDokumentu, Scope, AsyncHandler)"/>; finished dostaje Key = true po walidacji,
        /// albo błąd.
        /// </summary>
        public static void Waliduj(IPozycjaDokumentu pozycja, Scope scope, Action<AsyncArgs<bool>> finished)
        {
            Waliduj(pozycja, scope, delegate(object sender, AsyncArgs args)
            {
                if (args != null && args.Error != null)
                    finished(new AsyncArgs<bool>() { Error = args.Error });
                else
                    finished(new AsyncArgs<bool>() { Key = true });
            });
        }
    }
}
