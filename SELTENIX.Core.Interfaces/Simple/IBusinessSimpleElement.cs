using System.Xml.Linq;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Lightweight copy of a business object (its "Simple" class): plain columns that can be
    /// written out as XML.
    /// </summary>
    public partial interface IBusinessSimpleElement
    {
        /// <summary>
        /// One element named after the table, with a child element per column.
        /// </summary>
        XElement CreateXElementForColumns();
    }
}
