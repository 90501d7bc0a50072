using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprWlasciwoscKontekstu objects (the [dbo].[uprWlasciwoscKontekstu] rows).
    /// </summary>
    [Serializable]
    public class uprWlasciwoscKontekstus : EntityBLBase<uprWlasciwoscKontekstus, uprWlasciwoscKontekstu, DAL.uprWlasciwoscKontekstu>
    {
        private uprWlasciwoscKontekstus() { }

        protected override string TableName { get { return "uprWlasciwoscKontekstu"; } }

        protected override uprWlasciwoscKontekstu Item(DAL.uprWlasciwoscKontekstu row)
        {
            return uprWlasciwoscKontekstu.GetChild(row);
        }

        protected override uprWlasciwoscKontekstu NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprWlasciwoscKontekstu.NewChild(criteria) : uprWlasciwoscKontekstu.NewChild();
        }
    }
}
