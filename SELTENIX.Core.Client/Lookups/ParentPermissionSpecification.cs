namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Uprawnienie do obiektu nadrzędnego, sprawdzane dla wierszy zapytania przez kolumnę klucza obcego.
    /// </summary>
    public partial class ParentPermissionSpecification
    {
        /// <summary>Kontekst uprawnień obiektu nadrzędnego (pełna nazwa typu).</summary>
        public string ContextName { get; set; }

        /// <summary>Kolumna tabeli głównej zapytania z kluczem obiektu nadrzędnego.</summary>
        public string ForeignKeyColumnName { get; set; }
    }

    public partial class FullTextQuerySettings
    {
        /// <summary>Uprawnienia do obiektów nadrzędnych, które wiersz musi spełniać oprócz własnego.</summary>
        public ParentPermissionSpecification[] ParentPermissions { get; set; }
    }
}
