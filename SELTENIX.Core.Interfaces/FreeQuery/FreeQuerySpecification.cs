using System.Collections.Generic;
using System.Xml;

namespace SELTENIX.Core.Interfaces.FreeQuery
{
    /// <summary>Polecenie biznesowe listy zapytania swobodnego.</summary>
    public partial class FreeQueryBusinessCommand
    {
        public string Name { get; set; }
        /// <summary>Klucz nazwy wyświetlanej w widoku (null - brak).</summary>
        public string ViewDisplayKey { get; set; }
    }

    /// <summary>Opis listy opartej na zapytaniu swobodnym: znaczniki, filtry i polecenia.</summary>
    public partial class FreeQuerySpecification
    {
        public FreeQuerySpecification()
        {
            BusinessCommands = new ExtendedDictionary<string, FreeQueryBusinessCommand>();
        }

        public string ModuleName { get; set; }
        /// <summary>Węzły znaczników (atrybut DescriptionKey).</summary>
        public IEnumerable<XmlNode> Marks { get; set; }
        /// <summary>Filtry według klucza opisu.</summary>
        public ExtendedDictionary<string, XmlNode> Filters { get; set; }
        public ExtendedDictionary<string, FreeQueryBusinessCommand> BusinessCommands { get; private set; }
    }
}
