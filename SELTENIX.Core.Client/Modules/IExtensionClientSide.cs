using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Initiations
{
    /// <summary>
    /// Rozszerzenie klienta (klasa w zestawie rozwiązania): dostaje rdzeń i rusza przy wdrażaniu rozwiązania.
    /// </summary>
    public partial interface IExtensionClientSide
    {
        ICoreService Core { set; }

        void Run();
    }
}
