using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>Dane edytora są danymi zakresu (bieżący obiekt, jego zmiana).</summary>
    public partial interface IEditorDataSet : IDataSet
    {
    }
}
