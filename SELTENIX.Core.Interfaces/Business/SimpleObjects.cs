using System.Collections;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A business object that can give its lightweight copy (its "Simple" class).
    /// </summary>
    public partial interface ISimpleObjectProvider
    {
        IBusinessSimpleElement MakeSimpleObject();
    }

    /// <summary>
    /// A factory that reads business objects of one type synchronously: one by key (or its text),
    /// all of them, or those a SQL condition selects.
    /// </summary>
    public partial interface IBusinessSynchronousObjectFactory
    {
        IBusinessElement Fetch(object uniqueIdentifier);
        IBusinessElement Fetch(string uniqueIdentifier);
        IEnumerable GetAll();
        IEnumerable GetFiltered(string filter);
    }
}
