/*
 * Returns the document lines a presenter currently has marked, as a list.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    interface IZaznaczonePresenter
    {
        List<IPozycjaDokumentu> PobierzZaznaczone();
    }
}
