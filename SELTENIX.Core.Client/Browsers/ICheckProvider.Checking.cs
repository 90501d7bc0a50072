using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial interface ICheckProvider
    {
        /// <summary>Zaznaczone obiekty (wiersze).</summary>
        IEnumerable<object> CheckedObjects { get; }

        /// <summary>Zdejmuje wszystkie zaznaczenia.</summary>
        void ClearChecked();

        /// <summary>Zaznacza wiersze o podanych identyfikatorach; <paramref name="finished"/> woła po zaznaczeniu.</summary>
        void BeginCheckUids(IEnumerable<object> uids, AsyncHandler finished);
    }
}
