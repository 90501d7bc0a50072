using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IDataSet
    {
        /// <summary>Dodatkowe warunki wyboru danych po nazwie (np. kategoria parametrów, tabela), podane przez wywołującego.</summary>
        ExtendedDictionary<string, object> CustomSelection { get; }
    }
}
