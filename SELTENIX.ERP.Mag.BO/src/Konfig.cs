namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Settings of the Mag module read by its business objects and by other modules' jobs; the
    /// client sets them from the firm's configuration as it learns them.
    /// </summary>
    public static partial class Konfig
    {
        /// <summary>
        /// Decimal places money amounts are rounded to (halves away from zero).
        /// </summary>
        public static int Zaokraglanie = 2;

        /// <summary>
        /// Bank (sloBank) whose rate tables give the official exchange rates (NBP); the client sets it
        /// from the firm's configuration.
        /// </summary>
        public static long IdBankuNBP;
    }
}
