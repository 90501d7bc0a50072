/*
 * Fetches a contractor's individual selling price for a product asynchronously, freezing the UI
 * with a warning until the callback unfreezes it. Pobierz writes a found price and discount
 * straight into a document line, while PobierzCeneDlaKontrahenta hands the price to the caller's
 * handler and shows its own localized error message.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    public static class IndywidualneCenySprzedazyController
    {
        /// <summary>
        /// Warning text shown while either method keeps the UI frozen.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieCenySprzedazy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "TrwaPobieranieCenySprzedazy",
            PL = "Trwa pobieranie ceny sprzedaży.",
            PurposeEnum = LocalizationPurposeEnum.Warning
        };
        public static LocalizationKey lkWystapilBladPrzyPobieraniuCenyIndywidualnej = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "WystapilBladPrzyPobieraniuCenyIndywidualnej",
            PL = "Wystapił błąd przy pobieraniu ceny indywidualnej",
            PurposeEnum = LocalizationPurposeEnum.Error
        };

        public static void Pobierz(IDokumentHandlowoMagazynowy dok, IPozycjaDokumentu pozycja)
        {
            StoredProcedures.Begin_towPrPobierzCeneSprzedazyKontrahenta(pozycja.IdTowaru, dok.IdKontrahenta, false, 0, 0, 0,
                (o, e) =>
                {
                    Cops.Ui.UnFreeze();
                    if (e.Error != null)
                        e.Process();
                    else
                    {
                        // When no price is found the line is left unchanged.
                        if (e.Key.CzyZnaleziono == true)
                        {
                            // Net documents get only CenaNetto and all others only CenaBrutto;
                            // Rabat is copied in both cases.
                            if (dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                                pozycja.CenaNetto = e.Key.CenaNetto;
                            else pozycja.CenaBrutto = e.Key.CenaBrutto;
                            pozycja.Rabat = e.Key.Rabat;
                        }
                    }
                });
            // Freeze comes after the request is started, and every callback path begins with
            // UnFreeze.
            Cops.Ui.Freeze(lkTrwaPobieranieCenySprzedazy);
        }

        public static void PobierzCeneDlaKontrahenta(long idKontrahenta, long idTowaru, AsyncHandler finished)
        {
            var parameters = new PobierzCeneIndywidualnaDlaKontrahenta() { IdTowaru = idTowaru, IdKontrahenta = idKontrahenta };
            Csla.DataPortal.BeginExecute(parameters ,
                (o, e) =>
                {
                    Cops.Ui.UnFreeze();
                    // On error finished is never called, so the caller is not notified of the
                    // failure.
                    if (e.Error != null)
                        Cops.Ui.MsgException(e.Error, lkWystapilBladPrzyPobieraniuCenyIndywidualnej.Localize());
                    else
                        finished(null, new AsyncArgs() { Argument = e.Object.CenaIndywidualna });
                });
            Cops.Ui.Freeze(lkTrwaPobieranieCenySprzedazy);
        }
    }
}
