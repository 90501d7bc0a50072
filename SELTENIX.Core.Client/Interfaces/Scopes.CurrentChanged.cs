using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>Bieżący obiekt danych zakresu się zmienił: zgłasza ScopeEvent.CurrentChanged (i tę chwilę pod innymi nazwami, pod którymi słuchają jej moduły), potem ScopeEvent.Changed.</summary>
        private void DataSetCurrentChanged(object sender, EventArgs e)
        {
            TriggerEvent(ScopeEvent.CurrentChanged.ToString());
            TriggerEvent(ScopeEvent.OnCurrentChanged, ScopeEvent.AfterCurrentChanged, ScopeEvent.AfterDataSetCurrentChanged, ScopeEvent.DataSet_CurrentChanged,
                ScopeEvent.DatasetAfterMoveCurrent, ScopeEvent.DsCurrentChanged, ScopeEvent.CurrentDataRowChanged, ScopeEvent.CurrentObjectChanged,
                ScopeEvent.ObjectInFocusChanged, ScopeEvent.CurrentDataViewSourceObjectChanged, ScopeEvent.SourceObjectChanged, ScopeEvent.RecordChanged,
                ScopeEvent.DataContextChanged, ScopeEvent.BoSelected);
            TriggerEvent(ScopeEvent.Changed.ToString());
        }
    }
}
