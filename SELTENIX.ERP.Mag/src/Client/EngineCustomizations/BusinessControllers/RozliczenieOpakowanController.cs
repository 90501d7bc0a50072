/*
 * Enables the location name field of a packaging settlement only while that settlement is new. The
 * check is re-run on every change of the current object, before the base handling.
 */
namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    using SELTENIX.Core.Client.Business.Interfaces;
    using SELTENIX.ERP.Mag.BO;

    class RozliczenieOpakowanController : BusinessController<magRozliczenieOpakowan>
    {
        protected override void CurrentChanged()
        {
            UstawWyborMagazyn();
            base.CurrentChanged();
        }

        private void UstawWyborMagazyn()
        {
            bool wytworzone = Current.IsNew;
            ChangeBusinessEnabled(magRozliczenieOpakowan.NazwaLokalizacjiProperty.Name, wytworzone);
        }
    }
}
