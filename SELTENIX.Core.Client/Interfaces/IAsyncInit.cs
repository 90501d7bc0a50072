using System;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Prezenter, który przed pokazaniem widoku wczytuje dane asynchronicznie; po skończeniu woła
    /// <c>finished</c>.
    /// </summary>
    public partial interface IAsyncInit
    {
        void BeginInit(EventHandler finished);
    }
}
