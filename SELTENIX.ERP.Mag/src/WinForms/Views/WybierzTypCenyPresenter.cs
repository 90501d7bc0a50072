/*
 * Lets the user pick a price type and currency rates for a TypCenyData object held in the view's
 * binding source. BeforeShow wraps that binding source in the scope's data set and binds it to the
 * scope element "DS". AfterShow then calls UstawKursy, which sets the captions and enablement of
 * the two rate commands. The currency and sale-price-type lookups write the picked values into
 * TypCenyData, fetch current rates asynchronously while the UI is frozen, and call UstawKursy
 * again. The two rate commands open a rate browser limited to one currency and copy the selected
 * rate back when Select runs.
 */
#pragma warning disable 0436
using Csla;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.WinForms;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
   /// <summary>
   /// Prezenter dla WybierzTypCenyControl
   /// </summary>
   public class WybierzTypCenyPresenter : IPresenter
   {

      #region ctor

      public WybierzTypCenyPresenter(IView view)
      {
         // The view is cast to the concrete control, so passing any other IView throws
         // InvalidCastException here.
         _view = (WybierzTypCenyControl)view;
      }

      #endregion

      #region IPresenter Members

      public IView View
      {
         get { return _view; }
         // Uses the same cast rule as the constructor.
         set { _view = (WybierzTypCenyControl)value; }

      }

      public ViewScope Scope { get; set; }

      public void Created()
      {

      }

      public void BeforeShow()
      {
         // The data set wraps the view's own binding source and reports TypCenyData as its type,
         // so Scope.DataSet.Current and the TypCenyData property see the same object.
         BindingSourceDataSet dataSet = new BindingSourceDataSet(Scope, _view.BindingSource) { DataType = typeof(TypCenyData) };
         Scope.DataSet = dataSet;
         SetDataSource();
         // After Close has executed, the data is marked clean, which is the same state
         // cmdZatwierdz leaves it in before closing.
         Scope.AddCommandHandler(ExecutionStage.Executed, "Close",
                                 (o, e) =>
                                      {


                                         TypCenyData.MarkClean();
                                      });
      }


      private void SetDataSource()
      {
         // The scope element "DS" must exist, and it must be a TypCenyData, because the
         // TypCenyData property casts whatever is bound here.
         _view.BindingSource.DataSource = Scope.Elements["DS"];
      }

      public void AfterShow()
      {
         // Runs after BeforeShow has bound the data source, because UstawKursy reads TypCenyData.
         UstawKursy();
         _view.SetInitialFocus();

      }

      public static LocalizationKey lkKursDoPrzeliczeniaCeny = new LocalizationKey("SELTENIX.ERP.Mag")
      {
         Key = "KursDoPrzeliczeniaCeny",
         PurposeEnum = LocalizationPurposeEnum.Kolumna,
         PL = "Kurs waluty"
      };
      /// <summary>
      /// Takes two arguments, a currency symbol and then the base currency symbol. For example,
      /// Localize("EUR", "PLN") fills the PL text as "Kurs EUR/PLN".
      /// </summary>
      public static LocalizationPattern lpKursWalutyNaPLN = new LocalizationPattern("SELTENIX.ERP.Mag")
      {
         Pattern = "KursWalutyNaPLN{0}{1}",
         PurposeEnum = LocalizationPurposeEnum.Kolumna,
         PL = "Kurs {0}/{1}"

      };

      /// <summary>
      /// The document rate can be picked only when the document currency differs from the base
      /// currency. The price rate can be picked only when the price currency differs from both the
      /// base currency and the document currency. Example: with base PLN, document EUR and price
      /// EUR, the document rate is enabled and the price rate is disabled.
      /// </summary>
      private void UstawKursy()
      {

         Scope.Commands[cmdWybierzKursDokumentu].Text = lpKursWalutyNaPLN.Localize(TypCenyData.WalutaDokumentu, Konfig.WalutaBazowa.Symbol);
         Scope.Commands[cmdWybierzKursCeny].Text = lpKursWalutyNaPLN.Localize(TypCenyData.WalutaCeny, Konfig.WalutaBazowa.Symbol);
         if (TypCenyData.IdWalutyDokumentu != Konfig.WalutaBazowa.IdWaluty)
         {
            Scope.Commands[cmdWybierzKursDokumentu].SetStatus("niedostepne", GinaCommandStatus.Enabled);
            _view.UstawKursDokumentu(true);
         }
         else
         {
            Scope.Commands[cmdWybierzKursDokumentu].SetStatus("niedostepne", GinaCommandStatus.Disabled);
            _view.UstawKursDokumentu(false);
         }

         if (TypCenyData.IdWalutyCeny != Konfig.WalutaBazowa.IdWaluty && TypCenyData.IdWalutyCeny != TypCenyData.IdWalutyDokumentu)
         {
            Scope.Commands[cmdWybierzKursCeny].SetStatus("niedostepne", GinaCommandStatus.Enabled);
            _view.UstawKursCeny(true);
         }
         else
         {
            // When the price rate is disabled, the per-currency caption set above is replaced by
            // the generic "Kurs waluty" caption.
            Scope.Commands[cmdWybierzKursCeny].Text = lkKursDoPrzeliczeniaCeny.Localize();
            Scope.Commands[cmdWybierzKursCeny].SetStatus("niedostepne", GinaCommandStatus.Disabled);
            _view.UstawKursCeny(false);
         }


      }

      #endregion

      public void Dispose()
      {
      }

      public void BreakPlace()
      {
      }



      WybierzTypCenyControl _view;

    
      #region inits


      internal void InitLookupWaluta(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
      {
         finWalutaLookupConfiguration.MakeStandardLinkConfiguration(autoCompleteRepositoryItem);

         // When a currency is picked, fetches its current rate for the document date from the bank
         // held in Konfig.IdBankuNBP.
         autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
         {
            if (e.FoundObject == null)
               return;


            long idBanku = Konfig.IdBankuNBP;
            var properties = e.FoundObject.GetPropertyValueAccessor();
            // Unboxes IdWaluty directly to int, so the found object must expose it as a non-null
            // int.
            int idWaluty = (int)properties["IdWaluty"];

            // The callback unfreezes the UI first. On error it hands the failure to e2.Process and
            // leaves TypCenyData unchanged.
            finWaluta.BeginGet(new finWaluta.AktualnyKursCriteria(idWaluty, idBanku, TypCenyData.DataDokumentu, null), (o2, e2) =>
                                                                 {
                                                                    Ui.UnFreeze();
                                                                    if (e2.Error != null)
                                                                    {
                                                                       e2.Process();
                                                                    }
                                                                    else
                                                                    {
                                                                       TypCenyData.finWaluta = e2.Object;
                                                                       // A missing current rate is stored as 0. The base
                                                                       // currency then overrides it with 1 below.
                                                                       TypCenyData.KursDokumentu = e2.Object.AktualnyKurs ?? 0;


                                                                       // Compares the picked currency ID with the base
                                                                       // currency ID.
                                                                       if (idWaluty == Konfig.WalutaBazowa.IdWaluty)
                                                                          TypCenyData.KursDokumentu = 1;

                                                                       // Only a currency with a positive default price type
                                                                       // copies that price type and its price currency. A
                                                                       // null IdTypuCeny compares false and skips this
                                                                       // block. IdWalutyCeny must be set whenever
                                                                       // IdTypuCeny is, or .Value throws.
                                                                       if (TypCenyData.finWaluta.IdTypuCeny > 0)
                                                                       {
                                                                          TypCenyData.IdTypuCeny = TypCenyData.finWaluta.IdTypuCeny.Value;
                                                                          TypCenyData.NazwaTypuCeny = TypCenyData.finWaluta.NazwaTypuCeny;
                                                                          TypCenyData.WalutaCeny = TypCenyData.finWaluta.Symbol;
                                                                          TypCenyData.IdWalutyCeny = TypCenyData.finWaluta.IdWalutyCeny.Value;

                                                                          if (TypCenyData.IdWalutyCeny == Konfig.WalutaBazowa.IdWaluty)
                                                                          {
                                                                             TypCenyData.KursCeny = 1;
                                                                             TypCenyData.PrzelicznikKursuCeny = 1;
                                                                          }
                                                                       }


                                                                       // Re-run so the command captions and enablement
                                                                       // follow the currencies just assigned.
                                                                       UstawKursy();

                                                                    }
                                                                 });
            // Freeze is issued after the asynchronous call starts, and the callback's UnFreeze
            // releases it.
            Ui.Freeze(lkTrwaPobieranieDanychWaluty);
         };
      }

      /// <summary>
      /// Reads the binding source on every access, so it always returns the object bound now.
      /// </summary>
      private TypCenyData TypCenyData
      {
         get { return (TypCenyData)_view.BindingSource.DataSource; }
      }


      internal void InitLookupTypCenySprzedazy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
      {
         CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration2(autoCompleteRepositoryItem, true);


         // Before each query, the SQL maker's settings are replaced with a new TypCenyQuery. This
         // requires a FreeQueryEngine with a SqlQueryStringMaker, since either "as" cast yielding
         // null would throw here.
         autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
         {
            TypCenyQuery typCenyQuery = new TypCenyQuery();
            var fte = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
            var sql = fte.QueryStringMaker as SqlQueryStringMaker;
            sql.Settings = typCenyQuery;
         };


         autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
         {
            if (e.FoundObject == null)
               return;

            var accessor = e.FoundObject.GetPropertyValueAccessor();

            if (accessor == null)
               return;

            // Captured so the asynchronous rate callback writes to the object that was current
            // when the pick was made.
            var current = TypCenyData;
            current.IdTypuCeny = (int)accessor["IdTypuCeny"];
            // A price type without a currency is stored as currency 0.
            current.IdWalutyCeny = (int)(accessor["IdWaluty"] ?? 0);
            current.WalutaCeny = (string)accessor["SymbolWaluty"];
            current.NazwaTypuCeny = (string)accessor["Nazwa"];



            // Runs before the rate fetch below completes, so enablement depends only on the
            // currencies.
            UstawKursy();

            // A price type in a foreign currency fetches the rate used for price calculation
            // through a CSLA command. Fetch errors are ignored, leaving KursCeny unchanged.
            if (accessor["IdWaluty"] != null && (int)accessor["IdWaluty"] != Konfig.WalutaBazowa.IdWaluty)
            {
               var aktualnyKursDoKalkulacjiCen = new AktualnyKursDoKalkulacjiCen(current.IdTypuCeny);
               Csla.DataPortal.BeginExecute(aktualnyKursDoKalkulacjiCen, (ow, ew) =>
                                                                         {
                                                                            Ui.UnFreeze();
                                                                            if (ew.Error == null)
                                                                            {
                                                                               current.KursCeny = ew.Object.KursWaluty;
                                                                            }
                                                                         });

               Ui.Freeze(lkTrwaPobieranieAktualnyKurs);
            }



            // A price in the base currency needs no conversion, so both the rate and its
            // multiplier become 1.
            if (current.IdWalutyCeny == Konfig.WalutaBazowa.IdWaluty)
            {
               current.KursCeny = 1;
               current.PrzelicznikKursuCeny = 1;
            }



            // The message is removed before the check below, so repeated picks never stack it and
            // it disappears once the currencies match.
            Scope.Messages.Remove("DomyslaCenaJestWInnejWalucie");


            // A null price-type currency counts as 0. Any mismatch with the document currency
            // shows the warning.
            if ((int)(accessor["IdWaluty"] ?? 0) != TypCenyData.IdWalutyDokumentu)
            {
               Scope.Messages.Add(new GinaMessage { Name = "DomyslaCenaJestWInnejWalucie", Message = SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy.WybierzCeneSprzedazy.lkDomyslaCenaJestWInnejWalucie.Localize() });
            }


         };
      }

      #endregion

      #region commands

      [GinaCommand]
      public void cmdZatwierdz(CommandExecutionContext cec)
      {
         // Marked clean before the scope closes.
         TypCenyData.MarkClean();
         cec.FinishAndCloseScope();
      }

      [GinaCommand(RootKey = "WybierzKursyWaluty")]
      public void cmdWybierzKursCeny(CommandExecutionContext cec)
      {
         // Opens the rate browser locked to the price currency.
         var selectScope = BrowserKursow(Scope, TypCenyData.IdWalutyCeny, TypCenyData.WalutaCeny);

         selectScope.AddCommandHandler(
               ExecutionStage.PreExecute,
               "Select",
               (o, e) =>
               {

                  // The row is read at PreExecute, before Select itself runs.
                  var propertyGetter = selectScope.DataSet.Current.GetPropertyValueAccessor();

                  // Rows from the bank in Konfig.IdBankuNBP supply the mid rate, and other banks
                  // supply the selling rate. A missing rate becomes 0.
                  if (propertyGetter["IdBanku"] != null && (long)propertyGetter["IdBanku"] == Konfig.IdBankuNBP)
                     TypCenyData.KursCeny = (propertyGetter["KursSredni"] == null) ? 0 : (decimal)propertyGetter["KursSredni"];
                  else
                     TypCenyData.KursCeny = (propertyGetter["KursSprzedazy"] == null) ? 0 : (decimal)propertyGetter["KursSprzedazy"];

                  // A null or zero multiplier becomes 1, and any other value is kept. For example,
                  // 100 stays 100 and 0 becomes 1.
                  if (propertyGetter["Przelicznik"] != null)
                     TypCenyData.PrzelicznikKursuCeny = ((decimal)propertyGetter["Przelicznik"] == 0) ? 1 :
                                                                (decimal)propertyGetter["Przelicznik"];
                  else
                     TypCenyData.PrzelicznikKursuCeny = 1;
               });
         // The browser runs asynchronously, and the command finishes through
         // cec.FinishedAsyncHandler.
         selectScope.BeginRun(cec.FinishedAsyncHandler);
      }


      public static LocalizationKey lkTrwaPobieranieDanychWaluty = new LocalizationKey("SELTENIX.ERP.Mag")
      {
         Key = "TrwaPobieranieDanychWaluty",
         PurposeEnum = LocalizationPurposeEnum.Komunikat,
         PL = "Trwa pobieranie danych waluty."
      };


      public static LocalizationKey lkTrwaPobieranieAktualnyKurs = new LocalizationKey("SELTENIX.ERP.Mag")
      {
         Key = "TrwaPobieranieAktualnyKurs",
         PurposeEnum = LocalizationPurposeEnum.Komunikat,
         PL = "Trwa pobieranie aktulany kurs ..."
      };

      /// <summary>
      /// Builds a modal selector over finKursWalut without starting it, so callers can attach
      /// handlers before calling BeginRun. Before the first fetch it fixes the "Waluty" parameter
      /// to the given currency and stops the user from changing it.
      /// </summary>
      public static SelectScope BrowserKursow(Scope scope, int idWaluty, string symbolWaluty)
      {

         var selectScope = new SelectScope(scope)
                              {
                                 ScopedType = typeof(finKursWalut),
                                 UiTarget = ModalTarget.Main
                              };
         selectScope.AddHandler("BeforeFirstFetch", (o, e) =>
                                                               {
                                                                  // The selector's presenter must implement
                                                                  // IParamsUser, otherwise controller is null and the
                                                                  // next line throws.
                                                                  var controller = selectScope.Presenter as IParamsUser;
                                                                  var parWaluty = controller.GetParamOperator("Waluty");

                                                                  if (parWaluty != null)
                                                                  {
                                                                     parWaluty.Value = idWaluty;
                                                                     parWaluty.ValueString = symbolWaluty;
                                                                     parWaluty.UseValue = true;
                                                                     parWaluty.DisableUserModify = true;
                                                                  }
                                                                  // The parameter view is refreshed even when the
                                                                  // "Waluty" parameter is absent.
                                                                  controller.RefreshParamsView();
                                                               });

         return selectScope;
      }

      [GinaCommand(RootKey = "WybierzKursyWaluty")]
      public void cmdWybierzKursDokumentu(CommandExecutionContext cec)
      {
         // Works like cmdWybierzKursCeny but for the document currency and KursDokumentu, and it
         // sets no multiplier.
         var selectScope = BrowserKursow(Scope, TypCenyData.IdWalutyDokumentu, TypCenyData.WalutaDokumentu);

         selectScope.AddCommandHandler(
               ExecutionStage.PreExecute,
               "Select",
               (o, e) =>
               {

                  var propertyGetter = selectScope.DataSet.Current.GetPropertyValueAccessor();

                  if (propertyGetter["IdBanku"] != null && (long)propertyGetter["IdBanku"] == Konfig.IdBankuNBP)
                     TypCenyData.KursDokumentu = (propertyGetter["KursSredni"] == null) ? 0 : (decimal)propertyGetter["KursSredni"];
                  else
                     TypCenyData.KursDokumentu = (propertyGetter["KursSprzedazy"] == null) ? 0 : (decimal)propertyGetter["KursSprzedazy"];
               });
         selectScope.BeginRun(cec.FinishedAsyncHandler);
      }

      #endregion

   }
}
