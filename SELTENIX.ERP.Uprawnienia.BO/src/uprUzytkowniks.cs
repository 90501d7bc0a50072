using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Read/write list of uprUzytkownik objects (the [dbo].[uprUzytkownik] rows).
    /// </summary>
    [Serializable]
    public class uprUzytkowniks : EntityBLBase<uprUzytkowniks, uprUzytkownik, DAL.uprUzytkownik>
    {
        private uprUzytkowniks() { }

        protected override string TableName { get { return "uprUzytkownik"; } }

        protected override uprUzytkownik Item(DAL.uprUzytkownik row)
        {
            return uprUzytkownik.GetChild(row);
        }

        protected override uprUzytkownik NewItem(CriteriaBase criteria)
        {
            return criteria != null ? uprUzytkownik.NewChild(criteria) : uprUzytkownik.NewChild();
        }
    }
}
