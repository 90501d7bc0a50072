using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>Akcje kontekstu uprawnień o podanej nazwie.</summary>
        IEnumerable<string> GetPermissionContextActions(string ctxName);

        /// <summary>Sprawdza prawo akcji <paramref name="actionName"/> do obiektów typu o podanych identyfikatorach.</summary>
        void BeginCheckPermissionsForObjects(Type objectType, IEnumerable<object> uids, string actionName, AsyncHandler<MultiAccessResult> finished);

        /// <summary>Obiekty uprawnień (warunki dostępu) do obiektów typu o podanych identyfikatorach.</summary>
        void BeginGetPermissionInfoObjects(Type objectType, IEnumerable<object> uid, AsyncHandler<SELTENIX.Core.Client.Services.PermissionObjectsResult> finished);
    }
}

namespace SELTENIX.Core.Client.Services
{
    /// <summary>Obiekty uprawnień do obiektów typu; FullAllow - dostęp bez ograniczeń.</summary>
    public partial class PermissionObjectsResult
    {
        public bool FullAllow { get; set; }
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>Nazwy kontekstów uprawnień.</summary>
        IEnumerable<string> GetPermissionContexts();

        /// <summary>Właściwości kontekstu uprawnień (uiOnly - tylko te, które pokazuje interfejs).</summary>
        IEnumerable<string> GetPermissionContextProperties(string ctxName, bool uiOnly);
    }
}

namespace SELTENIX.Core.Client.Services
{
    public partial class PermissionObjectsResult
    {
        /// <summary>Obiekty uprawnień według identyfikatora obiektu.</summary>
        public System.Collections.Generic.List<PermissionObjectItem> Items { get; set; }
    }

    /// <summary>Obiekt uprawnień (wiersz kolumn uprawnień) obiektu o identyfikatorze <see cref="Uid"/>.</summary>
    public partial class PermissionObjectItem
    {
        public object PermissionObject { get; set; }
        public object Uid { get; set; }
    }
}
