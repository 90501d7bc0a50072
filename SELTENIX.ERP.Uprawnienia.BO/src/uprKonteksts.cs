using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprKontekst objects (the [dbo].[uprKontekst] rows).
    /// </summary>
    [Serializable]
    public class uprKonteksts : EntityBLBase<uprKonteksts, uprKontekst, DAL.uprKontekst>
    {
        private uprKonteksts() { }

        protected override string TableName { get { return "uprKontekst"; } }

        protected override uprKontekst Item(DAL.uprKontekst row)
        {
            return uprKontekst.GetChild(row);
        }

        protected override uprKontekst NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprKontekst.NewChild(criteria) : uprKontekst.NewChild();
        }
    }
}
