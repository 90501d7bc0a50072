using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprWartoscZestawuDanych objects (the [dbo].[uprWartoscZestawuDanych] rows).
    /// </summary>
    [Serializable]
    public class uprWartoscZestawuDanychs : EntityBLBase<uprWartoscZestawuDanychs, uprWartoscZestawuDanych, DAL.uprWartoscZestawuDanych>
    {
        private uprWartoscZestawuDanychs() { }

        protected override string TableName { get { return "uprWartoscZestawuDanych"; } }

        protected override uprWartoscZestawuDanych Item(DAL.uprWartoscZestawuDanych row)
        {
            return uprWartoscZestawuDanych.GetChild(row);
        }

        protected override uprWartoscZestawuDanych NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprWartoscZestawuDanych.NewChild(criteria) : uprWartoscZestawuDanych.NewChild();
        }

        /// <summary>The data set the list belongs to.</summary>
        public uprZestawDanych GetParentuprZestawDanych()
        {
            return Parent as uprZestawDanych;
        }

        /// <summary>The uprWartoscZestawuDanych rows with the given IdZestawuDanych.</summary>
        [Serializable]
        public class uprZestawDanychCriteria : ListCriteria<DAL.uprWartoscZestawuDanych>
        {
            public int IdZestawuDanych { get; set; }

            public uprZestawDanychCriteria(int idzestawudanych) : base(typeof(uprWartoscZestawuDanychs))
            {
                IdZestawuDanych = idzestawudanych;
            }

            public override IQueryable<DAL.uprWartoscZestawuDanych> Where(IQueryable<DAL.uprWartoscZestawuDanych> rows)
            {
                return rows.Where(r => r.IdZestawuDanych == IdZestawuDanych);
            }

            public override void SetOn(DAL.uprWartoscZestawuDanych row)
            {
                row.IdZestawuDanych = IdZestawuDanych;
            }
        }
    }
}
