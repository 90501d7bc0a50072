namespace SELTENIX.Core.Interfaces
{
    /// <summary>Akcja na obiekcie, której nazwą (ToString) pytamy o warunek uprawnień.</summary>
    public enum Enum_EntityOperationType
    {
        Print
    }
}
