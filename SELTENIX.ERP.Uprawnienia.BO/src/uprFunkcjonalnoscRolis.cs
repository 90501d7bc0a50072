using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprFunkcjonalnoscRoli objects (the [dbo].[uprFunkcjonalnoscRoli] rows).
    /// </summary>
    [Serializable]
    public class uprFunkcjonalnoscRolis : EntityBLBase<uprFunkcjonalnoscRolis, uprFunkcjonalnoscRoli, DAL.uprFunkcjonalnoscRoli>
    {
        private uprFunkcjonalnoscRolis() { }

        protected override string TableName { get { return "uprFunkcjonalnoscRoli"; } }

        protected override uprFunkcjonalnoscRoli Item(DAL.uprFunkcjonalnoscRoli row)
        {
            return uprFunkcjonalnoscRoli.GetChild(row);
        }

        protected override uprFunkcjonalnoscRoli NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprFunkcjonalnoscRoli.NewChild(criteria) : uprFunkcjonalnoscRoli.NewChild();
        }

        /// <summary>The uprFunkcjonalnoscRoli rows with the given IdFunkcjonalnosci.</summary>
        [Serializable]
        public class depFunkcjonalnoscCriteria : ListCriteria<DAL.uprFunkcjonalnoscRoli>
        {
            public int IdFunkcjonalnosci { get; set; }

            public depFunkcjonalnoscCriteria(int idfunkcjonalnosci) : base(typeof(uprFunkcjonalnoscRolis))
            {
                IdFunkcjonalnosci = idfunkcjonalnosci;
            }

            public override IQueryable<DAL.uprFunkcjonalnoscRoli> Where(IQueryable<DAL.uprFunkcjonalnoscRoli> rows)
            {
                return rows.Where(r => r.IdFunkcjonalnosci == IdFunkcjonalnosci);
            }

            public override void SetOn(DAL.uprFunkcjonalnoscRoli row)
            {
                row.IdFunkcjonalnosci = IdFunkcjonalnosci;
            }
        }

        /// <summary>The uprFunkcjonalnoscRoli rows with the given IdRoli.</summary>
        [Serializable]
        public class uprRolaCriteria : ListCriteria<DAL.uprFunkcjonalnoscRoli>
        {
            public int IdRoli { get; set; }

            public uprRolaCriteria(int idroli) : base(typeof(uprFunkcjonalnoscRolis))
            {
                IdRoli = idroli;
            }

            public override IQueryable<DAL.uprFunkcjonalnoscRoli> Where(IQueryable<DAL.uprFunkcjonalnoscRoli> rows)
            {
                return rows.Where(r => r.IdRoli == IdRoli);
            }

            public override void SetOn(DAL.uprFunkcjonalnoscRoli row)
            {
                row.IdRoli = IdRoli;
            }
        }
    }
}
