using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>Bieżący obiekt danych zakresu się zmienił: zgłasza ScopeEvent.CurrentChanged, potem ScopeEvent.Changed.</summary>
        private void DataSetCurrentChanged(object sender, EventArgs e)
        {
            TriggerEvent(ScopeEvent.CurrentChanged.ToString());
            TriggerEvent(ScopeEvent.Changed.ToString());
        }
    }
}
