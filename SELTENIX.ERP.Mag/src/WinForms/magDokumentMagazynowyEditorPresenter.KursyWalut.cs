/*
 * Controls which commands of the warehouse-document editor are available, and handles currency,
 * exchange-rate and packaging-settlement input. Command states are set through Scope.Commands
 * together with a reason key such as "BrakZamowien" or "niedostepne", and each method reuses its
 * own key for both the enabled and the disabled state. A currency picked in the lookup triggers an
 * asynchronous finWaluta fetch, whose result is written into DokumentMagazynowyCurrent and then
 * drives command and view visibility. The rate pickers open a browser scope whose Select handler
 * reads the chosen row. Static LocalizationKey fields supply the texts for statuses, messages and
 * progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskalny;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.WinForms;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using MessageBox = System.Windows.Forms.MessageBox;
using Csla;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.WinForms
{
    partial class magDokumentMagazynowyEditorPresenter : IDataCollInsertDocument, IOpisPozycjiDokumentuProvider {

        /// <summary>
        /// Sets the order-picking command's status under the "BrakZamowien" key from the document's
        /// contractor. With no contractor nothing changes, and a non-editable document disables the
        /// command at once. Otherwise the state is decided later, in the callback of an
        /// asynchronous count query keyed by document type and currency.
        /// </summary>
        private void UstawCommandKontrahenta(magDokumentMagazynowy dok)
        {
            if (dok.konKontrahent == null)
                return;
            if (!dok.IsEditable)
            {
                Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Disabled);
            }
            else
            {
                // IdTypuDokumentu.Value throws if the type is unset, so an editable document must
                // have a type by the time this runs.
                dok.konKontrahent.PobierzIloscDMbezDH(dok.IdTypuDokumentu.Value, dok.IdWaluty, delegate(object o, DataPortalResult<konKontrahent.IloscDokumentowBezFakturyCommand> e)
                {
                    // On error the callback changes nothing, so the command keeps whatever status
                    // it had before.
                    if (e.Error != null)
                    {
                        // ignore
                    }
                    else
                    {
                        // Any positive order count enables the command.
                        if (e.Object.IloscZamowien>0)
                        {
                            Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Enabled);
                        }
                        else
                        {
                            // With zero orders the command is first disabled and then re-enabled
                            // if a position is already linked to an order line. For example, 0
                            // orders plus one position with IdPozycjiZamowienia set ends as
                            // Enabled.
                            Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Disabled);

                            // szukama pozycji w dokumencie z powiązaniem do pozycji zamowienia
                            foreach (var pozycja in DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos)
                            {
                                if (pozycja.IdPozycjiZamowienia != null)
                                {
                                    Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Enabled);
                                    // One linked position is enough, so the scan stops at the
                                    // first match.
                                    break;
                                }
                            }
                        }
                    }

                });
            }
        }


        internal void NowyKontrahentAkceptacja(EventArgs<bool> e)
        {
        }

        /// <summary>
        /// Controls the batch-specification command for the given position. The command is
        /// available only when the position's document type is 2, 32 or 28. For those types a
        /// second reason key also keeps it visible only while the position is new.
        /// </summary>
        internal void UstawWybierzPartieDlaPozycji(IPozycjaDokumentu poz)
        {
            var visible = false;

            // A null position leaves visible false, so the command ends up disabled.
            if (poz != null)
            {
                switch (poz.IDokument.IdTypuDokumentu)
                {
                    case 2:
                    case 32:
                    case 28:
                        visible = true;
                        break;
                }
            }

            if (!visible)
                Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus("niedostepna", GinaCommandStatus.Disabled);
            else
                Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus("niedostepna", GinaCommandStatus.Enabled);


            // The second status uses the localized key's Key as its reason, separate from
            // "niedostepna". For other document types it is not touched here.
            if (visible)
            {
                if (poz.IsNew)
                    Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaNowejNieZapisanejPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                else
                    Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaNowejNieZapisanejPozycjiDokumentu.Key, GinaCommandStatus.Hidden);
            }
        }

        public void SetNazwaFocus()
        {
            _view.SetNazwaFocus();
        }


        public static LocalizationKey lkBrakPozycjiDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CommandStatus, Key = "BrakPozycjiDokumentu", PL = "Brak pozycji dokumentu" };
        public void SetCurrentAfterReadEan(object newCurrent)
        {
            _view.SetFocusAfterReadEAN(newCurrent);
        }

        public static LocalizationKey lkNiedostepneDlaTegoTypuDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CommandStatus, Key = "NiedostepneDlaTegoTypuDokumentu", PL = "Niedostępne dla tego typu dokumentu" };

        #region cmdWybierzKursWaluty

        /// <summary>
        /// Opens the exchange-rate browser for the document's currency and preselects the current
        /// rate when one is set. IdWaluty must have a value because .Value is read.
        /// </summary>
        [GinaCommand(RootKey = "WybierzKursyWaluty")]
        public void cmdWybierzKursWalut(CommandExecutionContext cec)
        {
            var selectScope = hanDokumentHandlowyEditorPresenter.BrowserKursow(Scope, DokumentMagazynowyCurrent.IdWaluty.Value, DokumentMagazynowyCurrent.SymbolWaluty);
            if (DokumentMagazynowyCurrent.IdKursy.HasValue)
                selectScope.UidToSelect = DokumentMagazynowyCurrent.IdKursy.Value;

            // The InAfter handler runs after the browser's Select has been handled. CurrentEntity
            // is then the chosen row, or null if the row is not a finKursWalut.
            selectScope.AddCommandHandler(ExecutionStage.InAfter, BaseBrowserPresenter.Select, delegate
                                                                                                  {
                                                                                                      finKursWalut kurs = selectScope.CurrentEntity as finKursWalut;
                                                                                                      if(kurs!= null)
                                                                                                      {
                                                                                                          // The document stores the rate's id. GetWaluta
                                                                                                          // receives the rate's currency, its table and the
                                                                                                          // document's issue date, and that date must be set.
                                                                                                          DokumentMagazynowyCurrent.IdKursy = kurs.IdKursu;
                                                                                                          finWaluta.GetWaluta(kurs.IdWaluty, kurs.IdTabeli, DokumentMagazynowyCurrent.DataWystawienia.Value);
                                                                                                      }
                                                                                                  });
            
            // Completion is passed to the browser run through cec.FinishedAsyncHandler, so no
            // cec.Finished call follows here.
            selectScope.BeginRun(cec.FinishedAsyncHandler);  
        }
        #endregion
        #region cmdWybierzKursWaluty do VATu

        /// <summary>
        /// Opens the same rate browser as cmdWybierzKursWalut, but without preselecting a row.
        /// </summary>
        [GinaCommand(RootKey = "WybierzKursyWaluty")]
        public void cmdWybierzKursDoVAT(CommandExecutionContext cec)
        {
            BrowserScope selectScope = hanDokumentHandlowyEditorPresenter.BrowserKursow(Scope, DokumentMagazynowyCurrent.IdWaluty.Value, DokumentMagazynowyCurrent.SymbolWaluty);
            selectScope.AddCommandHandler(ExecutionStage.InAfter, BaseBrowserPresenter.Select, delegate
            {
                var finKurs = selectScope.CurrentEntity as finKursWalut;
                if (finKurs != null)
                {
                }
            });
            
            selectScope.BeginRun(cec.FinishedAsyncHandler);
        }
        #endregion

        /// <summary>
        /// Configures the currency lookup. When a currency is picked, the current rate for that
        /// currency is fetched from the table in Konfig.IdBankuNBP on the document's issue date,
        /// and the UI stays blocked while the request runs.
        /// </summary>
        internal void InitLookupWaluta(AutoCompleteRepositoryItem autoCompleteRepositoryItem) 
        {
            finWalutaLookupConfiguration.MakeStandardLinkConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(Object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                    return;
                long idkurstabeli = Konfig.IdBankuNBP;
                var pa = e.FoundObject.GetPropertyValueAccessor();
                // The found object is read through its property accessor, so it only needs an
                // IdWaluty property holding an Int32; any other value type makes the cast throw.
                var idwaluty = (Int32)pa["IdWaluty"];
                finWaluta.BeginGet(new finWaluta.AktualnyKursCriteria(idwaluty, idkurstabeli, DokumentMagazynowyCurrent.DataWystawienia.Value, null), delegate(Object o2, DataPortalResult<finWaluta> e2)
                {
                    // UnFreeze runs first on both the success and the error path, releasing the
                    // Freeze made when the request started.
                    Ui.UnFreeze();

                    if (e2.Error != null)
                    {
                        e2.Process();
                    }
                    else
                    {
                        // The fetched currency and its current rate replace the document's values.
                        // The rate commands and currency display are then switched on only for a
                        // non-base currency.
                        DokumentMagazynowyCurrent.finWaluta = e2.Object;
                        DokumentMagazynowyCurrent.KursWaluty = DokumentMagazynowyCurrent.finWaluta.AktualnyKurs;

                        UstawWidocznoscWalute(!DokumentMagazynowyCurrent.finWaluta.CzyWalutaBazowa);
                    }
                });

                // Freezes the UI with the currency-loading message until the callback above
                // unfreezes it.
                Ui.Freeze(lkTrwaPobieranieDanychWaluty);
            };


        }

        /// <summary>
        /// When p is true, enables both rate commands under the "niedostepne" key; when p is false,
        /// disables them. In both cases p is passed on to the view's method of the same name.
        /// </summary>
        void UstawWidocznoscWalute(bool p)
        {
            if (p==false)
            {
                Scope.Commands[cmdWybierzKursWalut].SetStatus("niedostepne", GinaCommandStatus.Disabled);
                Scope.Commands[cmdWybierzKursDoVAT].SetStatus("niedostepne", GinaCommandStatus.Disabled);
            }
            else
            {
                Scope.Commands[cmdWybierzKursWalut].SetStatus("niedostepne", GinaCommandStatus.Enabled);
                Scope.Commands[cmdWybierzKursDoVAT].SetStatus("niedostepne", GinaCommandStatus.Enabled);
            }

            _view.UstawWidocznoscWalute(p);
        }

        static StaticServiceRef<IFunctionalityService> fser = new StaticServiceRef<IFunctionalityService>();

        #region IWybierzTowaryPresenter Members


        public List<IPozycjaDokumentu> PobierzZaznaczone()
        {
            return _view.PobierzZaznaczone();
        }

        public static LocalizationKey lkWpiszNumer = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "WpiszNumer", PL = "Wpisz numer" };

        #endregion

        #region cmdPokazPartiePozycji

        /// <summary>
        /// Delegates to PoprawPozycje with its flag set to true.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true, Paralell = false)]
        public void cmdPokazPartiePozycji(CommandExecutionContext cec) 
        {
            PoprawPozycje(cec, true);
        }
        #endregion

        #region Rozliczenie opakowan

        /// <summary>
        /// Configures the packaging lookup used in the packaging-settlement rows. The uid comes
        /// from the found object, or from the current settlement row when there is none. Before
        /// each query the search is narrowed to products with Rodzaj 0 and IdTypuOpakowania 1 at
        /// the document's location. A pick copies product data onto the current settlement row.
        /// </summary>
        internal void InitLookupOpakowaniaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) 
        {
            TowarLookupConfiguration.MakeOpakowanieConfiguration(autoCompleteRepositoryItem, Scope);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = delegate(object fo, object uid)
            {
                return UnifiedValuesHelper.Get(fo ?? _view.PozycjeRozliczeniaOpakowan.Current, "IdTowaru");
            };

            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(Object o, CancelEventArgs e)
            {
                magDokumentMagazynowy dok = _view.DokumentMagazynowyCurrent;

                // The as-casts are not checked, so the lookup's engine must be a FreeQueryEngine
                // whose string maker is a SqlQueryStringMaker.
                var qe = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                var sqlsm = qe.QueryStringMaker as SqlQueryStringMaker;
                // StaticWhere is rebuilt before every query, so a change of the document's
                // location applies to the next search. For example, location 5 ends the filter
                // with "tow.IdLokalizacji = 5".
                sqlsm.Settings.StaticWhere = string.Format("tow.Rodzaj = 0 and tow.IdTypuOpakowania = 1 and tow.IdLokalizacji = {0}", dok.IdLokalizacji);
            };

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(Object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                    return;

                var pro = _view.magPozycjaRozliczeniaOpakowansBindingSource.Current as magPozycjaRozliczeniaOpakowan;
                var foundPa = e.FoundObject.GetPropertyValueAccessor();
                // Id, base unit and sales VAT rate are cast directly and must be present. The
                // deposit, unit name and index are copied only when non-null; otherwise the row
                // keeps its earlier values.
                pro.IdTowaru = (long)foundPa["IdTowaru"];
                pro.IdJednostkiMiary = (int)foundPa[towTowar.IdJednostkiPodstawowejProperty.Name];
                pro.IdStawkiVat = (int)foundPa[towTowar.IdStawkiVatSprzedazyProperty.Name];
                if(foundPa[towTowar.CenaBazowaProperty.Name]!=null)
                    pro.Kaucja = (decimal)foundPa[towTowar.CenaBazowaProperty.Name];
                if (foundPa.HasProperty("JednostkaPodstawowa") && foundPa ["JednostkaPodstawowa"]!=null)
                    pro.NazwaJednostkiMiary = (string)foundPa ["JednostkaPodstawowa"];
                if(foundPa[towTowar.IndeksProperty.Name]!=null)
                    pro.Indeks = (string)foundPa[towTowar.IndeksProperty.Name];
                // Null Wydano and Przyjeto are set to 0, while values already entered are kept.
                if (pro.Wydano == null)
                    pro.Wydano = 0;
                if (pro.Przyjeto == null)
                    pro.Przyjeto = 0;
			};
        }

        [GinaCommand(RootKey = "PozycjeRozliczeniaOpakowan")]
        public void cmdDodajPozycjeRozliczeniaOpakowan(CommandExecutionContext cec)
        {
            // Adds a new row to the document's packaging settlement, runs validation for its
            // NazwaOpakowania property at once, and moves focus to the new row.
            var pos = DokumentMagazynowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.AddNew();
            pos.Validate(magPozycjaRozliczeniaOpakowan.NazwaOpakowaniaProperty.Name);
            _view.UstawFocus(pos);
            // This command finishes synchronously, unlike the browser-based rate commands.
            cec.Finished();
        }

        [GinaCommand(RootKey = "PozycjeRozliczeniaOpakowan", IsDsCurrent = true)]
        public void cmdUsunPozycjeRozliczeniaOpakowan(CommandExecutionContext cec)
        {
            // When there is no current row nothing is removed, but the command still finishes.
            var pos = _view.PozycjeRozliczeniaOpakowan.Current;
            if (pos != null)
                DokumentMagazynowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.Remove(pos);
            cec.Finished();
        }
        #endregion

        #region IOpisPozycjiDokumentuProvider Members


        public static LocalizationKey lkNiekrotePozycjeZostalyPominieteBrakNaStanie = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "NiekrotePozycjeZostalyPominieteBrakNaStanie", PL = "Niektóre pozycje zostały pominięte ze względu na brak towaru na stanie" };

        #endregion

        #region IZaznaczonePresenter Members

        /// <summary>
        /// Its Key also serves as the reason key for the batch-specification command in
        /// UstawWybierzPartieDlaPozycji.
        /// </summary>
        public static LocalizationKey lkDostepneTylkoDlaNowejNieZapisanejPozycjiDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CommandStatus, Key = "DostepneTylkoDlaNowejNieZapisanejPozycjiDokumentu", PL = "Dostępne tylko dla nowej nie zapisanej pozycji dokumentu" };

        #endregion
        #region IWstawPozycjeZPliku Members

        public static LocalizationKey lkTrwaWczytaniaDanych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Progress, Key = "TrwaWczytaniaDanych", PL = "Trwa wczytania danych z pliku" };

        #endregion

        public static LocalizationKey lkTrwaPobieranieDanychKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "TrwaPobieranieDanychKontrahenta", PL = "Trwa pobieranie danych kontrahenta." };


        /// <summary>
        /// Shown while InitLookupWaluta's currency fetch is running.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanychWaluty = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "TrwaPobieranieDanychWaluty", PL = "Trwa pobieranie danych waluty." };
    }
}
