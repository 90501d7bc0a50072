using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprStrukturaKontekstu objects (the [dbo].[uprStrukturaKontekstu] rows).
    /// </summary>
    [Serializable]
    public class uprStrukturaKontekstus : EntityBLBase<uprStrukturaKontekstus, uprStrukturaKontekstu, DAL.uprStrukturaKontekstu>
    {
        private uprStrukturaKontekstus() { }

        protected override string TableName { get { return "uprStrukturaKontekstu"; } }

        protected override uprStrukturaKontekstu Item(DAL.uprStrukturaKontekstu row)
        {
            return uprStrukturaKontekstu.GetChild(row);
        }

        protected override uprStrukturaKontekstu NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprStrukturaKontekstu.NewChild(criteria) : uprStrukturaKontekstu.NewChild();
        }

        /// <summary>The uprStrukturaKontekstu rows with the given IdKontekstu.</summary>
        [Serializable]
        public class KontekstCriteria : ListCriteria<DAL.uprStrukturaKontekstu>
        {
            public int IdKontekstu { get; set; }

            public KontekstCriteria(int idkontekstu) : base(typeof(uprStrukturaKontekstus))
            {
                IdKontekstu = idkontekstu;
            }

            public override IQueryable<DAL.uprStrukturaKontekstu> Where(IQueryable<DAL.uprStrukturaKontekstu> rows)
            {
                return rows.Where(r => r.IdKontekstu == IdKontekstu);
            }

            public override void SetOn(DAL.uprStrukturaKontekstu row)
            {
                row.IdKontekstu = IdKontekstu;
            }
        }

        /// <summary>The uprStrukturaKontekstu rows with the given IdNadKontekstu.</summary>
        [Serializable]
        public class NadKontekstCriteria : ListCriteria<DAL.uprStrukturaKontekstu>
        {
            public int IdNadKontekstu { get; set; }

            public NadKontekstCriteria(int idnadkontekstu) : base(typeof(uprStrukturaKontekstus))
            {
                IdNadKontekstu = idnadkontekstu;
            }

            public override IQueryable<DAL.uprStrukturaKontekstu> Where(IQueryable<DAL.uprStrukturaKontekstu> rows)
            {
                return rows.Where(r => r.IdNadKontekstu == IdNadKontekstu);
            }

            public override void SetOn(DAL.uprStrukturaKontekstu row)
            {
                row.IdNadKontekstu = IdNadKontekstu;
            }
        }
    }
}
