using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface ICoreService
    {
        /// <summary>Zgłaszane, gdy zakres zaczyna pracę (nadawcą jest zakres), przed rejestracją jego poleceń.</summary>
        event EventHandler ScopeBeginsRunning;
    }

    public partial class GinaCoreService
    {
        public event EventHandler ScopeBeginsRunning;

        /// <summary>Zgłasza zakres, który zaczyna pracę.</summary>
        public void OnScopeBeginsRunning(Scope scope)
        {
            if (ScopeBeginsRunning != null) ScopeBeginsRunning(scope, EventArgs.Empty);
        }
    }
}
