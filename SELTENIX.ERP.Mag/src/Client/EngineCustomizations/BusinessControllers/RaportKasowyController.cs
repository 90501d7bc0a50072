/*
 * Keeps a cash report's header fields, Kasa and the start and end dates, editable only while
 * CzySaPozycje is false.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class RaportKasowyController : BusinessController<finRaportKasowy>
    {

        protected override void CurrentChanged()
        {
            UstawNaglowek();
            base.CurrentChanged();
        }

        private void UstawNaglowek()
        {
            ChangeBusinessEnabled(new List<IPropertyInfo>() { finRaportKasowy.KasaProperty, finRaportKasowy.DataPoczatkowaProperty, finRaportKasowy.DataKoncowaProperty }, !Current.CzySaPozycje);
        }

        protected override void PropertyChanged(string propertyName)
        {
            // The header lock is recomputed whenever CzySaPozycje changes, as well as each time
            // the current report changes.
            if(propertyName == finRaportKasowy.CzySaPozycjeProperty.Name)
                UstawNaglowek();
        }
    }
}
