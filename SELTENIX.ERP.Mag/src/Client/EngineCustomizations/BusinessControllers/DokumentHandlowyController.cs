/*
 * Keeps the editable state of a trade document's fields in line with its data. CurrentChanged runs
 * the rules for payments, due date, contractor and payer fields, currency and the
 * no-warehouse-document flag whenever a document becomes current. PropertyChanged reruns only the
 * rule tied to the property that changed. Each rule computes a flag from Current and passes it,
 * with one or more property selectors, to ChangeBusinessEnabled.
 */
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class DokumentHandlowyController : BusinessController<hanDokumentHandlowy>
    {
        protected override void CurrentChanged()
        {
            // UstawPlatnosci also returns early on a null payer, so this guard only saves the
            // call.
            if (Current.konPlatnik != null) UstawPlatnosci();

            UstawTerminPlatnosci();

            UstawKontrahentPlatnik();


            UstawWaluta();
            UstawCzyBezDokumentuMagazynowego();
            base.CurrentChanged();
        }

        private void UstawCzyBezDokumentuMagazynowego()
        {
            // New documents, and documents already marked as having no warehouse document, never
            // get this field enabled. The IdJednoczesnegoRozchoduPrzychodu document type always
            // locks it.
            var enabled = !Current.IsNew && !Current.CzyBezDokumentuMagazynowego;
            if (Current.IdTypuDokumentu == wspTypDokumentu.IdJednoczesnegoRozchoduPrzychodu)
                enabled = false;

            // Only disabling is applied here. When enabled is true, the field keeps whatever state
            // it had.
            if (!enabled)
                this.ChangeBusinessEnabled(x => x.CzyBezDokumentuMagazynowego, false);
        }

        private void UstawKontrahentPlatnik()
        {
            // Correction document types lock every contractor, payer and recipient field listed
            // below. All other types unlock them.
            bool enabledFull = !wspTypDokumentu.CzyKorekta(Current.IdTypuDokumentu);
            

            ChangeBusinessEnabled(
                x => x.NazwaKontrahenta,
                x => x.NazwaKontrahentaLookup,
                x => x.UlicaLokalKontrahenta,
                x => x.KodPocztowyKontrahenta,
                x => x.MiejscowoscKontrahenta,
                x => x.NipKontrahenta,

                x => x.UlicaLokalPlatnika,
                x => x.KodPocztowyPlatnika,
                x => x.MiejscowoscPlatnika,
                x => x.NipPlatnika,

                x => x.UlicaLokalOdbiorcy,
                x => x.KodPocztowyOdbiorcy,
                x => x.MiejscowoscOdbiorcy,
                x => x.NipOdbiorcy,

                x => x.NazwaPlatnika,
                x => x.NazwaPlatnikaLookup,

                x => x.PlatnikInnyNizKontrahent,
                x => x.OdbiorcaInnyNizKontrahent,
                enabledFull);
        }

        private void UstawNumerDokumentu()
        {
            ChangeBusinessEnabled(x => x.Numer, 
                Current.SposobNumeracji == SposobNadawaniaNumeruEnum.NieNadawajWrecz);
        }

        protected override void PropertyChanged(string propertyName)
        {
            // Only the first matching branch runs, so each property change triggers at most one
            // rule.
            if (propertyName == "konPlatnik" || propertyName == hanDokumentHandlowy.WartoscKorektyProperty.Name)
                UstawPlatnosci();
            else
                if (propertyName == "Pozostalo" || propertyName == "Karta")
                {
                    UstawTerminPlatnosci();
                }
                else if (propertyName == "finWaluta")
                    UstawWaluta();
                else if (propertyName == hanDokumentHandlowy.IloscPozycjiDokumentuProperty.Name)
                    UstawWalutaNaFakturyDoParagonow();
        }

        private void UstawWalutaNaFakturyDoParagonow()
        {
            // Applies only to the IdSumarycznychFakturDoParagonow type. The currency can be
            // changed only while the document has no positions: 0 positions enables it, and 1 or
            // more locks it.
            if (Current.IdTypuDokumentu != wspTypDokumentu.IdSumarycznychFakturDoParagonow)
                return;
            ChangeBusinessEnabled(x => x.finWaluta,
                x => x.IdWaluty, Current.IloscPozycjiDokumentu == 0);
        }

        private void UstawTerminPlatnosci()
        {
            // Due date and day count are editable when something is left to pay or is paid by
            // card. Pozostalo 0 with Karta 0 locks both, while Karta 50 unlocks them.
            ChangeBusinessEnabled(x => x.TerminPlatnosci, x => x.IloscDniTerminuPlatnosci, Current.Pozostalo > 0 || Current.Karta > 0);
        }

        private void ShowKomunikatKontrahenta()
        {
            if (Current.konKontrahent != null)
            {
                var komunikat = Current.konKontrahent.KomunikatPrzyWyborzeNaDokument();
                if (!string.IsNullOrEmpty(komunikat))
                    Cops.Ui.MsgRaw(komunikat, SELTENIX.Core.Client.Interfaces.MsgBoxType.Info);
            }
        }

        public void UstawPlatnosci()
        {
            if (Current.konPlatnik == null) return;
            // In the TAB application's PSNet variant, the payment-method fields are left
            // untouched.
            if (Ops.VersionInfo.Application == ApplicationEnum.TAB && Ops.VersionInfo.ApplicationVariant == AppVariantEnum.PSNet)
            {
                return;
            }
            

            // A payment method stays editable when the document needs no payment check or the
            // payer allows that method. For example, a checked document whose payer lacks
            // PlatnoscKarta gets Karta locked.
            var en1 = !Current.CzySprawdzicPlatnosci() || Current.konPlatnik.PlatnoscGotowka;
            ChangeBusinessEnabled(x => x.Gotowka, en1);

            var en2 = !Current.CzySprawdzicPlatnosci() || Current.konPlatnik.PlatnoscKarta;
            ChangeBusinessEnabled(x => x.Karta, en2);
        }

        private void UstawWaluta()
        {
            var enableKursy = false;
            if ((Current.finWaluta == null || !Current.finWaluta.CzyWalutaBazowa) && !Current.CzyKorekta()) // jeśli w walucie obcej i nie jest korektą 
                enableKursy = true; // to exchange rate enabled
            // A null currency counts as foreign in the test above, so a document with no currency
            // chosen also gets both rate fields unlocked unless it is a correction.
            ChangeBusinessEnabled(x => x.KursDoDochodowego,
                x => x.KursDoVAT, enableKursy);

            // Runs after the rate rule and can only lock the currency fields, never unlock them.
            if (Current.CzyFakturaZakiczkowaZKorekta())
                ChangeBusinessEnabled(x => x.finWaluta,
                x => x.IdWaluty, false);
        }

    }
}
