using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface ICoreService
    {
        /// <summary>Zakres zarejestrował swoje polecenia (nadawca: zakres); to samo zdarzenie co ScopeInitiated.</summary>
        event EventHandler AfterScopeRegisterCommands;

        /// <summary>Aplikacja zaraz się zamknie (sprzątanie modułów); każda obsługa kończy przez args.Finished().</summary>
        event EventHandler<AsyncProcessingArgs> BeforeCloseApplication;
    }

    public partial class GinaCoreService
    {
        public event EventHandler AfterScopeRegisterCommands
        {
            add { ScopeInitiated += value; }
            remove { ScopeInitiated -= value; }
        }

        public event EventHandler<AsyncProcessingArgs> BeforeCloseApplication;
    }
}
