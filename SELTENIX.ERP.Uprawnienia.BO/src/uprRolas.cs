using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprRola objects (the [dbo].[uprRola] rows).
    /// </summary>
    [Serializable]
    public class uprRolas : EntityBLBase<uprRolas, uprRola, DAL.uprRola>
    {
        private uprRolas() { }

        protected override string TableName { get { return "uprRola"; } }

        protected override uprRola Item(DAL.uprRola row)
        {
            return uprRola.GetChild(row);
        }

        protected override uprRola NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprRola.NewChild(criteria) : uprRola.NewChild();
        }
    }
}
