namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// An entry of a fixed lookup list: its numeric key and the name shown for it.
    /// </summary>
    public partial class IdWithName
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }
}
