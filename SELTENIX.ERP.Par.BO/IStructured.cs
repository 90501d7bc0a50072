using System.Collections;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>Węzeł drzewa: jego dzieci i węzeł nadrzędny (null dla korzenia).</summary>
    public interface IStructured
    {
        IList Children { get; }
        object ParentTree { get; }
    }
}
