using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprAkcja objects (the [dbo].[uprAkcja] rows).
    /// </summary>
    [Serializable]
    public class uprAkcjas : EntityBLBase<uprAkcjas, uprAkcja, DAL.uprAkcja>
    {
        private uprAkcjas() { }

        protected override string TableName { get { return "uprAkcja"; } }

        protected override uprAkcja Item(DAL.uprAkcja row)
        {
            return uprAkcja.GetChild(row);
        }

        protected override uprAkcja NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprAkcja.NewChild(criteria) : uprAkcja.NewChild();
        }
    }
}
