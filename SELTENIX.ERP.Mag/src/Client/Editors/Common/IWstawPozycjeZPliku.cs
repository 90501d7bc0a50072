/*
 * Lets an editor insert lines from a PobierzPozycjeZPlikuCommand for a given task id.
 */
using System;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    interface IWstawPozycjeZPliku
    {
        void WstawPozycjeZPliku(Guid idZadania, PobierzPozycjeZPlikuCommand p);
    }
}
