using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial interface ICheckProvider
    {
        /// <summary>
        /// Zapisuje zaznaczone wiersze po stronie serwera (sposobem modułu, <see cref="CheckPlug.CheckPlugFunc"/>);
        /// <paramref name="finished"/> dostaje sesję, pod którą je zapisano.
        /// </summary>
        void BeginServerCheck(AsyncHandler<CheckingResult> finished);
    }
}
