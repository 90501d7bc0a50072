namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Helpers the business objects use on their values.
    /// </summary>
    public static partial class BusinessExtensions
    {
        /// <summary>
        /// A bit column's value: 1 for true, 0 for false.
        /// </summary>
        public static byte ToByte(this bool value)
        {
            return value ? (byte)1 : (byte)0;
        }

        /// <summary>
        /// Copies every public read-write property (not the read-only key) from source to target.
        /// </summary>
        public static void CopyPropertiesFrom<T>(this T target, T source) where T : Csla.Core.BusinessBase
        {
            target.CopyPropertiesFromByFunc(source, p => true);
        }
    }
}
