using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprUprawnienie objects (the [dbo].[uprUprawnienie] rows).
    /// </summary>
    [Serializable]
    public class uprUprawnienies : EntityBLBase<uprUprawnienies, uprUprawnienie, DAL.uprUprawnienie>
    {
        private uprUprawnienies() { }

        protected override string TableName { get { return "uprUprawnienie"; } }

        protected override uprUprawnienie Item(DAL.uprUprawnienie row)
        {
            return uprUprawnienie.GetChild(row);
        }

        protected override uprUprawnienie NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprUprawnienie.NewChild(criteria) : uprUprawnienie.NewChild();
        }
    }
}
