using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>Dane zakresu, w których można ustawić bieżący obiekt wg jego identyfikatora.</summary>
    public interface INavigable
    {
        /// <summary>
        /// Ustawia bieżący obiekt o identyfikatorze <paramref name="uid"/> (bez takiego obiektu
        /// bieżący się nie zmienia); <paramref name="focus"/> - przenosi też fokus na dane.
        /// </summary>
        void BeginSetCurrentByUid(object uid, bool focus, AsyncHandler finished);
    }
}
