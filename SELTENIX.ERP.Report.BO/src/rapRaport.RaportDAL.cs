/*
 * Groups a DAL.rapRaport row with its rapWidokDanych, rapTypRaportu, rapModul and rapGrupaRaportow
 * rows, so DataPortal_FetchCustom can load them together.
 */
namespace SELTENIX.ERP.Report.BO
{
    public partial class rapRaport
    {
        class RaportDAL
        {
            /// <summary>
            /// Modul and Grupa can be null. DataPortal_FetchCustom loads their lookups only when
            /// they are set.
            /// </summary>
            public DAL.rapRaport Raport = null;
            public DAL.rapWidokDanych WidokDanych = null;
            public DAL.rapTypRaportu TypRaportu = null;
            public DAL.rapModul Modul = null;
            public DAL.rapGrupaRaportow Grupa = null;
        }
    }
}
