using System;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// List of library groups a SQL condition on bibGrupa selects (the e-shop jobs find their group by name).
    /// </summary>
    [Serializable]
    public class bibGrupas : BLBase<bibGrupas, bibGrupa>
    {
        private bibGrupas()
        { /* require use of factory method */
        }

        public static bibGrupas Get(SqlQueryCriteria criteria)
        {
            return DataPortal.Fetch<bibGrupas>(criteria);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                RaiseListChangedEvents = false;
                foreach (var row in ctx.ExecuteQuery<DAL.bibGrupa>("select * from [dbo].[bibGrupa] where " + value.SqlQuery).ToList())
                    Add(bibGrupa.GetChild(row));
                RaiseListChangedEvents = true;
            }
        }
    }
}
