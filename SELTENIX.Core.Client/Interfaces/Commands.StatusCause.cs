using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandObject
    {
        /// <summary>Zgłaszane po ustawieniu stanu polecenia z danej przyczyny (Key: przyczyna).</summary>
        public event EventHandler<EventArgs<string>> StatusCauseChanged;

        /// <summary>Stan polecenia ustawiony z danej przyczyny; Enabled, gdy ta przyczyna nic nie ustawiła.</summary>
        public GinaCommandStatus GetStatusByCause(string cause)
        {
            GinaCommandStatus status;
            return statuses.TryGetValue(cause ?? "", out status) ? status : GinaCommandStatus.Enabled;
        }

    }
}
