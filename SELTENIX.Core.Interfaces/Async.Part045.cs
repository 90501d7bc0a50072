namespace SELTENIX.Core.Interfaces
{
    public partial class AsyncArgs
    {
        /// <summary>Wynik z błędem innego wyniku (<paramref name="errorArgs"/>.Error).</summary>
        public static AsyncArgs MakeErrorArgs(AsyncArgs errorArgs)
        {
            return new AsyncArgs { Error = errorArgs == null ? null : errorArgs.Error };
        }
    }
}
