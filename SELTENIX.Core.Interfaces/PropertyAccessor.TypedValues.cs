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

        /// <summary>
        /// The value of the named property as <typeparamref name="T"/> (converted: a row's column may hold another numeric
        /// type); a property the object lacks, null or DBNull gives T's default.
        /// </summary>
        public T GetValueOrDefault<T>(string name)
        {
            if (!HasProperty(name)) return default(T);
            object value = this[name];
            if (value == null || value == System.DBNull.Value) return default(T);
            System.Type type = System.Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)System.Convert.ChangeType(value, type);
        }
    }
}
