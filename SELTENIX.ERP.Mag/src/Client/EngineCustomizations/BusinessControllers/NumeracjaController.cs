/*
 * Keeps which Numeracja fields can be edited in step with the current record. The check runs when
 * the current record changes and when its Okres property changes. Miesiac is enabled only when
 * Okres is 1, and Parametr with NazwaParametru only for three document categories.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    internal class NumeracjaController : BusinessController<Numeracja>
    {
        protected override void CurrentChanged()
        {
            UstawWlasciwosci();
            base.CurrentChanged();
        }

        protected override void PropertyChanged(string propertyName)
        {
            base.PropertyChanged(propertyName);
            // Only an Okres change triggers a recheck here, so changing KategoriaDokumentu alone
            // leaves the Parametr fields as they were until the current record changes.
            if (propertyName == Numeracja.OkresProperty.Name) UstawWlasciwosci();
        }


        private void UstawWlasciwosci()
        {
            bool wlasciwy = Current.Okres == 1;
            ChangeBusinessEnabled(new[] { Numeracja.MiesiacProperty.Name }, wlasciwy);

            // For example, ABCSchemat enables both Parametr fields, while any category other than
            // the three listed disables them.
            wlasciwy = (Current.KategoriaDokumentu == Numeracja.KategoriaDokumentuEnum.ABCSchemat || Current.KategoriaDokumentu == Numeracja.KategoriaDokumentuEnum.NumeryDrukarki) || Current.KategoriaDokumentu == Numeracja.KategoriaDokumentuEnum.EwidencjaZakupu;
            ChangeBusinessEnabled(new[] { Numeracja.ParametrProperty.Name, Numeracja.NazwaParametruProperty.Name }, wlasciwy);
        }
    }
}
