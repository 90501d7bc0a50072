/*
 * Business controller for finDokumentWindykacyjny records. Its helper switches the Numer field's
 * business-enabled state from the current document's numbering mode.
 */
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.WinForms;
using SELTENIX.ERP.Fiskalny;
using System.Xml.Serialization;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.Client;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class DokumentWindykacyjnyController : BusinessController<finDokumentWindykacyjny>
    {
        protected override void CurrentChanged()
        {
            base.CurrentChanged();
        }

        private void UstawNumerDokumentu()
        {
            // Passes true for Numer only when SposobNumeracji equals
            // SposobNadawaniaNumeruEnum.Automat, and false for every other numbering mode.
            this.ChangeBusinessEnabled(dok => dok.Numer, Current.SposobNumeracji == SposobNadawaniaNumeruEnum.Automat);
        }
    }
}
