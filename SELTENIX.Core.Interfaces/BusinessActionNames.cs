namespace SELTENIX.Core.Interfaces
{
    /// <summary>Nazwy akcji obiektów biznesowych.</summary>
    public static class BusinessActionNames
    {
        /// <summary>Nazwy akcji uprawnień (jak w warunkach uprawnień, np. "Read").</summary>
        public static class PermissionsActionsNames
        {
            public const string Print = "Print";
        }
    }
}
