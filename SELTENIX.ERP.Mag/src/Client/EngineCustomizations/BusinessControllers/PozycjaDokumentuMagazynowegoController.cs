/*
 * Sets which fields of a warehouse-document line are editable, based on the parent document's type
 * id, the type of the linked IDokument and whether the line is tied to an order line. When the
 * current line changes, it applies the property rules and then the order-link locks before the
 * base handler, so UstawRealizacjeZamowienia sets IdTowaru, Nazwa, the batch fields and Ilosc
 * again after UstawWlasciwosci. An edit to the issue method, the product or the batch-detail flag
 * re-runs only UstawWlasciwosci, after the base handler.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class PozycjaDokumentuMagazynowegoController : BusinessController<magPozycjaDokumentuMagazynowego>
    {
        protected override void CurrentChanged()
        {
            UstawWlasciwosci();
            UstawRealizacjeZamowienia();
            base.CurrentChanged();
        }

        protected override void PropertyChanged(string propertyName)
        {
            base.PropertyChanged(propertyName);
            if (propertyName == nameof(BO.magPozycjaDokumentuMagazynowego.IdMetodyWydawaniaTowaru))
            {
                UstawWlasciwosci();
            }
            else if (propertyName == nameof( magPozycjaDokumentuMagazynowego.IdTowaru ) )
            {
                UstawWlasciwosci();
            }
            else if (propertyName == magPozycjaDokumentuMagazynowego.CzyWyszczegolnicPartieProperty.Name)
            {
                UstawWlasciwosci();
            }
        }

        void UstawRealizacjeZamowienia()
        {
            // A non-null IdPozycjiZamowienia locks the warehouse, location, product, name, unit
            // and batch fields; quantity is locked only when the tied line is not new.
            bool czyBlokada = Current.IdPozycjiZamowienia != null;
            ChangeBusinessEnabled(new[] { 
                nameof( Current.SymbolMagazynu ),
                nameof( Current.IdLokalizacji), 
                nameof( Current.IdTowaru), 
                nameof( Current.Nazwa), 
                nameof( Current.NazwaTowaru), 
                nameof( Current.NazwaJednostkiMiary), 
                nameof( Current.NumerPartii), 
                nameof( Current.IdPartii),
                },
                !czyBlokada);

            bool czyIloscProponowana = czyBlokada && !Current.IsNew;
            ChangeBusinessEnabled(new[] { nameof(Current.Ilosc) }, !czyIloscProponowana);
            
        }

        void UstawWlasciwosci()
        {
            int x = 0;
            BO.magDokumentMagazynowy parentDokument = Current.GetParentmagDokumentMagazynowy() ?? Current.DokumentMagazynowy;
            // Type parity picks the branch, and .Value throws when the parent has no type id; type
            // 31 gives 1 and type 2 gives 0.
            x = (parentDokument.IdTypuDokumentu.Value % 2);
            bool czyDataWaznosciDostepna = false;
            if (x == 0)
            {
                // Even types test the linked IDokument rather than the parent: a new line whose
                // IDokument has type 2, 32 or 28 makes the batch fields editable, while the expiry
                // date stays locked.
                czyDataWaznosciDostepna =
                        (Current.IDokument != null)
                        &&
                        ((Current.IDokument.IdTypuDokumentu == 2)
                        || (Current.IDokument.IdTypuDokumentu == 32)
                        || (Current.IDokument.IdTypuDokumentu == 28))
                        && Current.IsNew
                        ;
                ChangeBusinessEnabled(new[] { nameof(Current.DataWaznosci) }, false);
            }
            else
            {
                // Odd types need a positive product id (a null IdTowaru compares false) and parent
                // type 1 or 31; then both the expiry date and the batch fields are editable.
                czyDataWaznosciDostepna =
                    (Current.IdTowaru > 0L) && (x == 1)
                    &&
                    ((parentDokument.IdTypuDokumentu == 1) || (parentDokument.IdTypuDokumentu == 31)
                    )
                    ;
                ChangeBusinessEnabled(new[] { nameof(Current.DataWaznosci) }, czyDataWaznosciDostepna);
            }
            
            ChangeBusinessEnabled(new[] { nameof(Current.NumerPartii), nameof(Current.IdPartii) }, czyDataWaznosciDostepna);

            // Unlike the trade-document line, odd types allow a product change only on a new line,
            // with no unlock check.
            bool czyZmianaTowaruMozliwa = ((x != 1) || (Current.IsNew));
            ChangeBusinessEnabled(new[] { nameof( Current.Nazwa ), nameof( Current.IdTowaru ) }, czyZmianaTowaruMozliwa);

            ChangeBusinessEnabled(new[] { nameof(Current.Ilosc) }, !Current.CzyWyszczegolnicPartie);
        }
    }
}
