namespace SELTENIX.Core.Interfaces
{
    public partial class EventArgs<T>
    {
        /// <summary>Czy operacja dała wartość (bez błędu, <see cref="AsyncArgs{T}.Key"/> nie jest pusty).</summary>
        public bool HasValue
        {
            get { return Error == null && Key != null; }
        }

        /// <summary>Wartość wyniku (<see cref="AsyncArgs{T}.Key"/>).</summary>
        public T Value
        {
            get { return Key; }
        }
    }
}
