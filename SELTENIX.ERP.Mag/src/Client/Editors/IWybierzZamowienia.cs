/*
 * Holds the hanZamowienies collection and lookups of orders and their lines by long id. An order's
 * lines are fetched asynchronously, and AktualizujPozycje can later apply lines against the
 * original order.
 */
using SELTENIX.ERP.Mag.BO;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Editors
{
    public interface IWybierzZamowienia
    {
        hanZamowienies hanZamowienies { get; set; }
        void PobierzPozycjeZamowienia(hanZamowienie zamowienie, AsyncHandler handler);
        void AktualizujPozycje(hanZamowienie zamowienieorg, hanPozycjaZamowienias hanPozycjaZamowienias);

        long IdPozycjiStartowej { get; set; }
        Dictionary<long, hanZamowienie> ZamownieniaDict { get; }
        Dictionary<long, hanPozycjaZamowienia> Pozycjezamdict { get; }
    }
}
