/*
 * Lets an editor hand out the IPozycjaDokumentu it currently has selected.
 */
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    interface IPozycjaDokumentuCurrent
    {
       IPozycjaDokumentu GetPozycjaCurrent();
    }
}
