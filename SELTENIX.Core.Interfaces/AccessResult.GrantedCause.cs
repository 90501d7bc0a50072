namespace SELTENIX.Core.Interfaces
{
    /// <summary>Dlaczego dostęp przyznano.</summary>
    public enum AccessGrantedCause
    {
        /// <summary>Nie przyznano (albo przyznano uprawnieniem roli).</summary>
        None,
        /// <summary>Uprawnienie do wszystkiego.</summary>
        IsAll,
        /// <summary>Wbudowany administrator.</summary>
        IsAdmin,
        /// <summary>Nie podano akcji.</summary>
        AllowedByActionMissing,
        /// <summary>Nie podano kontekstu.</summary>
        AllowedByContextMissing,
        /// <summary>Kontekstu nie ma wśród zdefiniowanych.</summary>
        AllowedByContextNotExists,
        /// <summary>Akcji nie ma wśród zdefiniowanych.</summary>
        AllowedByActionNotExists,
        /// <summary>Kontekst nie ma takiej akcji.</summary>
        AllowedByICANotExists,
        /// <summary>Nie znaleziono sprawdzanego elementu.</summary>
        AllowedByNotFoundItem,
        /// <summary>Polecenie nie określa uprawnień.</summary>
        AllowedByPermissionsNotDefined
    }

    /// <summary>
    /// Wynik sprawdzenia uprawnienia: nowy (bez argumentów) to odmowa; gotowe wyniki Allowed...
    /// przyznają dostęp z podaniem przyczyny.
    /// </summary>
    public partial class AccessResult
    {
        public static readonly AccessResult Allowed = new AccessResult { Can = true };
        public static readonly AccessResult AllowedAdmin = new AccessResult { Can = true, GrantedCause = AccessGrantedCause.IsAdmin };
        public static readonly AccessResult AllowedActionMissing = new AccessResult { Can = true, GrantedCause = AccessGrantedCause.AllowedByActionMissing };
        public static readonly AccessResult AllowedContextMissing = new AccessResult { Can = true, GrantedCause = AccessGrantedCause.AllowedByContextMissing };
        public static readonly AccessResult AllowedContextNotExists = new AccessResult { Can = true, GrantedCause = AccessGrantedCause.AllowedByContextNotExists };
        public static readonly AccessResult AllowedActionNotExists = new AccessResult { Can = true, GrantedCause = AccessGrantedCause.AllowedByActionNotExists };
        public static readonly AccessResult AllowedICANotExists = new AccessResult { Can = true, GrantedCause = AccessGrantedCause.AllowedByICANotExists };
        public static readonly AccessResult AllowedByNotFoundItem = new AccessResult { Can = true, GrantedCause = AccessGrantedCause.AllowedByNotFoundItem };
        public static readonly AccessResult AllowedPermissionsNotDefined = new AccessResult { Can = true, GrantedCause = AccessGrantedCause.AllowedByPermissionsNotDefined };

        public AccessResult()
        {
        }

        /// <summary>Odmowa z powodu wartości (zestawu danych) o podanej nazwie.</summary>
        public AccessResult(string deniedValueName)
        {
            DeniedValueName = deniedValueName;
        }

        public AccessGrantedCause GrantedCause { get; set; }
        /// <summary>Kontekst i akcja, do których odmówiono.</summary>
        public string ContextName { get; set; }
        public string ActionName { get; set; }
        /// <summary>Właściwość kontekstu i jej akcja, do których odmówiono.</summary>
        public string PropertyName { get; set; }
        public string PropertyActionName { get; set; }
        /// <summary>Funkcjonalność, do której odmówiono.</summary>
        public string Functionality { get; set; }
        /// <summary>Nazwa wartości (zestawu danych), która zdecydowała o odmowie.</summary>
        public string DeniedValueName { get; set; }
    }
}
