/*
 * Sets which fields of an order position can be edited, based on its issue method, its order's
 * document type and whether batches are itemized. UstawWlasciwosci holds every rule. It runs when
 * the position becomes current, and after base.PropertyChanged when the issue method or
 * CzyWyszczegolnicPartie changes.
 */
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.Sys.BO;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class PozycjaZamowieniaController : BusinessController<hanPozycjaZamowienia>
    {
        protected override void CurrentChanged()
        {
            UstawWlasciwosci();
            base.CurrentChanged();
        }


        protected override void PropertyChanged(string propertyName)
        {
            base.PropertyChanged(propertyName);
            if (propertyName == "IdMetodyWydawaniaTowaru")
                UstawWlasciwosci();
            else if (propertyName == hanPozycjaDokumentuHandlowego.CzyWyszczegolnicPartieProperty.Name)
                UstawWlasciwosci();
        }

        private void UstawWlasciwosci()
        {
            // Batch number and expiry date are enabled only for the LIFO and FIFO issue methods.
            var czyPartie = Current.IdMetodyWydawaniaTowaru == wspMetodaWydaniaTowaru.IdLIFO ||
                Current.IdMetodyWydawaniaTowaru == wspMetodaWydaniaTowaru.IdFIFO;

            ChangeBusinessEnabled(
                p => p.DataWaznosci,
                p => p.NumerPartii,
                czyPartie);

            // jeśli sprzedanżowy, pokazuj datę ważności, jeśli zakupowy to licz na wzorzec
            var idDC = 0;
            // The order from GetParenthanZamowienie wins over the Zamowienie property, and with
            // neither idDC stays 0. idDC is the type id's parity: type 7 gives 1, type 8 gives 0.
            if (Current.GetParenthanZamowienie() != null)
            {
                idDC = Current.GetParenthanZamowienie().IdTypuDokumentu.Value % 2;
            }
            else
                if (Current.Zamowienie != null)
                {
                    idDC = Current.Zamowienie.IdTypuDokumentu.Value % 2;
                }
            var czyDataWaznosci = czyPartie && idDC == 1;

            // Overrides the DataWaznosci state set above, so the expiry date needs both batches
            // and an odd order type.
            ChangeBusinessEnabled(p => p.DataWaznosci, czyDataWaznosci);


            // On odd-type orders the product can be chosen only while the position is new. Other
            // types always allow it.
            var czyZmieniacTowarString= idDC != 1 || Current.IsNew;


            ChangeBusinessEnabled(
                p => p.Nazwa,
                p => p.IdTowaru, czyZmieniacTowarString);
            // With itemized batches the quantity is not typed in directly.
            ChangeBusinessEnabled(p => p.Ilosc, !Current.CzyWyszczegolnicPartie);
            // The reserved quantity stays locked when the server type is Client.
            ChangeBusinessEnabled(p => p.IloscZarezerwowana, Ops.ServerType != ServerTypeEnum.Client && !Current.CzyWyszczegolnicPartie);

        }
    }
}
