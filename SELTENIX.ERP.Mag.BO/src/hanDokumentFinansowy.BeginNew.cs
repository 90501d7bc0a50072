using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    public partial class hanDokumentFinansowy
    {
        /// <summary>
        /// Tworzy asynchronicznie nowy dokument finansowy typu z kryteriów (as New(criteria)).
        /// </summary>
        public static void BeginNew(TypDokumentuCriteria criteria, EventHandler<DataPortalResult<hanDokumentFinansowy>> handlercompleted)
        {
            DataPortal.BeginCreate<hanDokumentFinansowy>(criteria, (o, e) =>
            {
                if (e.Error == null)
                    e.Object.MarkClean();
                handlercompleted(o, e);
            });
        }
    }
}
