using System;

namespace SELTENIX.Core.Interfaces
{
    public partial interface ISession
    {
        /// <summary>
        /// Ustawia sesję jako bieżącą po stronie klienta: <see cref="Sessions.Current"/> i dane sesji
        /// w kontekście klienta portalu danych (przekazywanym z każdym wywołaniem).
        /// </summary>
        void InitClientSide();
    }

    [Serializable]
    public partial class StandardSession
    {
        public void InitClientSide()
        {
            Sessions.Current = this;
            Csla.ApplicationContext.ClientContext["SessionId"] = SessionId.ToString();
            Csla.ApplicationContext.ClientContext["UserId"] = UserId;
            Csla.ApplicationContext.ClientContext["DeviceName"] = DeviceName;
        }
    }

    [Serializable]
    public partial class StandardUser
    {
        /// <summary>Zapis danych użytkownika (np. nazwy) - ustawia go usługa logowania.</summary>
        [field: NonSerialized]
        public Action<AsyncHandler> BeginSaveFunc { get; set; }
    }

    [Serializable]
    public partial class ExtraClientProperties
    {
    }
}
