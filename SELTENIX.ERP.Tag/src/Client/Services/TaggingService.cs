using System.Collections.Generic;

namespace SELTENIX.ERP.Tag.Client.Services
{
    /// <summary>
    /// The module's tagging service, registered in the core at BeginInit: which business types
    /// (by short type name) get the pin and label commands, and which types are library
    /// elements kept in the one table "bibElement".
    /// </summary>
    public class TaggingService
    {
        public TaggingService()
        {
            TaggedTables = new Dictionary<string, string>();
            BibliotekaElementTypes = new List<string> { "bibPlik", "bibNotatka" };
        }

        /// <summary>Short type name -> table name; modules add the types they offer for tagging.</summary>
        public Dictionary<string, string> TaggedTables { get; private set; }

        /// <summary>Library element types (part 015) stored in the table bibElement.</summary>
        public List<string> BibliotekaElementTypes { get; private set; }
    }
}
