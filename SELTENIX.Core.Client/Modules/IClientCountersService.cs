using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Liczniki po stronie serwera (np. numeracja), dostępne klientowi asynchronicznie; usługę
    /// rejestruje moduł konfiguracji.
    /// </summary>
    public partial interface IClientCountersService
    {
        void BeginGetValue(string keyName, EventHandler<EventArgs<int>> finished);

        void BeginIncrementAndGet(string keyName, EventHandler<EventArgs<int>> finished);

        void BeginKeyExists(string keyName, EventHandler<EventArgs<bool>> finished);

        void BeginSetValue(string keyName, int value, int lastValue, AsyncHandler finished);

        void BeginCreateKey(string keyName, int initialValue, AsyncHandler finished);
    }
}
