using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of depFunkcjonalnosc objects (the [dbo].[depFunkcjonalnosc] rows).
    /// </summary>
    [Serializable]
    public class depFunkcjonalnoscs : EntityBLBase<depFunkcjonalnoscs, depFunkcjonalnosc, DAL.depFunkcjonalnosc>
    {
        private depFunkcjonalnoscs() { }

        protected override string TableName { get { return "depFunkcjonalnosc"; } }

        protected override depFunkcjonalnosc Item(DAL.depFunkcjonalnosc row)
        {
            return depFunkcjonalnosc.GetChild(row);
        }

        protected override depFunkcjonalnosc NewItem(CriteriaBase criteria)
        {
            return criteria != null ? depFunkcjonalnosc.NewChild(criteria) : depFunkcjonalnosc.NewChild();
        }
    }
}
