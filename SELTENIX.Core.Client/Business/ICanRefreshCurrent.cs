using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>Dane zakresu, które odczytują od nowa bieżący obiekt (po jego zmianie poza zakresem).</summary>
    public interface ICanRefreshCurrent
    {
        /// <summary>Odczytuje bieżący obiekt od nowa; bieżący zostaje bieżącym.</summary>
        void BeginRefreshCurrent(AsyncHandler finished);
    }
}
