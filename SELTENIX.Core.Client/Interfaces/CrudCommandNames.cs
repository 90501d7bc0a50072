namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Nazwy poleceń list i wyboru (dodanie obiektu, wybór wiersza w zakresie wyboru).</summary>
    public static class CrudCommandNames
    {
        public const string Add = "Add";
        public const string Select = "Select";
        /// <summary>Dodanie kopii bieżącego obiektu.</summary>
        public const string AddCopy = "AddCopy";
        public const string Update = "Update";
        public const string Delete = "Delete";
    }
}
