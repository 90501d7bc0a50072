using System.ComponentModel;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static partial class TowarLookupConfiguration
    {
        /// <summary>
        /// Before the packaging lookup of a trade document's packaging settlement queries: a settlement line tied to a
        /// document line keeps its packaging, so the lookup does not query for it.
        /// </summary>
        public static void UstawLookupOpakowania(CancelEventArgs e, hanDokumentHandlowy dokument, magPozycjaRozliczeniaOpakowan pozycja)
        {
            if (pozycja != null && pozycja.CzyPowiazanaZPozycjaDokumentu)
                e.Cancel = true;
        }
    }
}
