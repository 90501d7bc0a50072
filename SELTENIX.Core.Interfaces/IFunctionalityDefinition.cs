namespace SELTENIX.Core.Interfaces
{
    /// <summary>Definicja funkcjonalności programu: nazwa, warunek ustawień (AppVars) i czy podlega uprawnieniom.</summary>
    public partial interface IFunctionalityDefinition
    {
        string Name { get; }
        string AppVars { get; }
        bool ForPermissions { get; }
    }
}
