using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Usługa, która po rejestracji wczytuje swoją konfigurację asynchronicznie, po usługach
    /// <see cref="NeedServicesInitiated"/>.
    /// </summary>
    public partial interface IAsyncServiceInit
    {
        bool Initiated { get; }

        void BeginLoadConfiguration(AsyncHandler finished);

        IEnumerable<Type> NeedServicesInitiated { get; }
    }

    /// <summary>Rozszerzenia (rozwiązania) wdrażane po stronie klienta.</summary>
    public partial interface IExtensionsService : IAsyncServiceInit
    {
    }
}
