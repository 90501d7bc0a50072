using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Ustawia (Znacznik = true: data eksportu teraz) albo zdejmuje (null) znacznik księgowania
    /// podanych dokumentów (wspDokument.DataEksportuDoFK).
    /// </summary>
    [Serializable]
    public partial class PrzestawZnacznikFkCommand : CommandBase
    {
        public bool Znacznik { get; set; }
        public List<long> Ids { get; set; }

        public void BeginExecute(EventHandler<DataPortalResult<PrzestawZnacznikFkCommand>> callback)
        {
            DataPortal.BeginExecute(this, callback);
        }

        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DateTime? data = Znacznik ? DateTime.Now : (DateTime?)null;
                foreach (var d in ctx.wspDokuments.Where(d => Ids.Contains(d.IdDokumentu)))
                    d.DataEksportuDoFK = data;
                ctx.SubmitChanges();
            }
        }
    }
}
