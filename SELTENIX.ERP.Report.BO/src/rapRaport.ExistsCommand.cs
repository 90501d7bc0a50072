/*
 * Checks whether a rapRaport row with a given IdRaportu exists. The command carries the id through
 * the CSLA data portal, runs the query in DataPortal_Execute where the data context is available,
 * and returns with Exists filled in; rapRaport.Exists reads that flag from the returned copy.
 */
using Csla;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.BO.Schemas;
using SmartAssembly.Attributes;
using System;
using System.Linq;

namespace SELTENIX.ERP.Report.BO
{

    public partial class rapRaport
    {
        [Serializable]
        public class ExistsCommand : CommandBase
        {
            /// <summary>
            /// Result field, filled only by DataPortal_Execute; it stays false until the command
            /// has run.
            /// </summary>
            public bool Exists;
            public long IdRaportu;
            public ExistsCommand(long IdRaportu)
            {
                this.IdRaportu = IdRaportu;
            }

            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                using (
       var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var q = from c in ctx.rapRaports
                            where c.IdRaportu == IdRaportu
                            select c;
                    // The count covers every row with this id, so Exists is true when one or more
                    // rows match and false when none do.
                    Exists = q.Count() > 0;
                }
            }
        }

    }
}
