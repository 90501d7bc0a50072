namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandsCollection
    {
        /// <summary>Czy zakres ma polecenie o podanej nazwie.</summary>
        public bool ContainsKey(string name)
        {
            return this[name] != null;
        }
    }
}
