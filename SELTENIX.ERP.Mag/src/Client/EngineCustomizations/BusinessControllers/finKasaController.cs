/*
 * Each time the current finKasa record changes, this controller sets which fields can be edited.
 * The five Kontrahenta properties are always disabled. For a saved record with IdTypuKasy 3 that
 * already has issued documents, IdWaluty and Symbol are disabled as well.
 */
namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    using SELTENIX.Core.Client.Business.Interfaces;
    using SELTENIX.ERP.Mag.BO;

    class finKasaController : BusinessController<finKasa>
    {
        protected override void CurrentChanged()
        {
            // Field states are set before the base handler runs, so the base class works with the
            // new record's enabled state already applied.
            UstawWlasciwosci();
            base.CurrentChanged();
        }

        private void UstawWlasciwosci()
        {
            string[] properties = new[] { finKasa.NazwaKontrahentaProperty.Name, finKasa.NipKontrahentaProperty.Name, finKasa.UlicaLokalKontrahentaProperty.Name, finKasa.KodPocztowyKontrahentaProperty.Name, finKasa.MiejscowoscKontrahentaProperty.Name };
            ChangeBusinessEnabled(properties, false);

            // All three conditions must hold; a new record, another type, or a record without
            // issued documents skips this block. Nothing in this method re-enables IdWaluty or
            // Symbol.
            if (!Current.IsNew && Current.IdTypuKasy == 3 && Current.CzySaWystawioneDokumenty)
            {
                properties = new[] { finKasa.IdWalutyProperty.Name, finKasa.SymbolProperty.Name };
                ChangeBusinessEnabled(properties, false);
            }
            
        }
    }
}
