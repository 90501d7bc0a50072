using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprInterKontekstAkcja objects (the [dbo].[uprInterKontekstAkcja] rows).
    /// </summary>
    [Serializable]
    public class uprInterKontekstAkcjas : EntityBLBase<uprInterKontekstAkcjas, uprInterKontekstAkcja, DAL.uprInterKontekstAkcja>
    {
        private uprInterKontekstAkcjas() { }

        protected override string TableName { get { return "uprInterKontekstAkcja"; } }

        protected override uprInterKontekstAkcja Item(DAL.uprInterKontekstAkcja row)
        {
            return uprInterKontekstAkcja.GetChild(row);
        }

        protected override uprInterKontekstAkcja NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprInterKontekstAkcja.NewChild(criteria) : uprInterKontekstAkcja.NewChild();
        }

        /// <summary>The uprInterKontekstAkcja rows with the given IdKontekstu.</summary>
        [Serializable]
        public class KontekstCriteria : ListCriteria<DAL.uprInterKontekstAkcja>
        {
            public int IdKontekstu { get; set; }

            public KontekstCriteria(int idkontekstu) : base(typeof(uprInterKontekstAkcjas))
            {
                IdKontekstu = idkontekstu;
            }

            public override IQueryable<DAL.uprInterKontekstAkcja> Where(IQueryable<DAL.uprInterKontekstAkcja> rows)
            {
                return rows.Where(r => r.IdKontekstu == IdKontekstu);
            }

            public override void SetOn(DAL.uprInterKontekstAkcja row)
            {
                row.IdKontekstu = IdKontekstu;
            }
        }

        /// <summary>The uprInterKontekstAkcja rows with the given IdAkcji.</summary>
        [Serializable]
        public class AkcjaCriteria : ListCriteria<DAL.uprInterKontekstAkcja>
        {
            public int IdAkcji { get; set; }

            public AkcjaCriteria(int idakcji) : base(typeof(uprInterKontekstAkcjas))
            {
                IdAkcji = idakcji;
            }

            public override IQueryable<DAL.uprInterKontekstAkcja> Where(IQueryable<DAL.uprInterKontekstAkcja> rows)
            {
                return rows.Where(r => r.IdAkcji == IdAkcji);
            }

            public override void SetOn(DAL.uprInterKontekstAkcja row)
            {
                row.IdAkcji = IdAkcji;
            }
        }
    }
}
