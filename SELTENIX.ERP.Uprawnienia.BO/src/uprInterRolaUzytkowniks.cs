using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprInterRolaUzytkownik objects (the [dbo].[uprInterRolaUzytkownik] rows).
    /// </summary>
    [Serializable]
    public class uprInterRolaUzytkowniks : EntityBLBase<uprInterRolaUzytkowniks, uprInterRolaUzytkownik, DAL.uprInterRolaUzytkownik>
    {
        private uprInterRolaUzytkowniks() { }

        protected override string TableName { get { return "uprInterRolaUzytkownik"; } }

        protected override uprInterRolaUzytkownik Item(DAL.uprInterRolaUzytkownik row)
        {
            return uprInterRolaUzytkownik.GetChild(row);
        }

        protected override uprInterRolaUzytkownik NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprInterRolaUzytkownik.NewChild(criteria) : uprInterRolaUzytkownik.NewChild();
        }

        /// <summary>The uprInterRolaUzytkownik rows with the given IdRoli.</summary>
        [Serializable]
        public class RolaCriteria : ListCriteria<DAL.uprInterRolaUzytkownik>
        {
            public int IdRoli { get; set; }

            public RolaCriteria(int idroli) : base(typeof(uprInterRolaUzytkowniks))
            {
                IdRoli = idroli;
            }

            public override IQueryable<DAL.uprInterRolaUzytkownik> Where(IQueryable<DAL.uprInterRolaUzytkownik> rows)
            {
                return rows.Where(r => r.IdRoli == IdRoli);
            }

            public override void SetOn(DAL.uprInterRolaUzytkownik row)
            {
                row.IdRoli = IdRoli;
            }
        }

        /// <summary>The uprInterRolaUzytkownik rows with the given IdUzytkownika.</summary>
        [Serializable]
        public class UzytkownikCriteria : ListCriteria<DAL.uprInterRolaUzytkownik>
        {
            public int IdUzytkownika { get; set; }

            public UzytkownikCriteria(int iduzytkownika) : base(typeof(uprInterRolaUzytkowniks))
            {
                IdUzytkownika = iduzytkownika;
            }

            public override IQueryable<DAL.uprInterRolaUzytkownik> Where(IQueryable<DAL.uprInterRolaUzytkownik> rows)
            {
                return rows.Where(r => r.IdUzytkownika == IdUzytkownika);
            }

            public override void SetOn(DAL.uprInterRolaUzytkownik row)
            {
                row.IdUzytkownika = IdUzytkownika;
            }
        }
    }
}
