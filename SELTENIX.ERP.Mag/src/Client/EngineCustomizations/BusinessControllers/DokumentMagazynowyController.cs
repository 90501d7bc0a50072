/*
 * Decides which fields of the current warehouse document are editable in the client form, by
 * passing computed flags to ChangeBusinessEnabled. When the bound object changes, the location and
 * currency rules run before the base handler. On each property change, the base handler runs first
 * and then the location rule runs again, so the location flags track the item count and the
 * IdDokumentuMMP link.
 */
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.Client.Lookups;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using SELTENIX.ERP.Mag.Interfaces;

using Csla;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
  class DokumentMagazynowyController : SELTENIX.Core.Client.Business.Interfaces.BusinessController<magDokumentMagazynowy>
  {



    protected override void CurrentChanged()
    {
      UstawWyborMagazyn();
      UstawWalute();
      base.CurrentChanged();
    }

    private void UstawWalute()
    {
      // The currency gets a false flag for type ids 27, 28, 31 and 32, and true for every other
      // type.
      var state = !(Current.IdTypuDokumentu == 28 ||
                  Current.IdTypuDokumentu == 27 ||
                  Current.IdTypuDokumentu == 31 ||
                  Current.IdTypuDokumentu == 32);
      ChangeBusinessEnabled(magDokumentMagazynowy.IdWalutyProperty.Name, state);
    }

    private void UstawWyborSposobLiczenia()
    {
      // The pricing method gets a false flag for type ids 27 and 28 only.
      var state = !(Current.IdTypuDokumentu == 28 ||
                  Current.IdTypuDokumentu == 27);
      ChangeBusinessEnabled(magDokumentMagazynowy.SposobLiczeniaCenTypProperty.Name, state);
    }



    protected override void PropertyChanged(string propertyName)
    {
      base.PropertyChanged(propertyName);

      UstawWyborMagazyn();
    }

    private void UstawWyborMagazyn()
    {
      // The source location gets a true flag only while the document is new and has no items, so
      // adding the first item changes it.
      var locked = Current.magPozycjaDokumentuMagazynowegos.Count == 0 && Current.IsNew;
      ChangeBusinessEnabled(magDokumentMagazynowy.NazwaLokalizacjiProperty.Name, locked);

      // The destination location gets a true flag only when IdDokumentuMMP has no value.
      var lockDo = !(Current.IdDokumentuMMP.HasValue);
      ChangeBusinessEnabled(magDokumentMagazynowy.DoNazwaLokalizacjiProperty.Name, lockDo);


    }

    private void UstawNumerDokumentu()
    {
      // This version passes IsNew alone for both location fields, whereas UstawWyborMagazyn also
      // requires an empty item list.
      ChangeBusinessEnabled("Numer", Current.SposobNumeracji == SposobNadawaniaNumeruEnum.Recznie);
      ChangeBusinessEnabled(magDokumentMagazynowy.NazwaLokalizacjiProperty.Name, Current.IsNew);
      ChangeBusinessEnabled(magDokumentMagazynowy.DoNazwaLokalizacjiProperty.Name, Current.IsNew);
    }

  }
}
