namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Nazwy poleceń list i wyboru (dodanie obiektu, wybór wiersza w zakresie wyboru).</summary>
    public static class CrudCommandNames
    {
        public const string Add = "Add";
        public const string Select = "Select";
    }
}
