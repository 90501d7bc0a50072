namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>A parameter's value in its stored text form, with whether it is used.</summary>
    public partial class SerializedParamValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public bool Use { get; set; }
    }
}
