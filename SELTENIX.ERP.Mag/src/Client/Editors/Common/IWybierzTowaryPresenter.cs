/*
 * Gives a selection presenter its scope, IdTypuDokumentu, IdTypuCeny, an optional IdLokalizacji
 * and a symbol, and lets it add a row, reporting the outcome through AsyncHandler<bool>.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    interface IWybierzTowaryPresenter
    {
        Scope Scope { get; }

        int IdTypuDokumentu { get; }

        int IdTypuCeny { get; }

        long? IdLokalizacji { get; }
        string GetSymbolMagazynu();

        void DodajPozycje(object dr, AsyncHandler<bool> handler);
    }
}
