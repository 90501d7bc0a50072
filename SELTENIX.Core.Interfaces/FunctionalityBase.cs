using System;

namespace SELTENIX.Core.Interfaces
{
    public partial interface IFunctionalityDefinition
    {
        /// <summary>Dostęp do funkcjonalności jest stopniowany (brak, odczyt, pełny), a nie tylko włączony albo nie.</summary>
        bool StructuredAccess { get; }
    }

    /// <summary>Definicja funkcjonalności przekazywana do serwera (kopia <see cref="IFunctionalityDefinition"/>).</summary>
    [Serializable]
    public partial class FunctionalityBase
    {
        public FunctionalityBase(IFunctionalityDefinition definition)
        {
            Name = definition.Name;
            AppVars = definition.AppVars;
            StructuredAccess = definition.StructuredAccess;
        }

        public string Name { get; set; }
        public string AppVars { get; set; }
        public bool StructuredAccess { get; set; }
    }
}
