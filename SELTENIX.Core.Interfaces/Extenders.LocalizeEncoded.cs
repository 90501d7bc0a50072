namespace SELTENIX.Core.Interfaces
{
    public static partial class Extenders
    {
        /// <summary>Tekst z zakodowanymi elementami lokalizacji przetłumaczony (Ops.Localizator).</summary>
        public static string LocalizeEncoded(this string text)
        {
            return Ops.Localizator.LocalizeEncoded(text);
        }
    }
}
