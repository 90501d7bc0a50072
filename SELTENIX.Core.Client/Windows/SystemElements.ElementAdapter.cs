namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface ISystemElementAdapter
    {
        /// <summary>Nazwa elementu w grupie (klucz jego konfiguracji).</summary>
        string ElementName { get; }

        /// <summary>Rodzaj elementu (np. "Ed" - kontrolka, "Col" - kolumna).</summary>
        string Kind { get; }
    }

    public partial class SysElementItem
    {
        /// <summary>Element ma skonfigurowane uprawnienia.</summary>
        public bool HasPermissions
        {
            get { return Permissions.Count > 0; }
        }

        /// <summary>Element należy do funkcjonalności programu.</summary>
        public bool HasFunctionalities { get; set; }
    }

    public partial interface ISysElementsService
    {
        /// <summary>Konfiguracja elementu, który stoi za adapterem (null - brak).</summary>
        SysElementItem GetElementByAdapter(ISystemElementAdapter adapter);
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Stan funkcjonalności programu.</summary>
    public partial interface IFunctionalityState
    {
        FunctionalityStatus Effective { get; }
    }

    public partial class FunctionalityState : IFunctionalityState
    {
    }
}
