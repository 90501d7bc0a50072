namespace SELTENIX.ERP.Fiskal.Interfaces
{
    /// <summary>
    /// The numeric values are fixed explicitly, so stored or transmitted values stay stable if
    /// members are reordered.
    /// </summary>
    public enum TransactionTypeEnum
    {
        /// <summary>
        ///     Quite plain transaction to legal entities (means sales tax id 
        ///     is printed on the bill)
        /// </summary>
        Receipt = 0,

        /// <summary>
        ///     Transaction to a physical entity. Most Fiscal devices print exactly
        ///     "Rechnung", but you can choose you own texts in some protocols.
        /// </summary>
        Invoice = 1
    }
}
