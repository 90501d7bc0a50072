/*
 * Lets the user withdraw stock reservations from a saved customer order and keeps that command's
 * availability in step with the order being edited. The provider attaches only to single-object
 * views of hanZamowienie. After registration it listens to the edit data set and recomputes the
 * command status through UstawDostepnoscPolecenia. When run, the command asks for confirmation and
 * calls a stored procedure asynchronously. On success it zeroes the reserved quantities held in
 * memory, then refreshes the view and the command status.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class AnulujRezerwacje: RegisteredCommandsProvider 
    {
       
        /// <summary>
        /// Each status reason is set under its own localization key, so the order-type rule and the
        /// reservation rule can be changed separately.
        /// </summary>
        public static LocalizationKey lkDostepneDlaZamowieniaOdOdbiorcow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "lkDostepneDlaZamowieniaOdOdbiorcow", PL = "Dostępne dla zamówienia od odbiorców" };
        public static LocalizationKey lkDostepneDlaZamowieniaZapisaneZRezerwacja = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "DostepneDlaZamowieniaZapisaneZRezerwacja", PL = "Niedostępne gdy brak rezerwacji oraz dla zamówienia zmodyfikowanego" };
        public static LocalizationKey lkCzyAnulowacRezerwacjeNaZamowieniu = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "CzyAnulowacRezerwacjeTowarowNaZamowieniu?", PL = "Czy wycofać rezerwacje towarów z zamówienia ?\r\n\r\nUwaga: Po wykonaniu operacji nastąpi automatyczne zapisanie zmian bez możliwości anulowania.", PurposeEnum = LocalizationPurposeEnum.Message };
        
        public override bool FitsScope(Scope scope)
        {
            return scope is SingleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(hanZamowienie);
        }
        public override void AfterCommandsRegistered()
        {
            var ds = this.Scope.DataSet as IEditorDataSet;

            // Only the first property change that reaches the end of this handler recomputes
            // availability, because drugiraz is never reset. Changes while the scope is disposing,
            // or while no order is current, return early without setting the flag.
            ds.EditedObjectPropertyChanged += (o, e) =>
            {
                if (this.Scope.IsDisposing 
                    || this.Scope.IsDisposingNow 
                    || this.Zamowienie == null
                    || drugiraz)
                    return;
                drugiraz = true;

                UstawDostepnoscPolecenia();
            };
            // A change of current item always recomputes availability, with no one-time guard.
            ds.CurrentItemChanged += (o, e) =>
            {
                UstawDostepnoscPolecenia();
            };
            
        }

        
        /// <summary>
        /// Set by the first qualifying property-change event so that later edits do not trigger the
        /// recalculation again.
        /// </summary>
        private bool drugiraz = false;
        /// <summary>
        /// Null when the data set's current object is not an hanZamowienie, for example outside the
        /// order editor.
        /// </summary>
        private hanZamowienie Zamowienie
        {
            get
            {
                return this.Scope.DataSet.Current as hanZamowienie;
            }
        }
        private void UstawDostepnoscPolecenia()
        {
            //poza edytorem zamowienia
            if (Zamowienie == null) return;

            // The document type id 24 is compared as given. A new, unsaved order takes the else
            // branch and the command is disabled.
            if (Zamowienie.IdTypuDokumentu == 24 && !Zamowienie.IsNew)
            {
                Scope.Commands[cmdAnulujRezerwacje].SetStatus(lkDostepneDlaZamowieniaOdOdbiorcow.Key, GinaCommandStatus.Hidden);

                // Stays false for a dirty order, so unsaved edits keep the command blocked without
                // scanning the lines.
                bool dostepne = false;

                //sprawdzamy czy jest co bo nie chcemy wywoływać bez sensu uslugi do usuniecia
                if (!Zamowienie.IsDirty)
                {
                    foreach (hanPozycjaZamowienia pozycja in Zamowienie.hanPozycjaZamowienias)
                    {
                        // The first line with a positive reserved quantity is enough, so the loop
                        // stops there.
                        if (pozycja.IloscZarezerwowana > 0m)
                        {
                            dostepne = true;
                            break;
                        }
                    }
                }
                if (dostepne)
                    Scope.Commands[cmdAnulujRezerwacje].SetStatus(lkDostepneDlaZamowieniaZapisaneZRezerwacja.Key, GinaCommandStatus.Hidden);
                else
                    Scope.Commands[cmdAnulujRezerwacje].SetStatus(lkDostepneDlaZamowieniaZapisaneZRezerwacja.Key, GinaCommandStatus.Default);
            }
            else
                Scope.Commands[cmdAnulujRezerwacje].SetStatus(lkDostepneDlaZamowieniaOdOdbiorcow.Key, GinaCommandStatus.Disabled);
        }
         
        [GinaCommand(IsDsCurrent = true, IsDsEditable = true)]
        [CommandLocalization(DisplayName = "Wycofaj rezerwacje", LanguageSymbol = "Pl")]
        public void cmdAnulujRezerwacje(CommandExecutionContext cec)
        {
            // The order id is formatted as text and any single quotes are doubled before it is
            // placed inside the quoted argument of the procedure call.
            var sqlArg = string.Format("exec dbo.hanPrhanAnulujRezerwacjeZamowienia '{0}'", string.Format("{0}", Zamowienie.IdZamowienia).Replace("'", "''"));

            var pytanie = new MsgBox { LocalizationKey = lkCzyAnulowacRezerwacjeNaZamowieniu, BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNo };
            if (pytanie.Show() == MsgBoxResult.Yes)
            {
                // The callback runs when the query completes. An error is passed to cec.Finished
                // and the local data is left unchanged.
                SELTENIX.ERP.Mag.BO.StoredProcedures.BeginExecuteDataSetQuery(sqlArg,
                    (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }

                    foreach (hanPozycjaZamowienia pozycja in Zamowienie.hanPozycjaZamowienias)
                    {
                        // Load puts 0 into the property directly. The *Old copies are also zeroed
                        // so the order's remembered values match what the procedure removed.
                        hanPozycjaZamowienia.IloscZarezerwowanaProperty.Load(pozycja, 0m);
                        pozycja.IloscZarezerwowanaOld = 0m;
                        pozycja.IloscZarezerwowanaWJednostcePodstawowejOld = 0m;

                        // Lines without a batch specification collection are skipped. Where it
                        // exists, every specification's reserved quantity is zeroed the same way.
                        if (pozycja.magSpecyfikacjaPartiiDokumentus != null)
                        {
                            foreach (magSpecyfikacjaPartiiDokumentu specyfikacja in pozycja.magSpecyfikacjaPartiiDokumentus)
                            {
                                magSpecyfikacjaPartiiDokumentu.IloscZarezerwowanaProperty.Load(specyfikacja, 0m);
                                specyfikacja.IloscZarezerwowanaOld = 0;
                            }
                        }
                    }

                    cec.Finished();

                    // A refresh runs only if the scope registers an "UpdateView" command.
                    if (this.Scope.Commands.ContainsKey("UpdateView"))
                    {
                        this.Scope.Commands["UpdateView"].Execute();
                    }

                    // With every reservation now at 0 the scan finds nothing reserved, so the
                    // status is recomputed from that.
                    UstawDostepnoscPolecenia();
                }
                );
            }
            else
            {
                // A "No" answer still completes the execution context, and nothing is sent to the
                // database.
                cec.Finished();
            }
        }

    }
}
