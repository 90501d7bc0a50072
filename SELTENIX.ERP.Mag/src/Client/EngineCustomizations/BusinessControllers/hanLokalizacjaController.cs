/*
 * Enables editing of Symbol on a hanLokalizacja only while its CzyWlasnaNumeracja flag is true.
 * The check runs again when the current object changes and when that flag changes.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class hanLokalizacjaController : BusinessController<hanLokalizacja>
    {
        protected override void CurrentChanged()
        {
            UstawSymbol();
            base.CurrentChanged();
        }

        protected override void PropertyChanged(string propertyName)
        {
            // Changes to other properties leave Symbol's enabled state as it is.
            if (propertyName == hanLokalizacja.CzyWlasnaNumeracjaProperty.Name)
                UstawSymbol();
        }

        private void UstawSymbol()
        {
            ChangeBusinessEnabled(new[] { hanLokalizacja.SymbolProperty.Name }, Current.CzyWlasnaNumeracja);
        }
    }
}
