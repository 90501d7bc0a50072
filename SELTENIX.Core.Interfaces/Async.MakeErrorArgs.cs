namespace SELTENIX.Core.Interfaces
{
    public partial class AsyncArgs
    {
        /// <summary>Wynik z błędem innej operacji (jej Error).</summary>
        public static AsyncArgs MakeErrorArgs(AsyncArgs args)
        {
            return new AsyncArgs { Error = args.Error };
        }
    }
}
