namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Kinds of product (towTowar.Rodzaj) that are not stock: FinansowyZLamana is a financial item
    /// (shipping, payment charge) whose quantity may be fractional. Stock goods are 1.
    /// </summary>
    public enum RodzajTowaruFinansowyEnum : byte
    {
        FinansowyZLamana = 2,
    }
}
