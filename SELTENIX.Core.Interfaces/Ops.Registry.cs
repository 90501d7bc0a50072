namespace SELTENIX.Core.Interfaces
{
    /// <summary>Pamięć podręczna rejestru rdzenia klienta (wspólne dane modułów, np. kategorie parametrów).</summary>
    public partial interface ICacheRegistry
    {
        ExtendedDictionary<string, object> Cache { get; }
    }

    public static partial class Ops
    {
        /// <summary>Rejestr rdzenia klienta (rejestruje go rdzeń przy tworzeniu); null bez klienta.</summary>
        public static ICacheRegistry Registry
        {
            get { return GetService<ICacheRegistry>(); }
        }
    }
}
