using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IUiService
    {
        /// <summary>
        /// Zdejmuje jedną blokadę okna głównego (w wątku interfejsu) i dopiero po niej wykonuje
        /// przypisaną akcję (np. komunikat, który nie może zniknąć pod blokadą).
        /// </summary>
        Action UnFreezeAndWait { set; }
    }
}
