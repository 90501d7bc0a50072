namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// An entry of a fixed lookup list: its text key (symbol) and the name shown for it.
    /// </summary>
    public partial class SymbolWithName
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
