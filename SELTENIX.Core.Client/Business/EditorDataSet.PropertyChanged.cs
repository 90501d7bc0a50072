using System.ComponentModel;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>Zbiór danych edytora: zgłasza zmiany właściwości edytowanego obiektu.</summary>
    public partial interface IEditorDataSet
    {
        event PropertyChangedEventHandler EditedObjectPropertyChanged;
    }
}

namespace SELTENIX.Core.Client.Business.DataSets
{
    public partial class EditorDataSet : IEditorDataSet
    {
    }
}
