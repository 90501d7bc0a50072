namespace SELTENIX.ERP.Mag.BO
{
    public static partial class Konfig
    {
        /// <summary>Number of the company's locations (set when the company data are read).</summary>
        public static int IloscLokalizacji;
    }
}
