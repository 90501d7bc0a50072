/*
 * Builds existing records straight from interface data, with no data-portal call. Each factory
 * copies Id, IdPodmiotu and Data through DataPortal_Fetch and then marks the object old, so a
 * later save updates the row. The ctx overloads attach the caller's context first, and the child
 * variants set the child flag before MarkOld.
 */
using Csla;
using SELTENIX.ADM.BO;
using SELTENIX.ADM.BO.DAL;
using SELTENIX.ADM.BO.Schemas;
using SELTENIX.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.ADM.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
namespace SELTENIX.ADM.BO
{
    public partial class admHistoriaArchiwizacji
    {
        #region " Factory Methods "

        internal static admHistoriaArchiwizacji Get(SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal data)
        {
            admHistoriaArchiwizacji obj = new admHistoriaArchiwizacji();
            obj.DataPortal_Fetch(data);
            obj.MarkOld();
            return obj;
        }

        internal static admHistoriaArchiwizacji Get(SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal data, SELTENIX.ADM.BO.DAL.DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = new admHistoriaArchiwizacji();
            // The context is attached before the copy, so later saves or deletes of this object
            // run on the caller's context.
            obj.Ctx = ctx;
            obj.DataPortal_Fetch(data);
            obj.MarkOld();
            return obj;
        }

        internal static admHistoriaArchiwizacji GetChild(SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal data)
        {
            admHistoriaArchiwizacji obj = new admHistoriaArchiwizacji();
            obj.DataPortal_Fetch(data);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        internal static admHistoriaArchiwizacji GetChild(SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal data, SELTENIX.ADM.BO.DAL.DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = new admHistoriaArchiwizacji();
            obj.Ctx = ctx;
            obj.DataPortal_Fetch(data);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }
        #endregion

    }
}
