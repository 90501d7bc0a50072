/*
 * Decides which fields of a hanRozrachunek can be edited, and re-checks this when the record or
 * its currency changes. When a different record becomes current, the payer and document fields are
 * set first, then the exchange-rate field, and only then does the base handler run. A change to
 * finWaluta re-checks only the exchange-rate field, after the base handler has run.
 */
using System;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class RozrachunekController : BusinessController<hanRozrachunek>
    {
        protected override void CurrentChanged()
        {
            UstawWlasciwosci();
            UstawWaluta();
            base.CurrentChanged();
        }

        protected override void PropertyChanged(string propertyName)
        {
            base.PropertyChanged(propertyName);
            if (propertyName == "finWaluta")
                UstawWaluta();
        }

        private void UstawWlasciwosci()
        {
            hanRozrachunek rozra = Current;
            Console.WriteLine(rozra.IsNew.ToString());
            bool enabled = false;
            //ustawiam platnika rozrachunku jako nieaktywnego jeżeli nie jestem nowym rozrachunkiem i jestem jednocześnie
            //dokumentem rozchodowym innym niż noty
            if (Current.IdTypuDokumentu == (int)hanRozrachunek.typDokumentu.KosztZewnetrzny ||
                Current.IdTypuDokumentu == (int)hanRozrachunek.typDokumentu.Materialowka)
            {
                // This condition reduces to !IsNew && CzySaRozliczenia. For KosztZewnetrzny and
                // Materialowka documents, the fields are enabled only when the record is saved and
                // has settlements; a new record stays disabled. Every other document type always
                // gets enabled fields.
                if (!(Current.IsNew || (!Current.IsNew && !Current.CzySaRozliczenia)))
                    enabled = true;
            }
            else enabled = true;

            //ustawiam właściwości aktywne / nieaktywne

            ChangeBusinessEnabled(new string[] {
                hanRozrachunek.NazwaPlatnikaProperty.Name,
                hanRozrachunek.NipPlatnikaProperty.Name,
                hanRozrachunek.UlicaLokalPlatnikaProperty.Name,
                hanRozrachunek.KodPocztowyPlatnikaProperty.Name,
                hanRozrachunek.MiejscowoscPlatnikaProperty.Name
            }, enabled);
            ChangeBusinessEnabled(new string[] {
                "DataWystawienia",
                "Kwota",
                "Numer",
                "Saldo",
                "Typ",
                hanRozrachunek.NazwaPlatnikaLookupProperty.Name,
                hanRozrachunek.PunktSprzedazyLookupProperty.Name,
                hanRozrachunek.IdLokalizacjiProperty.Name
            }, enabled);
        }

        private void UstawWaluta()
        {
            bool enabled = false;
            // KursWaluty is editable when no currency is set or the currency is not the base
            // currency. For example, with a base currency set, enabled stays false.
            if (Current.finWaluta == null || !Current.finWaluta.CzyWalutaBazowa)
                enabled = true;
            ChangeBusinessEnabled(new string[] { "KursWaluty" }, enabled);
        }
    }
}
