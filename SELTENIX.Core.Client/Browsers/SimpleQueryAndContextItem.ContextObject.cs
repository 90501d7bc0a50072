using System;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SimpleQueryAndContextItem
    {
        /// <summary>Typ obiektu, z którego kontekstu otwarto listę (np. kontrahent listy jego dokumentów).</summary>
        public Type ContextObjectBoType { get; set; }

        /// <summary>Klucz obiektu kontekstu.</summary>
        public object ContextObjectId { get; set; }
    }
}
