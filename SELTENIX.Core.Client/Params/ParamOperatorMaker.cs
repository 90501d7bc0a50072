namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>Makes parameters edited by the default editors.</summary>
    public static partial class ParamOperatorMaker
    {
        /// <summary>
        /// A text parameter named <paramref name="name"/> holding <paramref name="serializedValue"/> (none
        /// for null); the caller may set another value type before it deserializes a value.
        /// </summary>
        public static DefaultParamOperator MakeParameter(string name, string serializedValue)
        {
            var parameter = new DefaultParamOperator { Name = name, ValueType = typeof(string) };
            if (serializedValue != null) parameter.DeserializeValue(serializedValue);
            return parameter;
        }
    }
}
