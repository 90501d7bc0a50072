using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ObjectExtensions
    {
        /// <summary>Włącza albo wyłącza polecenie z danej przyczyny.</summary>
        public static void SetEnabled(this CommandObject command, string cause, bool enabled)
        {
            command.SetStatus(cause, enabled ? GinaCommandStatus.Enabled : GinaCommandStatus.Disabled);
        }
    }
}
