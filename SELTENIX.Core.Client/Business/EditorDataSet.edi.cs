using System.ComponentModel;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>Dane edytora: edytowany obiekt i zmiany jego właściwości.</summary>
    public partial interface IEditorDataSet : IDataSet
    {
        event PropertyChangedEventHandler EditedObjectPropertyChanged;
    }
}

namespace SELTENIX.Core.Client.Business.DataSets
{
    public partial class EditorDataSet : SELTENIX.Core.Client.Business.Interfaces.IEditorDataSet
    {
    }
}
