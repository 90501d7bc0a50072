/*
 * Makes the exchange-rate table, rate kind and bank fields of a price type editable only when its
 * currency symbol is not "PLN". This is rechecked whenever the current object changes and after
 * every property change.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class towTypCenyController : BusinessController<towTypCeny>
    {
        protected override void CurrentChanged()
        {
            UstawWlasciwosci();
            base.CurrentChanged();
        }

        protected override void PropertyChanged(string propertyName)
        {
            base.PropertyChanged(propertyName);
            UstawWlasciwosci();
        }

        private void UstawWlasciwosci()
        {
            // A null symbol differs from "PLN", so it also enables the fields.
            bool zPLN = !(Current.SymbolWaluty == "PLN");
            ChangeBusinessEnabled(new[] { "IdTabeliKursow", "RodzajKursu", "IdBanku" }, zPLN);
        }
    }
}
