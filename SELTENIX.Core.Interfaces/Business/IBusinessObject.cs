namespace SELTENIX.Core.Interfaces
{
    /// <summary>Obiekt biznesowy modułu (obiekt CSLA z właściwościami czytanymi przez PropertyAccessor).</summary>
    public partial interface IBusinessObject
    {
    }
}
