using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>Whether the user has the permission the attribute names.</summary>
        AccessResult CanAccess(PermissionsAttribute pa);

        /// <summary>Tells the user the access was refused (and why).</summary>
        void MsgCantAccess(AccessResult res);
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IUiService
    {
        /// <summary>Ikona z katalogu Images programu (nazwa.ico) w podanym rozmiarze; null, gdy pliku nie ma.</summary>
        System.Drawing.Icon GetFlexIcon(string name, int size);
    }
}
