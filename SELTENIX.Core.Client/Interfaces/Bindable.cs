namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Obiekt do pokazania w widoku danych; podklasy trzymają swoją wartość w <see cref="Value"/>.
    /// </summary>
    public partial class Bindable
    {
        public object Value { get; set; }

        public T GetValue<T>()
        {
            return (T)Value;
        }
    }
}
