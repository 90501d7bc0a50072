using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Sprawdzanie praw akcji do wielu obiektów naraz (strona serwera: 073 PermissionsProvider,
    /// klient: 076 PermissionsService, który się nim rejestruje przy logowaniu).
    /// </summary>
    public partial interface IPermissionsProvider
    {
        MultiAccessResult CheckPermissionsForObjects(Type objectType, IEnumerable<object> uids, string actionName);
        MultiAccessResult CheckPermissionsForObjects(IEnumerable<object> objs, string actionName);
    }
}
