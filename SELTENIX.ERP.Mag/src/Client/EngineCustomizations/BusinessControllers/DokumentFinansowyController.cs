/*
 * Decides which fields of the current financial document are editable in the client form. Each
 * rule computes a flag and passes it to ChangeBusinessEnabled. When the bound object changes, all
 * four rules run before the base handler. On a property change, only the rules tied to that
 * property run, plus the currency-choice rule, which runs every time.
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
  class DokumentFinansowyController : SELTENIX.Core.Client.Business.Interfaces.BusinessController<hanDokumentFinansowy>
  {

    protected override void CurrentChanged()
    {
      UstawNumerKontaPlatnika();
      UstawKontrahentPlatnik();
      UstawWaluta();
      UstawWyborWalute();
      base.CurrentChanged();
    }

    private void UstawKontrahentPlatnik()
    {
      // The payer's name, address, postal code, town and NIP, plus the no-settlement flag, share
      // one flag: true only while the document has not been saved yet.
      ChangeBusinessEnabled(new[] {
        hanDokumentFinansowy.NazwaPlatnikaProperty.Name,
        hanDokumentFinansowy.NazwaKontrahentaLookupProperty.Name,
        hanDokumentFinansowy.UlicaLokalPlatnikaProperty.Name,
        hanDokumentFinansowy.KodPocztowyPlatnikaProperty.Name,
        hanDokumentFinansowy.MiejscowoscPlatnikaProperty.Name,
        hanDokumentFinansowy.NipPlatnikaProperty.Name,
        hanDokumentFinansowy.NieTworzRozrachunkuProperty.Name
      }, Current.IsNew);
    }

    private void UstawNumerDokumentu()
    {
      // The "Numer" field gets a true flag only when the numbering mode is manual.
      ChangeBusinessEnabled("Numer", Current.SposobNumeracji == SposobNadawaniaNumeruEnum.Recznie);
    }

    protected override void PropertyChanged(string propertyName)
    {
      if (propertyName == hanDokumentFinansowy.IdPodmiotuProperty.Name)
        UstawNumerKontaPlatnika();
      else if (propertyName == "finWaluta")
        UstawWaluta();
      // This sits outside the if/else, so it runs after any property change, not only the two
      // handled above.
      UstawWyborWalute();
    }

    private void UstawWaluta()
    {
      bool state = false;
      // The exchange rate gets a true flag when no currency is set or the currency is not the base
      // one. For example, a null finWaluta yields true, while the base currency yields false.
      if (Current.finWaluta == null || !Current.finWaluta.CzyWalutaBazowa)
        state = true;

      ChangeBusinessEnabled(new[] {
        hanDokumentFinansowy.KursWalutyProperty.Name,
      }, state);
    }

    private void UstawNumerKontaPlatnika()
    {
      // The payer account number gets a true flag only once IdPodmiotu is positive, so 0 or a
      // negative id gives false.
      ChangeBusinessEnabled(new[] { hanDokumentFinansowy.NumerKontaPlatnikaProperty.Name }, Current.IdPodmiotu > 0);

    }

    private void UstawWyborWalute()
    {
      // All three conditions must hold: no items, a new document, and a type id other than 5, 6,
      // 21 or 22. For example, a new, empty document of type 21 gives false.
      var state = Current.hanPozycjaDokumentuFinansowegos.Count == 0 && Current.IsNew &&
                  !(Current.IdTypuDokumentu == 21 || Current.IdTypuDokumentu == 22 || Current.IdTypuDokumentu == 5 || Current.IdTypuDokumentu == 6);
      ChangeBusinessEnabled(
        hanDokumentFinansowy.SymbolWalutyProperty.Name, state);

    }
  }
}
