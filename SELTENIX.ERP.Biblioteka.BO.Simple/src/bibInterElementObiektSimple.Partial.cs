/*
 * Holds the simple copy of the linked element; only the copying constructor sets it.
 */
namespace SELTENIX.ERP.Biblioteka.BO.Simple
{
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Biblioteka.Interfaces;

    public  partial class bibInterElementObiektSimple
    {
        #region Nasze pola
        public bibElementSimple bibElement;
        #endregion Nasze pola
    }
}
