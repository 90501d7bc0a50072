namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>Stan testów jednostkowych procesu.</summary>
        public static class UnitTests
        {
            /// <summary>Proces wykonuje testy jednostkowe (ustawia je przygotowanie testów).</summary>
            public static bool Active { get; set; }
        }
    }
}
