namespace SELTENIX.Core.Interfaces
{
    public partial class PropertyAccessor
    {
        /// <summary>The value of the named property as a nullable <typeparamref name="T"/> (null stays null).</summary>
        public T? GetNullableValue<T>(string name) where T : struct
        {
            object value = this[name];
            return value == null ? (T?)null : (T)value;
        }
    }
}
