/*
 * Sends a sales document to the configured fiscal printer, either as a receipt or, for one
 * document type, as a fiscal invoice. It also lets the user set or clear a document's fiscal flag
 * and open the cash drawer. The entry points load the document into static fields, and when the
 * document has a card amount and a card register id they also load that register, which decides
 * how the card amount is printed. FiskalizujDokument or the invoice closure then checks type,
 * currency and the net-mode warning before building a FiscalTransaction with PrepareReceipt or
 * PrepareInvoice. Printing runs under Cops.Ui.Freeze after any receipt left open on the printer is
 * aborted with the user's consent. A printed receipt is logged and its document flagged; a failed
 * receipt sets fiscal status 2 and logs the exception.
 */
using System;
using System.Linq;
using Csla;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Fiskalny;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// All state here is static: the fields below hold the document and payment details of the run
    /// in progress and are overwritten by each new run, so the steps of one run read them instead
    /// of passing values along.
    /// </summary>
    internal static class FiskalizujParagonController
    {
        /// <summary>
        /// Configuration flag, read as a bool, that says whether the net-mode warning is shown
        /// before a receipt; the warning's checkbox writes its negation back, so ticking "do not
        /// show again" stores false.
        /// </summary>
        private const string odNettoConfigKey = "Fiskal.CzyPokazywacKomunikatZeParagonJestOdNetto";
        /// <summary>
        /// Same switch for the invoice path, kept under its own key so hiding one warning leaves
        /// the other one on.
        /// </summary>
        private const string odNettoDlaFVConfigKey = "Fiskal.CzyPokazywacKomunikatZeFakturaJestOdNetto";
        /// <summary>
        /// Payment kinds compared with the card register's TypPlatnosci; a card is assumed until a
        /// loaded register says otherwise, and a value outside these three prints the card amount
        /// in neither the card nor the other-payment field.
        /// </summary>
        private const int PlatnoscKarta = 1;
        private const int PlatnoscInna = 2;
        private const int PlatnoscPrzelew = 3;

        /// <summary>
        /// Question shown before fiscalizing a net-mode document, since the printer computes the
        /// receipt from gross values; answering No ends the run with this key as the Argument.
        /// </summary>
        public static LocalizationKey lkWybranyDokumentJestLiczonyOdNettoCzyFiskalizowac =
            new LocalizationKey("SELTENIX.ERP.Mag")
                {
                    PurposeEnum = LocalizationPurposeEnum.Question,
                    Key = "WybranyDokumentJestLiczonyOdNettoCzyFiskalizowac",
                    PL = "Dokument wystawiony jest w trybie netto, natomiast paragon wydrukowany na drukarce fiskalnej zostanie obliczony w trybie brutto.\r\nCzy na pewno chcesz zafiskalizować dokument?"
                };

        /// <summary>
        /// Invoice-path counterpart of the question above, returned as the Argument when the user
        /// declines.
        /// </summary>
        public static LocalizationKey lkWybranaFakturaJestLiczonaOnNettoDrukarkaDrukujeOdBrutto =
            new LocalizationKey("SELTENIX.ERP.Mag")
                {
                    PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
                    Key = "WybranaFakturaJestLiczonaOnNettoDrukarkaDrukujeOdBrutto",
                    PL = "Dokument wystawiony jest w trybie 'netto', natomiast faktura wydrukowana na drukarce fiskalnej zostanie obliczona w trybie 'brutto'.\r\nCzy na pewno chcesz wydrukować dokument?"
                };

        /// <summary>
        /// Shown when the document type is not in TypyDokumentowDoFiskalizacji; the invoice path
        /// also returns this key as the Argument after showing its own invoice message.
        /// </summary>
        public static LocalizationKey lkNieMoznaFiskalizowacWybranegoDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
                                                                                    {
                                                                                        PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
                                                                                        Key = "NieMoznaFiskalizowacWybranegoDokumentu",
                                                                                        PL = "Nie można fiskalizować wybranego dokumentu."
                                                                                    };

        public static LocalizationKey lkNieMoznaWydrukowacFakturyDlaWybranegoDokumentu = new LocalizationKey(
            "SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
            Key = "NieMoznaWydrukowacFakturyDlaWybranegoDokumentu",
            PL = "Nie można wydrukować faktury na drukarce fiskalnej dla wybranego dokumentu."
        };

        /// <summary>
        /// Shown and returned as the Argument when SymbolWaluty is anything other than "PLN".
        /// </summary>
        public static LocalizationKey lkNieMoznaFiskalizowacDokumentowWalutowych =
            new LocalizationKey("SELTENIX.ERP.Mag")
                {
                    PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
                    Key = "NieMoznaFiskalizowacDokumentowWalutowych",
                    PL = "Fiskalizacja dokumentów walutyowych niedostępna."
                };

        /// <summary>
        /// Used by BeginUstawFiskalStatus when the loaded document's type is outside
        /// TypyDokumentowDoFiskalizacji.
        /// </summary>
        public static LocalizationKey lkNieMoznaZmieniacZnacznikaFiskalNaWybranymDokumencie =
            new LocalizationKey("SELTENIX.ERP.Mag")
                {
                    PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
                    Key = "NieMoznaZmieniacZnacznikaFiskalNaWybranymDokumencie",
                    PL = "Nie można zmienić znacznika fiskalizacji dla wybranego typu dokumentu."
                };

        /// <summary>
        /// Text handed to Cops.Ui.Freeze while a receipt or invoice is being sent to the printer.
        /// </summary>
        public static LocalizationKey lkTrwaTransmisjaDoDrukarkiFiskalnej = new LocalizationKey(
            "SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
                Key = "TrwaTransmisjaDoDrukarkiFiskalnej",
                PL = "Trwa transmisja do drukarki fiskalnej."
            };

        /// <summary>
        /// Picked by BeginUstawFiskalStatus when status is 0; returned as the Argument when the
        /// user answers No.
        /// </summary>
        public static LocalizationKey lkCzyUsunacZnacznikFiskalizacji =
            new LocalizationKey("SELTENIX.ERP.Mag")
                {
                    PurposeEnum = LocalizationPurposeEnum.Question,
                    Key = "CzyUsunacZnacznikFiskalizacji",
                    PL = "Dokument jest zafiskalizowany.\r\nCzy USUNĄĆ znacznik fiskalizacji?"
                };

        /// <summary>
        /// Picked by BeginUstawFiskalStatus for any status other than 0, even though it is shown as
        /// a Confirm2 question box.
        /// </summary>
        public static LocalizationKey lkCzyUstawicZnacznikFiskalizacji =
            new LocalizationKey("SELTENIX.ERP.Mag")
                {
                    PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
                    Key = "CzyUstawicZnacznikFiskalizacji",
                    PL = "Dokument jest niezafiskalizowany.\r\nCzy USTAWIĆ znacznik fiskalizacji?"
                };

        /// <summary>
        /// Caption of the checkbox added to both net-mode warnings.
        /// </summary>
        public static LocalizationKey lkNiePokazujWiecejTegoKomunikatu =
            new LocalizationKey("SELTENIX.ERP.Mag")
                {
                    PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
                    Key = "NiePokazujWiecejTegoKomunikatu",
                    PL = "Nie pokazuj więcej tego komunikatu"
                };

        /// <summary>
        /// Asked when the protocol implements IFiscalAbortReceipt and reports a receipt still open;
        /// Yes aborts that receipt before printing, No skips printing without reporting an error.
        /// </summary>
        public static LocalizationKey lkPoprzedniParagonNieZostalZakonczony = new LocalizationKey("SELTENIX.ERP.Mag")
         {
             PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
             Key = "PoprzedniParagonNieZostalZakonczony",
             PL = "Wykryto nie zatwierdzony paragon na drukarce fiskalnej.\r\nPrawdopodobnie poprzedni paragon nie został prawidłowo wydrukowany. Aby kontynuować wydruk bieżącego paragonu należy anulować poprzedni.\r\n\r\nCzy wykonać tą operację?"
         };

        /// <summary>
        /// Status written to the fiscalization log; the text from ToString, "OK" or "ERROR", is
        /// what gets stored.
        /// </summary>
        enum FiscalLogStatus
        {
            OK,
            ERROR
        };

        /// <summary>
        /// Document type ids that may be fiscalized as receipts or have their fiscal flag changed;
        /// the invoice path accepts only id 10.
        /// </summary>
        public static int[] TypyDokumentowDoFiskalizacji = new[] { 10, 26, 40, 42 };
        /// <summary>
        /// Types whose receipt lines come from the VAT summary instead of the item lines; both ids
        /// are also in the list above.
        /// </summary>
        public static int[] TypyDokumentowZaliczkowych = new[] { 40, 42 };
        public static int[] TypyFaktur = new[] { 10, 40, 42 };

        /// <summary>
        /// Document of the run in progress. FiskalizujDokument, the print closures and the invoice
        /// path read this field, not a parameter, so an entry point must assign it before they run;
        /// BeginUstawFiskalStatus also overwrites it.
        /// </summary>
        private static hanDokumentHandlowy dokumentHandlowy;
        /// <summary>
        /// Label for an amount printed as another payment form, taken from the card register's
        /// MetodaPlatnosci; reset to null together with typPlatnosci at the start of each load.
        /// </summary>
        private static string nazwaDlaInnejFormyPlatnosci;
        /// <summary>
        /// Read by PrepareReceipt. Each call resets it to card payment and overwrites it when a
        /// register is loaded for the card payment.
        /// </summary>
        private static int typPlatnosci;

        private static System.Collections.Generic.Dictionary<string, bool> fakturyZaliczkowe =
            new System.Collections.Generic.Dictionary<string, bool>(); 

        /// <summary>
        /// Iterator driven by an AsyncProcessingExecutor. It starts loading the document with the
        /// fiscalization criteria and yields; the code after the yield expects the callback to have
        /// stored the document. It then resets the payment fields and, when the document has a
        /// positive card amount and a card register id, loads that register and yields again. Load
        /// errors go to the executor, and the OnFinished handlers read them back through
        /// GetFirstError.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<int> PobierzDaneDoFiskalizacjiEnum(long iddokumentu, AsyncProcessingExecutor ape)
        {
            // The document is stored only on success; on error the executor receives it and the
            // caller's OnFinished reports it instead of printing.
            hanDokumentHandlowy.BeginGet(new hanDokumentHandlowy.FiskalizacjaCriteria(iddokumentu), (o, e) =>
            {
                if (e.Error == null) dokumentHandlowy = e.Object;
                ape.AssignResultBreakOnError(e);
            });
            yield return 1;
            // Reset here so payment values from an earlier run do not carry over to a document
            // that has no card register.
            typPlatnosci = PlatnoscKarta;
            nazwaDlaInnejFormyPlatnosci = null;
            if (dokumentHandlowy.Karta > 0 && dokumentHandlowy.IdKasyKarty.HasValue)
            {
                finKasa.BeginGet(dokumentHandlowy.IdKasyKarty.Value, (o, e) =>
                {
                    if (e.Error == null)
                    {
                        // A register with no TypPlatnosci becomes 0, which matches none of the
                        // three payment constants, so PrepareReceipt then leaves the card amount
                        // out of both the card and the other-payment fields.
                        typPlatnosci = e.Object.TypPlatnosci ?? 0;
                        nazwaDlaInnejFormyPlatnosci = e.Object.MetodaPlatnosci;
                    }
                    ape.AssignResultBreakOnError(e);
                });
                yield return 1;
            }
        }

        /// <summary>
        /// Filled with the printer protocol's validation messages, one per line, before it is shown
        /// to the user.
        /// </summary>
        public static LocalizationPattern lpNieMoznaZafiskalizowacDokumentu =
            new LocalizationPattern("SELTENIX.ERP.Mag")
                {
                    PurposeEnum = LocalizationPurposeEnum.InformationVeryHigh,
                    Pattern = "NieMoznaZafiskalizowacDokumentu{0}",
                    PL = "Nie można zafiskalizować dokumentu:\r\n{0}"
                };

        /// <summary>
        /// Entry point for a document that is already loaded. It loads only the card register when
        /// one is needed. If no printer is
        /// configured or dok is null, it finishes with empty args and prints nothing.
        /// </summary>
        public static void BeginFiskalizujParagon(hanDokumentHandlowy dok, AsyncHandler finished)
        {
            // Returns before touching the static fields, so a call made without a configured
            // printer changes no state.
            if (!FiscalService.Instance.IsConfigured || dok == null)
            {
                finished(null, AsyncArgs.Empty); return;
            }

            // This overload uses the caller's object as it is, instead of loading the document
            // through the fiscalization criteria.
            dokumentHandlowy = dok;
            typPlatnosci = PlatnoscKarta;
            nazwaDlaInnejFormyPlatnosci = null;
            if (dok.Karta > 0 && dok.IdKasyKarty.HasValue)
            {
                // Printing waits for the register: on success the payment kind and name come from
                // it before FiskalizujDokument runs; a load error ends the call with that Error
                // and nothing is printed.
                finKasa.BeginGet(dok.IdKasyKarty.Value, (o, e) =>
                {
                    if (e.Error != null)
                    {
                        finished(null, new AsyncArgs { Error = e.Error });
                        return;
                    }
                    typPlatnosci = e.Object.TypPlatnosci ?? 0;
                    nazwaDlaInnejFormyPlatnosci = e.Object.MetodaPlatnosci;
                    FiskalizujDokument(finished);
                });
                // Returns so FiskalizujDokument is not also called directly while the register
                // load is still pending.
                return;
            }

            FiskalizujDokument(finished);
        }

        /// <summary>
        /// Loads by id through PobierzDaneDoFiskalizacjiEnum and continues in FiskalizujDokument
        /// only when the executor reports no error.
        /// </summary>
        public static void BeginFiskalizujParagon(long iddokumentu, AsyncHandler finished)
        {
            if(!FiscalService.Instance.IsConfigured)
            {
                finished(null, AsyncArgs.Empty); return;
            }

            var ape2 = new AsyncProcessingExecutor("FiskalizujParagonController.Fiskalizuj");
            ape2.OnFinished += (o, e) =>
            {
                var exc = ape2.GetFirstError();
                // The first error from either load is forwarded; otherwise the static fields now
                // hold this document and its payment kind.
                if (exc != null) finished(null, new AsyncArgs { Error = exc });
                else FiskalizujDokument(finished);
                
            };
            ape2.BeginExec(PobierzDaneDoFiskalizacjiEnum(iddokumentu, ape2));
        }

        /// <summary>
        /// Checks run in order: document type, currency, then the net-mode warning. Each refusal
        /// shows a message and finishes with that message's key as the Argument, not as an Error.
        /// Only after all of them pass is the print routine built and handed to the printer
        /// protocol.
        /// </summary>
        private static void FiskalizujDokument(AsyncHandler finished)
        {
            if (!TypyDokumentowDoFiskalizacji.Contains(dokumentHandlowy.IdTypuDokumentu.Value))
            {
                new MsgBox { LocalizationKey = lkNieMoznaFiskalizowacWybranegoDokumentu, BoxType = MsgBoxType.Info }.Show();
                finished(null, new AsyncArgs { Argument = lkNieMoznaFiskalizowacWybranegoDokumentu });
                return;
            }

            if (dokumentHandlowy.SymbolWaluty != "PLN")
            {
                new MsgBox { LocalizationKey = lkNieMoznaFiskalizowacDokumentowWalutowych, BoxType = MsgBoxType.Info }.Show();
                finished(null, new AsyncArgs {Argument = lkNieMoznaFiskalizowacDokumentowWalutowych});
                return;
            }

            // When CzyFakturaZaliczkowa returns true the warning is skipped even for a net-mode
            // document.
            if(dokumentHandlowy.SposobWyliczaniaDokumentu == 1 && !dokumentHandlowy.CzyFakturaZaliczkowa())
            {
                var presentWarning = (bool) Ops.Configurations[odNettoConfigKey];

                if(presentWarning)
                {
                    // The checkbox sits in a panel passed to the message box as custom content, so
                    // it appears under the message text.
                    var cb = new CheckEdit();
                    cb.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                    cb.Properties.AutoHeight = true;
                    cb.Properties.RadioGroupIndex = 1;
                    cb.Checked = false;
                    cb.Text = lkNiePokazujWiecejTegoKomunikatu.Localize();
                    cb.Dock = System.Windows.Forms.DockStyle.Top;

                    var pc = new PanelControl {Name = "radioGroup1", Dock = System.Windows.Forms.DockStyle.Bottom};
                    pc.Controls.AddRange(new System.Windows.Forms.Control[] {cb});

                    var r = new MsgBox()
                                {
                                    LocalizationKey = lkWybranyDokumentJestLiczonyOdNettoCzyFiskalizowac,
                                    CustomContentInfo = new CustomContentInfo() { HideMessageText = false, Control = pc },
                                    BoxType = MsgBoxType.Confirm2,
                                    Buttons = MsgBoxButtons.NoDefaultFocus
                                }.Show();

                    // Written back whatever the answer, so ticking the box hides the warning for
                    // later documents even when this one is declined; for example, ticked plus No
                    // stores false and finishes with the question key.
                    Ops.Configurations[odNettoConfigKey] = !cb.Checked;
                   
                    if(r == MsgBoxResult.No)
                    {
                        finished(null, new AsyncArgs { Argument = lkWybranyDokumentJestLiczonyOdNettoCzyFiskalizowac });
                        return;
                    }
                }
            }
            
            var fps = FiscalService.Instance;
            // The print routine is built and run only through ExecIfObjectIs for
            // IFiscalPrintTransaction on the protocol held by FiscalService.
            fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalPrintTransaction>(op =>
                         {
                             // Prints, starts a success log entry without waiting for it, and
                             // then, if the protocol can open a drawer and the configuration asks
                             // for it, waits 500 ms before opening the drawer. An exception from
                             // op.PrintTrans skips the log and the drawer and reaches the catch in
                             // Fiskalizuj.
                             Action<FiscalTransaction> PrintTrans = transaction =>
                             {
                                 op.PrintTrans(transaction);
                                 BeginDodajLogFiskalizacji(transaction, null, (o1, e1) => Cops.Ui.ShowErrorIfErrorArgs(e1));
                                 fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalOpenDrawerSupport>(
                                     d =>
                                     {
                                         if (FiscalService.Instance.PrinterConfiguration.OpenDrawerAfterTransaction)
                                         {
                                             System.Threading.Thread.Sleep(500);
                                             d.OpenDrawer();
                                         }
                                     });
                             };

                             // okToPrint turns false when the user keeps an open receipt or the
                             // validator reports errors; freeze records that printing returned
                             // normally and decides whether the fiscal flag is set afterwards.
                             Action Fiskalizuj = () =>
                             {
                                 FiscalTransaction doc = null;
                                 var okToPrint = true;
                                 var freeze = false;
                                 try
                                 {
                                     System.Console.WriteLine("a");
                                     // Built before the open-receipt check, so doc is set in the
                                     // catch unless PrepareReceipt itself threw, in which case the
                                     // log entry gets no number or amount.
                                     doc = PrepareReceipt(dokumentHandlowy, fps);

                                     if (fps.CurrentPrinter.FiscalProtocol is IFiscalAbortReceipt)
                                     {
                                         System.Console.WriteLine("b");
                                         // Checked on each run so an unfinished receipt left on
                                         // the printer is aborted, with consent, before a new one
                                         // is started.
                                         if (((IFiscalAbortReceipt) fps.CurrentPrinter.FiscalProtocol).CheckIfReceiptOpen())
                                         {
                                             var msgBoxResult =
                                                 new MsgBox
                                                     {
                                                         BoxType = MsgBoxType.Confirm2,
                                                         Buttons = MsgBoxButtons.NoDefaultFocus,
                                                         MessageText = lkPoprzedniParagonNieZostalZakonczony.Localize()
                                                     }.Show();

                                             if (msgBoxResult == MsgBoxResult.Yes)
                                             {
                                                 ((IFiscalAbortReceipt) fps.CurrentPrinter.FiscalProtocol).AbortReceipt();
                                             }
                                             else
                                             {
                                                 okToPrint = false;
                                             }
                                         }
                                         System.Console.WriteLine("c");
                                     }
                                     
                                     #region Walidacja

                                     var validator = fps.CurrentPrinter.FiscalProtocol as IFiscalValidateReceiptBeforePrint;
                                     if (validator != null)
                                     {
                                         // Errors count only when the returned collection is a
                                         // List<string>; each is appended with CRLF, so errors "A"
                                         // and "B" become "A\r\nB\r\n" inside the pattern.
                                         var errors = validator.GetValidationErrors(doc) as System.Collections.Generic.List<string>;
                                         if (errors != null)
                                         {
                                             var komunikat = string.Empty;
                                             foreach (var error in errors)
                                             {
                                                 komunikat += string.Format("{0}\r\n", error);
                                             }
                                            System.Console.WriteLine("f");
                                             new MsgBox
                                             {
                                                 BoxType = MsgBoxType.Ok,
                                                 MessageText = lpNieMoznaZafiskalizowacDokumentu.Localize(komunikat)
                                             }.Show();
                                             okToPrint = false;
                                         }
                                         // The 300 ms pause follows every validation, including
                                         // one that found no errors.
                                         System.Threading.Thread.Sleep(300);
                                     }

                                     #endregion

                                     if (okToPrint)
                                     {
                                         PrintTrans(doc);
                                         freeze = true;
                                     }
                                 }
                                 catch (Exception ex)
                                 {
                                     // The caller is told first; then, without waiting, the
                                     // document's fiscal status is set to 2 and the exception is
                                     // logged with whatever doc was built. Errors from these two
                                     // calls are only shown in the UI.
                                     finished(null, AsyncArgs.MakeErrorArgs(ex));
                                     dokumentHandlowy.BeginUstawFiskalStatus(2,
                                                                             (o, e) => Cops.Ui.ShowErrorIfErrorArgs(e));
                                     BeginDodajLogFiskalizacji(doc, ex, (o, e) => Cops.Ui.ShowErrorIfErrorArgs(e));
                                     return;
                                 }
                                 finally
                                 {
                                     System.Console.WriteLine("j");
                                     // Runs on both the normal and the exception path; the
                                     // unfreeze is queued through Sync.SyncDelayed rather than
                                     // called at once.
                                     Sync.SyncDelayed = () => Cops.Ui.UnFreeze();
                                 }

                                 // Only a printed receipt sets the document's fiscal flag, and the
                                 // caller receives that call's result; a skipped print finishes
                                 // with empty args.
                                 if (freeze)
                                 {
                                     dokumentHandlowy.BeginUstawZnacznikFiskal((o, e) =>
                                                                                   {
                                                                                       finished(null, e);
                                                                                   });
                                 }
                                 else
                                 {
                                     finished(null, AsyncArgs.Empty);
                                 }
                             };

                             System.Console.WriteLine("a1");
                             // Freeze is given the transmission message and Fiskalizuj, whose
                             // finally block requests the matching unfreeze.
                             Cops.Ui.Freeze(lkTrwaTransmisjaDoDrukarkiFiskalnej, Fiskalizuj);
                         });
        }

        /// <summary>
        /// Opens the drawer only when the protocol implements IFiscalOpenDrawerSupport and
        /// OpenDrawerAfterTransaction is set; the caller gets empty args either way, and an
        /// exception from OpenDrawer is not caught here.
        /// </summary>
        public static void BeginOtworzSzuflade(AsyncHandler finished)
        {
            if (!FiscalService.Instance.IsConfigured)
            {
                finished(null, AsyncArgs.Empty); return;
            }

            FiscalService.Instance.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalOpenDrawerSupport>(
                d =>
                {
                    if (FiscalService.Instance.PrinterConfiguration.OpenDrawerAfterTransaction)
                        d.OpenDrawer();
                });
            finished(null,AsyncArgs.Empty);
        }

        /// <summary>
        /// Loads the document by id, checks its type, asks the user and then calls the document's
        /// own BeginUstawFiskalStatus with status. A load or save error goes back as the Error; a
        /// No answer finishes with the question key as the Argument. The shared dokumentHandlowy
        /// field is overwritten here as well.
        /// </summary>
        public static void BeginUstawFiskalStatus(byte status, long iddokumentu, AsyncHandler finished)
        {
            hanDokumentHandlowy.BeginGet(iddokumentu, (o1, e1) =>
                                                        {
                                                            if(e1.Error != null)
                                                            {
                                                                finished(null, new AsyncArgs { Error = e1.Error });
                                                                return;
                                                            }

                                                            dokumentHandlowy = e1.Object;

                                                            if (!TypyDokumentowDoFiskalizacji.Contains(dokumentHandlowy.IdTypuDokumentu.Value))
                                                            {
                                                                new MsgBox { LocalizationKey = lkNieMoznaZmieniacZnacznikaFiskalNaWybranymDokumencie, BoxType = MsgBoxType.Info }.Show();
                                                                finished(null, new AsyncArgs { Argument = lkNieMoznaZmieniacZnacznikaFiskalNaWybranymDokumencie });
                                                                return;
                                                            }

                                                            var key = lkCzyUstawicZnacznikFiskalizacji;
                                                            if (status == 0) key = lkCzyUsunacZnacznikFiskalizacji;

                                                            var result = new MsgBox { LocalizationKey = key, BoxType = MsgBoxType.Confirm2, Buttons = MsgBoxButtons.NoDefaultFocus }.Show();
                                                            if (result == MsgBoxResult.No)
                                                            {
                                                                finished(null, new AsyncArgs { Argument = key });
                                                            }
                                                            else
                                                            {
                                                                // Any answer other than No applies the status.
                                                                dokumentHandlowy.BeginUstawFiskalStatus(status, (o2, e2) =>
                                                                                                                    {
                                                                                                                        if(e2.Error != null)
                                                                                                                        {
                                                                                                                            finished(null, e2);
                                                                                                                            return;                                                                                                                            
                                                                                                                        }

                                                                                                                        finished(null, AsyncArgs.Empty);
                                                                                                                    });
                                                            }
                                                        });
        }

        /// <summary>
        /// Uses the same load as receipts, then prints only document type 10 in PLN through
        /// IFiscalPrintInvoiceProvider. Unlike the receipt path it writes no log entry and no
        /// fiscal flag, and the card amount always goes out as card payment whatever the register
        /// type.
        /// </summary>
        public static void BeginDrukujFaktureNaDrukarceFiskal(long iddokumentu, AsyncHandler finished)
        {
            if (!FiscalService.Instance.IsConfigured)
            {
                finished(null, AsyncArgs.Empty); return;
            }

            var ape2 = new AsyncProcessingExecutor("FiskalizujParagonController.Fiskalizuj");
            ape2.OnFinished += (o1, e1) =>
            {
                var exc = ape2.GetFirstError();
                if (exc != null) finished(null, new AsyncArgs { Error = exc });
                else
                {
                    // Stricter than TypyDokumentowDoFiskalizacji: only id 10 passes here.
                    if (dokumentHandlowy.IdTypuDokumentu.Value != 10)
                    {
                        new MsgBox { LocalizationKey = lkNieMoznaWydrukowacFakturyDlaWybranegoDokumentu, BoxType = MsgBoxType.Info }.Show();
                        finished(null, new AsyncArgs { Argument = lkNieMoznaFiskalizowacWybranegoDokumentu });
                        return;
                    }

                    if (dokumentHandlowy.SymbolWaluty != "PLN")
                    {
                        new MsgBox { LocalizationKey = lkNieMoznaFiskalizowacDokumentowWalutowych, BoxType = MsgBoxType.Info }.Show();
                        finished(null, new AsyncArgs { Argument = lkNieMoznaFiskalizowacDokumentowWalutowych });
                        return;
                    }

                    // Unlike the receipt path, CzyFakturaZaliczkowa is not consulted before the
                    // net-mode warning.
                    if (dokumentHandlowy.SposobWyliczaniaDokumentu == 1)
                    {
                        var presentWarning = (bool)Ops.Configurations[odNettoDlaFVConfigKey];

                        if (presentWarning)
                        {
                            var cb = new CheckEdit();
                            cb.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                            cb.Properties.AutoHeight = true;
                            cb.Properties.RadioGroupIndex = 1;
                            cb.Checked = false;
                            cb.Text = lkNiePokazujWiecejTegoKomunikatu.Localize();
                            cb.Dock = System.Windows.Forms.DockStyle.Top;

                            var pc = new PanelControl { Name = "radioGroup1", Dock = System.Windows.Forms.DockStyle.Bottom };
                            pc.Controls.AddRange(new System.Windows.Forms.Control[] { cb });

                            var r = new MsgBox
                            {
                                LocalizationKey = lkWybranaFakturaJestLiczonaOnNettoDrukarkaDrukujeOdBrutto,
                                CustomContentInfo = new CustomContentInfo() { HideMessageText = false, Control = pc },
                                BoxType = MsgBoxType.Confirm2,
                                Buttons = MsgBoxButtons.NoDefaultFocus
                            }.Show();

                            Ops.Configurations[odNettoDlaFVConfigKey] = !cb.Checked;

                            if (r == MsgBoxResult.No)
                            {
                                finished(null, new AsyncArgs { Argument = lkWybranaFakturaJestLiczonaOnNettoDrukarkaDrukujeOdBrutto });
                                return;
                            }
                        }
                    }

                    var fps = FiscalService.Instance;
                    // A protocol that cannot print invoices ends the call with empty args and
                    // shows no message.
                    if (!(fps.CurrentPrinter.FiscalProtocol is IFiscalPrintInvoiceProvider))
                    {
                        finished(null, AsyncArgs.Empty);
                        return;
                    }
                    fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalPrintInvoiceProvider>(op =>
                    {
                        Action<FiscalTransaction> PrintInvoice = invoice => op.PrintInvoice(invoice);

                        Action Drukuj = () =>
                        {
                            FiscalTransaction doc = null;
                            var okToPrint = true;
                            // Any exception, including one from PrepareInvoice, goes to the caller
                            // as an Error; the finally unfreezes directly on both paths, and the
                            // success finish comes after it.
                            try
                            {
                                doc = PrepareInvoice(dokumentHandlowy);

                                if (fps.CurrentPrinter.FiscalProtocol is IFiscalAbortReceipt)
                                {
                                    if (((IFiscalAbortReceipt)fps.CurrentPrinter.FiscalProtocol).CheckIfReceiptOpen())
                                    {
                                        var msgBoxResult =
                                            new MsgBox
                                            {
                                                BoxType = MsgBoxType.Confirm2,
                                                Buttons = MsgBoxButtons.NoDefaultFocus,
                                                MessageText = lkPoprzedniParagonNieZostalZakonczony.Localize()
                                            }.Show();

                                        if (msgBoxResult == MsgBoxResult.Yes)
                                        {
                                            ((IFiscalAbortReceipt) fps.CurrentPrinter.FiscalProtocol).AbortReceipt();
                                        }
                                        else
                                        {
                                            okToPrint = false;
                                        }
                                    }
                                }

                                if (okToPrint)
                                {
                                    PrintInvoice(doc);
                                }
                            }
                            catch (Exception ex)
                            {
                                finished(null, AsyncArgs.MakeErrorArgs(ex));
                                return;
                            }
                            finally
                            {
                                Cops.Ui.UnFreeze();
                            }

                            // Also reached when the user keeps the open receipt and nothing was
                            // printed, so empty args do not prove an invoice went out.
                            finished(null, AsyncArgs.Empty);
                        };

                        Cops.Ui.Freeze(lkTrwaTransmisjaDoDrukarkiFiskalnej, Drukuj);
                    });
                }
            };
            ape2.BeginExec(PobierzDaneDoFiskalizacjiEnum(iddokumentu, ape2));
        }

        /// <summary>
        /// Builds the receipt transaction from the document and the static payment fields, which
        /// must already hold the values loaded for this document. Cash and deferred amounts are
        /// copied with null as 0, and the card amount goes to card or other payment by
        /// typPlatnosci. For example, register type 3 with Karta 50 gives PaymentOther 50 named by
        /// the register's MetodaPlatnosci and no card amount.
        /// </summary>
        private static FiscalTransaction PrepareReceipt(hanDokumentHandlowy dokumentHandlowy, FiscalService fps)
        {
            // The trimmed display name becomes the cashier; a name of only spaces trims to empty
            // and falls back to the login.
            var uzytkownik = Ops.CurrentSession.User.UserName.Trim();
            if (string.IsNullOrEmpty(uzytkownik)) uzytkownik = Ops.CurrentSession.User.UserLogin;

            var doc = new FiscalTransaction
                               {
                                   DocumentNumber = dokumentHandlowy.Numer,
                                   CashierName = uzytkownik,
                                   PaymentCash = dokumentHandlowy.Gotowka ?? 0,
                                   PaymentDeferred = dokumentHandlowy.Pozostalo ?? 0,
                                   CalculatingMethod = dokumentHandlowy.SposobWyliczaniaDokumentu == 1 ? "net" : "gross"
                               };
            if (typPlatnosci == PlatnoscKarta)
            {
                doc.PaymentCard = dokumentHandlowy.Karta ?? 0;
            }
            else if (typPlatnosci == PlatnoscInna || typPlatnosci == PlatnoscPrzelew)
            {
                doc.PaymentOther = dokumentHandlowy.Karta ?? 0;
                doc.PaymentOtherName = nazwaDlaInnejFormyPlatnosci;
            }

            // Each print option is copied from the printer configuration only when the protocol
            // implements the matching parameter interface; otherwise the property stays as the
            // transaction was constructed.
            fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalParamPrintDocumentNumber>(
                n => { doc.PrintDocumentNumber = FiscalService.Instance.PrinterConfiguration.PrintDocumentNumber; });
            fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalParamPrintDocumentNumberAsBarcode>(
                n =>
                { doc.PrintDocNumberAsBarcode = FiscalService.Instance.PrinterConfiguration.PrintDocumentNumberAsBarcode; });
            fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalParamPrintDiscounts>(
                n => { doc.PrintDiscounts = FiscalService.Instance.PrinterConfiguration.PrintDiscounts; });
            
            // These types print one line per VAT summary row, quantity 1 at that row's gross
            // value; a row for rate X worth 123.00 prints "Zaliczka w stawce X" once at 123.00.
            if(TypyDokumentowZaliczkowych.Contains(dokumentHandlowy.IdTypuDokumentu.Value))
            {
                
                    foreach (var vatSummaryRow in dokumentHandlowy.hanPodsumowaniaVatDokumentuHandlowegos)
                    {
                        doc.AddLine(string.Format("Zaliczka w stawce {0}", vatSummaryRow.NazwaStawkiVat), 1, vatSummaryRow.WartoscBrutto.Value, vatSummaryRow.NazwaStawkiVat);
                    }
                
            }
            else
            {
                // Other documents print one line per item; a missing item or document discount
                // counts as 0, and both the price after discounts and the effective discount come
                // from KalkulacjeCen, starting from the gross price.
                foreach (var hanPozycjaDokumentu in dokumentHandlowy.hanPozycjaDokumentuHandlowegos)
                {
                    decimal discountedPriceNetto = 0;
                    discountedPriceNetto = KalkulacjeCen.ObliczKwotePoRabacie(hanPozycjaDokumentu.CenaBrutto.Value,
                                                                              hanPozycjaDokumentu.Rabat??0,
                                                                              hanPozycjaDokumentu.RabatDokumentu??0);

                    decimal discount = KalkulacjeCen.ObliczRabatEfektywny(hanPozycjaDokumentu.Rabat??0,
                                                                          hanPozycjaDokumentu.
                                                                              RabatDokumentu??0);

                    doc.AddLine(hanPozycjaDokumentu.Nazwa, hanPozycjaDokumentu.Ilosc.Value,
                                hanPozycjaDokumentu.NazwaJednostkiMiary, discountedPriceNetto, discount,
                                hanPozycjaDokumentu.CenaBrutto.Value, hanPozycjaDokumentu.NazwaStawkiVat);
                }
            }
            return doc;
        }

        /// <summary>
        /// Builds the invoice transaction: cash and deferred amounts as on the receipt, the card
        /// amount always as card payment, the sales and payment dates, buyer and seller blocks, and
        /// one line per item. Unlike PrepareReceipt it sets no cashier and no print options, and it
        /// uses the stored price after discount with only the item discount.
        /// </summary>
        private static FiscalTransaction PrepareInvoice(hanDokumentHandlowy faktura)
        {
            var doc = new FiscalTransaction
                          {
                              DocumentNumber = faktura.Numer,
                              PaymentCash = faktura.Gotowka ?? 0,
                              PaymentCard = faktura.Karta ?? 0,
                              PaymentDeferred = faktura.Pozostalo ?? 0,
                              CalculatingMethod = faktura.SposobWyliczaniaDokumentu == 1 ? "net" : "gross"
                          };
            doc.SalesDate = faktura.DataSprzedazy.Value;
            doc.PaymentDate = faktura.TerminPlatnosci.Value;

            doc.BuyerInfo = new FiscalCustomer();
            // The buyer block comes from the contractor fields when the contractor and payer ids
            // are equal, otherwise from the payer fields.
            if (faktura.IdKontrahenta == faktura.IdPlatnika)
            {
                doc.BuyerInfo.Name = faktura.NazwaKontrahenta;
                doc.BuyerInfo.TaxID = faktura.NipKontrahenta;
                doc.BuyerInfo.StreetAndNumber = faktura.UlicaLokalKontrahenta;
                doc.BuyerInfo.PostalCode = faktura.KodPocztowyKontrahenta;
                doc.BuyerInfo.CityName = faktura.MiejscowoscKontrahenta;
            }
            else
            {
                doc.BuyerInfo.Name = faktura.NazwaPlatnika;
                doc.BuyerInfo.TaxID = faktura.NipPlatnika;
                doc.BuyerInfo.StreetAndNumber = faktura.UlicaLokalPlatnika;
                doc.BuyerInfo.PostalCode = faktura.KodPocztowyPlatnika;
                doc.BuyerInfo.CityName = faktura.MiejscowoscPlatnika;
            }
            // Seller data is read from the company settings in Ops.DaneFirmy.
            doc.SellerInfo = new FiscalCustomer {Name = Ops.DaneFirmy.Nazwa, TaxID = Ops.DaneFirmy.NIP, StreetAndNumber = Ops.DaneFirmy.AdresFirmy.UlicaLokal, PostalCode = Ops.DaneFirmy.AdresFirmy.KodPocztowy, CityName = Ops.DaneFirmy.AdresFirmy.Miejscowosc};

            foreach (var hanPozycjaDokumentu in faktura.hanPozycjaDokumentuHandlowegos)
            {
                doc.AddLine(hanPozycjaDokumentu.Nazwa, hanPozycjaDokumentu.Ilosc.Value,
                            hanPozycjaDokumentu.NazwaJednostkiMiary, hanPozycjaDokumentu.CenaBruttoPoRabacie.Value, hanPozycjaDokumentu.Rabat??0,
                            hanPozycjaDokumentu.CenaBrutto.Value, hanPozycjaDokumentu.NazwaStawkiVat);
            }
            return doc;
        }

        /// <summary>
        /// Creates a new log record and fills it from the transaction and the exception: no
        /// exception gives OK, a FiscalException gives its code and a localized interpretation, and
        /// any other exception gives its message with no code. A null transaction leaves number and
        /// amount null. The caller's handler runs as soon as saving starts, so it never reports
        /// save errors; those are only shown in the UI.
        /// </summary>
        public static void BeginDodajLogFiskalizacji(FiscalTransaction transaction, Exception ex, AsyncHandler finished)
        {
            hanLogFiskalizacji.BeginNew((o, e) =>
                                            {
                                                var log = e.Object;

                                                string exCode = "";
                                                string exMessage = "";
                                                string status = "";

                                                if(ex == null)
                                                {
                                                    status = FiscalLogStatus.OK.ToString();
                                                }
                                                else if (ex is FiscalException )
                                                {
                                                    var fEx = ((FiscalException) ex);
                                                    exCode = fEx.ErrorCode != null ? fEx.ErrorCode.ToString() : "";
                                                    exMessage = MessageInterpreter.TryInterpretAndLocalize(fEx);
                                                    status = FiscalLogStatus.ERROR.ToString();
                                                }
                                                else
                                                {
                                                    exMessage = ex.Message;
                                                    status = FiscalLogStatus.ERROR.ToString();
                                                }

                                                // The timestamp is the client's local time, and the
                                                // user stored is the session login, not the display
                                                // name used as cashier.
                                                log.Data = DateTime.Now;
                                                log.NumerDokumentu = transaction != null ? transaction.DocumentNumber : null;
                                                log.Kwota = transaction != null ? transaction.Total : (decimal?)null;
                                                log.KodBledu = exCode;
                                                log.OpisBledu = exMessage;
                                                log.Status = status;

                                                var user = Ops.CurrentSession.User.UserLogin;

                                                log.Uzytkownik = user;

                                                log.BeginSave((o1, e1) => Cops.Ui.ShowErrorIfErrorArgs(e1));
                                                finished(null, AsyncArgs.Empty);
                                            });
        }
    }
}
