using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>Zgłasza zdarzenie zakresu bez argumentu, z zakresem jako nadawcą.</summary>
        public void BeginTriggerEvent(string eventName, AsyncHandler finished)
        {
            BeginTriggerEvent(eventName, this, null, finished);
        }
    }
}
