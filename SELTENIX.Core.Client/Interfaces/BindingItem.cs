using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Jedna wartość do pokazania w widoku danych (np. wiersz listy napisów).</summary>
    public partial class BindingItem<T>
    {
        public BindingItem(T value)
        {
            Value = value;
        }

        [Bind(ReadOnly = true)]
        public T Value { get; set; }
    }

    public static partial class ViewScopeEvent
    {
        /// <summary>Po rejestracji poleceń widoku (są już Close i polecenia prezentera), przed BeforeShow.</summary>
        public const string Created = "Created";
    }
}
