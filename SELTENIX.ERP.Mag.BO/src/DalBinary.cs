using System.Data.Linq;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// The business objects keep binary columns (row versions, pictures) as byte[]; the data layer
    /// hands and takes them as Binary.
    /// </summary>
    internal static partial class DalBinary
    {
        internal static byte[] Bytes(Binary value)
        {
            return value == null ? null : value.ToArray();
        }

        internal static byte[] Bytes(byte[] value)
        {
            return value;
        }

        internal static Binary Bin(byte[] value)
        {
            return value == null ? null : new Binary(value);
        }
    }
}
