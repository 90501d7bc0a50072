/*
 * Each time the current record changes, calls ChangeBusinessEnabled with false for Symbol and
 * Nazwa, so a document type's symbol and name cannot be edited.
 */
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class TypDokumentuController:SELTENIX.Core.Client.Business.Interfaces.BusinessController<wspTypDokumentu>
    {
        protected override void CurrentChanged()
        {
            base.ChangeBusinessEnabled("Symbol", false);
            base.ChangeBusinessEnabled("Nazwa", false);
        }
    }
}
