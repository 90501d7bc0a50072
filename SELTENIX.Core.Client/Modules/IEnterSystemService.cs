using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Wejście do systemu po wczytaniu modułów, przed otwarciem okna głównego; usługę rejestruje
    /// moduł wejścia (SELTENIX.ERP.BusinessEnter). Key w wyniku mówi, czy można wejść.
    /// </summary>
    public partial interface IEnterSystemService
    {
        void BeginEnterSystem(EventHandler<EventArgs<bool>> finished);
    }
}
