using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface ICoreService
    {
        /// <summary>Zakres zarejestrował swoje polecenia (nadawca: zakres); to samo zdarzenie co ScopeInitiated.</summary>
        event EventHandler AfterScopeRegisterCommands;

        /// <summary>Aplikacja zaraz się zamknie (sprzątanie modułów).</summary>
        event EventHandler BeforeCloseApplication;
    }

    public partial class GinaCoreService
    {
        public event EventHandler AfterScopeRegisterCommands
        {
            add { ScopeInitiated += value; }
            remove { ScopeInitiated -= value; }
        }

        public event EventHandler BeforeCloseApplication;
    }
}
