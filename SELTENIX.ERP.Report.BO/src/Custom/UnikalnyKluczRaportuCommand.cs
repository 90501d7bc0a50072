using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Report.BO.Custom
{
    /// <summary>
    /// Checks on the server that no other report has the given key.
    /// </summary>
    [Serializable]
    public class UnikalnyKluczRaportuCommand : CommandBase
    {
        private readonly string klucz;
        private readonly long idRaportu;

        public bool CzyUnikalny { get; private set; }

        public UnikalnyKluczRaportuCommand(string klucz, long idRaportu)
        {
            this.klucz = klucz;
            this.idRaportu = idRaportu;
        }

        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                CzyUnikalny = ctx.ExecuteQuery<int>("select count(*) from [dbo].[rapRaport] where Klucz = {0} and IdRaportu <> {1}", klucz, idRaportu).Single() == 0;
        }
    }
}
