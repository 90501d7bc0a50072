/*
 * Loads every row of the data-set collection itself, using the shared _Ctx or a private context
 * that is disposed afterwards. It then tells DataPortal_Fetch to skip its own load, and reads each
 * item's value list.
 */
using Csla;
using Csla.Data;
using SELTENIX.ERP.Uprawnienia.BO.DAL;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    public partial class uprZestawDanychs
    {
        // Not a built-in CSLA method; fetches the data by itself.
        private void OnDataPortal_FetchBefore(ref bool omit)
        {
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_Generated(ctx);
                }
            }
            else
            {
                DataPortal_Fetch_Generated(_Ctx);
            }
            // Setting omit makes DataPortal_Fetch return at once, so the rows are not added a
            // second time.
            omit = true;
            foreach (uprZestawDanych item in this)
            {
                uprWartoscZestawuDanychs item1 = item.uprWartoscZestawuDanychs;
            }
        }
    }
}
