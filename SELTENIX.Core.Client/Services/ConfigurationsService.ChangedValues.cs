using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IAsyncCS
    {
        /// <summary>Zapisuje zmienione wartości tam, gdzie ustawienia są przechowywane.</summary>
        void BeginFlush(AsyncHandler finished);
    }

    public partial class ConfigurationElement
    {
        /// <summary>Zgłasza zmianę wartości klucza (dla usług ustawień spoza tego zestawu).</summary>
        public void NotifyValueChanged(object value)
        {
            RaiseValueChanged(value);
        }
    }
}

namespace SELTENIX.Core.Client.Services
{
    public partial class ConfigurationsService
    {
        /// <summary>Wartości są tylko w pamięci: nie ma czego zapisywać.</summary>
        public void BeginFlush(AsyncHandler finished)
        {
            finished(this, AsyncArgs.Empty);
        }
    }
}
