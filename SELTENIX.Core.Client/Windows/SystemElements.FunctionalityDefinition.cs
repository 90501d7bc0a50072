namespace SELTENIX.Core.Client.Interfaces
{
    public partial class FunctionalityDefinition : SELTENIX.Core.Interfaces.IFunctionalityDefinition
    {
        /// <summary>Ustawienia programu (AppVarsAttribute.CheckFits), w których funkcjonalność istnieje; null - zawsze.</summary>
        public string AppVars { get; set; }
        /// <summary>Czy funkcjonalność pokazuje się w edytorze uprawnień roli.</summary>
        public bool ForPermissions { get; set; }
    }

    public partial interface IFunctionalityService
    {
        /// <summary>Definicja funkcjonalności o nazwie; null, gdy żaden moduł jej nie zgłosił.</summary>
        SELTENIX.Core.Interfaces.IFunctionalityDefinition GetFunctionalityDefinition(string name);
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class FunctionalityDefinition
    {
        /// <summary>Dostęp do funkcjonalności jest stopniowany (brak, odczyt, pełny).</summary>
        public bool StructuredAccess { get; set; }
    }
}
