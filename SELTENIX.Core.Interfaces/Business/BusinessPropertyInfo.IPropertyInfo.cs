namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>Właściwość obiektu biznesowego wskazywana kontrolerom (jej nazwa).</summary>
    public partial interface IPropertyInfo : Csla.Core.IPropertyInfo
    {
    }
}

namespace SELTENIX.Core.Interfaces
{
    public partial class BusinessPropertyInfo<T> : SELTENIX.Core.Client.Business.Interfaces.IPropertyInfo
    {
    }
}
