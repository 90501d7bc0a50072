/*
 * Decides which fields of a trade-document line are editable by calling ChangeBusinessEnabled with
 * rules based on the parent document's type id, the kind of goods and any link to an order line.
 * When the current line changes, the rules run in a fixed order before the base handler:
 * properties, then order realisation, then the type 56 VAT lock. After a property edit, the base
 * handler runs first and only the rule set that depends on that property is re-run.
 * UstawRealizacjeZamowienia runs after UstawWlasciwosci and sets some of the same fields again,
 * such as IdTowaru, Nazwa, the batch fields and Ilosc.
 */
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class PozycjaDokumentuHandlowegoController : BusinessController<BO.hanPozycjaDokumentuHandlowego>
    {
        protected override void CurrentChanged()
        {
            UstawWlasciwosci();
            UstawRealizacjeZamowienia();
            UstawWDT();
            base.CurrentChanged();
        }

        protected override void PropertyChanged(string propertyName)
        {
            base.PropertyChanged(propertyName);
            // A change to the issue method or the batch-detail flag re-runs the full property
            // rules, while a change to the product or its kind only re-evaluates the
            // purchase-price lock.
            if (propertyName == nameof(BO.hanPozycjaDokumentuHandlowego.IdMetodyWydawaniaTowaru))
            {
                UstawWlasciwosci();
            }
            else if (propertyName == nameof(BO.hanPozycjaDokumentuHandlowego.IdTowaru) || propertyName == nameof( hanPozycjaDokumentuHandlowego.RodzajTowaru ) )
            {
                UstawCenaZakupu();
            }
            else if (propertyName == hanPozycjaDokumentuHandlowego.CzyWyszczegolnicPartieProperty.Name)
            {
                UstawWlasciwosci();
            }
        }

        /// <summary>
        /// For document type 56 the VAT rate name and id are made read-only; no other type changes
        /// them in this method, so it only ever disables.
        /// </summary>
        void UstawWDT()
        {
            // Prefers the parent document returned by GetParenthanDokumentHandlowy and falls back
            // to the line's own DokumentHandlowy; every rule method repeats this lookup.
            BO.hanDokumentHandlowy parentDokument = Current.GetParenthanDokumentHandlowy() ?? Current.DokumentHandlowy;
            if (parentDokument.IdTypuDokumentu == 56)
            {
                ChangeBusinessEnabled(new[] { BO.hanPozycjaDokumentuHandlowego.NazwaStawkiVatProperty.Name, BO.hanPozycjaDokumentuHandlowego.IdStawkiVatProperty.Name }, false);
            }
        }

        void UstawCenaZakupu()
        {
            BO.hanDokumentHandlowy parentDokument = Current.GetParenthanDokumentHandlowy() ?? Current.DokumentHandlowy;
            // Purchase gross price and value are editable only when RodzajTowaru is 2 and the
            // document type is 52; a null RodzajTowaru compares unequal to 2, so it locks them.
            ChangeBusinessEnabled(new[] { nameof(Current.CenaBruttoZakupu), nameof(Current.WartoscZakupuBrutto) }, (Current.RodzajTowaru == 2) && parentDokument.IdTypuDokumentu == 52);
        }

        void UstawRealizacjeZamowienia()
        {
            // A line tied to an order line (non-null IdPozycjiZamowienia) has its warehouse,
            // location, product, names, unit and batch fields locked.
            bool czyBlokada = Current.IdPozycjiZamowienia != null;
            ChangeBusinessEnabled(new[]
                {
                    nameof(Current.SymbolMagazynu),
                    nameof(Current.IdLokalizacjiMagazynu),
                    nameof(Current.IdTowaru), 
                    nameof(Current.Nazwa), 
                    nameof(Current.NazwaTowaru), 
                    nameof(Current.NazwaJednostkiMiary), 
                    nameof(Current.NumerPartii), 
                    nameof(Current.IdPartii) }, !czyBlokada);
            
            // Quantity stays editable on a new line even when it is tied to an order; it is locked
            // only on an existing tied line.
            bool czyIloscProponowana = czyBlokada && !Current.IsNew;
            ChangeBusinessEnabled(new[] { nameof(Current.Ilosc) }, !czyIloscProponowana);
            
        }

        void UstawWlasciwosci()
        {
            int x = 0;
            BO.hanDokumentHandlowy parentDokument = Current.GetParenthanDokumentHandlowy() ?? Current.DokumentHandlowy;
            // Splits document types by parity, and .Value throws if the parent has no type id; for
            // example, type 53 gives 1 (odd branch) and type 26 gives 0 (even branch).
            x = (parentDokument.IdTypuDokumentu.Value % 2);
            bool czyDataWaznosciDostepna = false;
            if (x == 0)
            {
                // Even types: the flag is true only for a new line with a positive product id,
                // RodzajTowaru 1 and type 26, 10 or 52, yet the expiry date itself stays
                // read-only; only the batch fields below follow the flag.
                czyDataWaznosciDostepna =
                    ((Current.IdTowaru ?? 0) > 0L) && ((parentDokument.IdTypuDokumentu == 26) || (parentDokument.IdTypuDokumentu == 10) || (parentDokument.IdTypuDokumentu == 52))
                    && ((Current.RodzajTowaru ?? 0) == 1) && Current.IsNew; //Towar typowy
                ChangeBusinessEnabled(new[] { nameof(Current.DataWaznosci) }, false);
            }
            else
            {
                // Odd types: the flag is true for RodzajTowaru 1 on type 9, 53 or 57, and the
                // expiry date follows it; for example, type 57 with RodzajTowaru 1 enables both
                // the date and the batch fields.
                czyDataWaznosciDostepna =
                    ((Current.RodzajTowaru ?? 0) == 1) && (x == 1) //towar typowy na operacyjnym
                    &&
                    ((parentDokument.IdTypuDokumentu == 9 ||
                    parentDokument.IdTypuDokumentu == 53)
                    || parentDokument.IdTypuDokumentu == 57 )
                    ;
                ChangeBusinessEnabled(new[] { nameof(Current.DataWaznosci) }, czyDataWaznosciDostepna);
            }
            
            ChangeBusinessEnabled(new[] { nameof(Current.NumerPartii), nameof(Current.IdPartii) }, czyDataWaznosciDostepna);

            // On even types the product can always be changed; on odd types it can be changed only
            // on a new line or when CzyOdblokowacPozycje returns true.
            bool czyZmianaTowaruMozliwa = ((x != 1) || (Current.IsNew)) || Current.CzyOdblokowacPozycje();
            ChangeBusinessEnabled(new[] { nameof(Current.Nazwa), nameof(Current.IdTowaru) }, czyZmianaTowaruMozliwa);

            // Quantity is read-only while the line is split into batches (CzyWyszczegolnicPartie).
            ChangeBusinessEnabled(new[] { nameof(Current.Ilosc) }, !Current.CzyWyszczegolnicPartie);
        }
    }
}
