/*
 * When a different hanZamowienie becomes current, the automatic-reservation flag is enabled only
 * outside offline mode, and both currency fields are enabled only while IdTypuFaktury has no
 * value.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class ZamowienieController : BusinessController<hanZamowienie>
    {
        protected override void CurrentChanged()
        {
            ChangeBusinessEnabled("CzyAutomatycznieZarezerwowac", !Konfig.Offline);
            string[] waluta = new string[] { hanZamowienie.IdWalutyProperty.Name, hanZamowienie.SymbolWalutyProperty.Name };
            ChangeBusinessEnabled(waluta, !Current.IdTypuFaktury.HasValue);
            base.CurrentChanged();
        }
    }
}
