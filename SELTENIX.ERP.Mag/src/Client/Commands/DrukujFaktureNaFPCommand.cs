/*
 * Adds a command to trade-document browsers that prints the selected invoice on the configured
 * fiscal printer. FitsScope limits the provider to matching scopes. AfterCommandsRegistered hooks
 * row changes so that the command is enabled only for the listed document types and is forbidden
 * while the fiscal service is unconfigured. The command passes the document id to
 * FiskalizujParagonController and, when that finishes, refreshes the scope before completing.
 * BeginDrukujFaktureNaFP builds a FiscalTransaction from a loaded document and passes it to the
 * printer protocol.
 */
using System;
using System.Windows.Forms;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Fiskalny;
using SELTENIX.ERP.Fiskal.Interfaces;
using System.Linq;


namespace SELTENIX.ERP.Mag.Client.Commands
{
    class DrukujFaktureNaFPCommand : RegisteredCommandsProvider
    {
        /// <summary>
        /// Its Key is the reason tag under which the row-change handler enables or disables the
        /// print command.
        /// </summary>
        public static LocalizationKey lkFiscalizingThisDocumentNotAllowedBecauseOfType = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.UI,
            Key = "FiscalizingThisDocumentNotAllowedBecauseOfType",
            PL = "Nie można fiskalizować dokumentu o tym typie",
        };


        /// <summary>
        /// Its Key tags the Optional or Forbidden status that the row-change handler derives from
        /// the fiscal service configuration.
        /// </summary>
        public static LocalizationKey lkFiscalPrinterNotConfigured = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.UI,
            Key = "FiscalPrinterNotConfigured",
            PL = "Drukarka fiskalna nie została skonfigurowana",
        };

        public static LocalizationKey lkWybranyDokumentJestLiczonyOdNettoCzyFiskalizowac = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.TEXT,
            Key = "WybranyDokumentJestLiczonyOdNettoCzyFiskalizowac",
            PL = "Dokument wystawiony jest w trybie netto, natomiast paragon wydrukowany na drukarce fiskalnej zostanie obliczony w trybie brutto.\r\nCzy na pewno chcesz zafiskalizować dokument?",
        };

        public static LocalizationKey lkNieMoznaFiskalizowacWybranegoDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.DEV,
            Key = "NieMoznaFiskalizowacWybranegoDokumentu",
            PL = "Nie można fiskalizować wybranego dokumentu.",
        };

        public static LocalizationKey lkTrwaTransmisjaDoDrukarkiFiskalnej = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.DEV,
            Key = "TrwaTransmisjaDoDrukarkiFiskalnej",
            PL = "Trwa transmisja do drukarki fiskalnej.",
        };

        public override void AfterCommandsRegistered()
        {
            // Runs on every current-row change, so the command follows the selected document. Both
            // settings are keyed by localization keys, so each reason is set or cleared on its
            // own.
            this.Scope.AddHandler(ScopeEvent.CurrentDataRowChanged, new EventHandler(delegate(object o, EventArgs e)
            {
                // With no current row the enabled state keeps its last value, and only the
                // configuration status below is updated.
                if (Scope.DataSet.Current != null)
                {
                    int idTypuDokumentu = (int)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTypuDokumentu"];

                    // Example: type 10 or 26 enables the command, and any other type, such as 5,
                    // disables it under this key.
                    Scope.Commands[cmdDrukujFaktureNaDrukarceFiskalnej].SetEnabled(lkFiscalizingThisDocumentNotAllowedBecauseOfType.Key, typDokDoFiskal.Contains(idTypuDokumentu));
                }

                // Evaluated on each row change, even without a current row, so the status reflects
                // the fiscal service at the moment of selection.
                Scope.Commands[cmdDrukujFaktureNaDrukarceFiskalnej].SetStatus(lkFiscalPrinterNotConfigured.Key,
                    FiscalService.Instance.IsConfigured ? GinaCommandStatus.Optional : GinaCommandStatus.Forbidden);
            }));

            base.AfterCommandsRegistered();
        }

        public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            // Accepts only a multiple-business-view scope over hanDokumentHandlowy whose
            // DistinctName is "FakturySprzedazy" or empty. The && means the IBusinessScope cast is
            // reached only after the type check passes.
            return scope is Core.Client.Business.Scopes.MultipleBusinessViewScope && ((
                ((Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(BO.hanDokumentHandlowy) && 
                (
                    scope.DistinctName == "FakturySprzedazy" ||
                    scope.DistinctName.IsNullOrEmpty()
                )));
        }

        /// <summary>
        /// Document type ids that may be fiscalized. Both the row-change handler and the older
        /// command variant read it.
        /// </summary>
        int[] typDokDoFiskal = new[]
        {
            10, // faktura
            26, // faktura oper.kaucyjna
        };

        [GinaCommand(IsDsCurrent = true)]
        public void cmdDrukujFaktureNaDrukarceFiskalnej(CommandExecutionContext cec)
        {
            long idDokumentu = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdDokumentu"];
            int idTypuDokumentu = (int)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTypuDokumentu"];
            // Only the id reaches the controller. The callback refreshes the scope whether
            // printing succeeded or failed, then passes the controller's result to cec.Finished.
            FiskalizujParagonController.BeginDrukujFaktureNaDrukarceFiskal(idDokumentu, delegate(object o1, SELTENIX.Core.Interfaces.AsyncArgs e1)
            {
                Scope.Commands["Refresh"].Execute();
                cec.Finished(e1);
            });
        }

        /// <summary>
        /// Older variant that checks the type itself, loads the full document and prints it through
        /// BeginDrukujFaktureNaFP instead of the controller.
        /// </summary>
        public void cmdDrukujFaktureNaDrukarceFiskalnejOLD(CommandExecutionContext cec)
        {
            long idDokumentu = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdDokumentu"];
            int idTypuDokumentu = (int)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTypuDokumentu"];
            if (!typDokDoFiskal.Contains(idTypuDokumentu))
            {
                new MsgBox() { LocalizationKey = lkNieMoznaFiskalizowacWybranegoDokumentu, BoxType = MsgBoxType.Info }.Show();
                cec.Finished();
            }
            else BO.hanDokumentHandlowy.BeginGet(idDokumentu, delegate(object o, Csla.DataPortalResult<BO.hanDokumentHandlowy> e)
            {
                var hanDokument = e.Object;
                // On a load error the command ends with that result, and nothing is printed or
                // refreshed.
                if (e.Error != null)
                {
                    cec.Finished(e);
                    return;
                }

                BeginDrukujFaktureNaFP(hanDokument, delegate(object o1, SELTENIX.Core.Interfaces.AsyncArgs e1)
                {
                    Scope.Commands["Refresh"].Execute();
                    cec.Finished(e1);
                });
            });
        }

        /// <summary>
        /// Sends the invoice to the current printer; when no printer is configured it reports
        /// success without printing, and when the protocol cannot print invoices it likewise reports
        /// success without printing.
        /// </summary>
        public static void BeginDrukujFaktureNaFP(BO.hanDokumentHandlowy faktura, AsyncHandler finished)
        {
            if (!FiscalService.Instance.IsConfigured)
            {
                finished(null, AsyncArgs.Empty);
                return;
            }
            var fps = FiscalService.Instance;
            if (!(fps.CurrentPrinter.FiscalProtocol is IFiscalPrintInvoiceProvider))
            {
                finished(null, AsyncArgs.Empty);
                return;
            }
            // The print work does not run inline here. It schedules the UI freeze and assigns the
            // work to Sync.SyncDelayed, so finished is called from that delegate.
            fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalPrintInvoiceProvider>(op =>
            {
                Sync.SynchronizeDelayed(0, () => Cops.Ui.Freeze(lkTrwaTransmisjaDoDrukarkiFiskalnej));

                Sync.SyncDelayed = delegate
                {
                    try
                    {
                        // Null cash or card amounts are sent as 0.
                        var doc = new FiscalTransaction()
                        {
                            DocumentNumber = faktura.Numer,
                            PaymentCash = faktura.Gotowka ?? 0,
                            PaymentCard = faktura.Karta ?? 0

                        };

                        // Buyer data come from the payer contractor and the document's payer
                        // address fields. Seller data come from Ops.DaneFirmy.
                        doc.BuyerInfo = new SELTENIX.ERP.Fiskal.Interfaces.FiscalCustomer()
                        {
                            Name = faktura.konPlatnik.Nazwa,
                            TaxID = faktura.konPlatnik.NIP,
                            StreetAndNumber = faktura.UlicaLokalPlatnika,
                            PostalCode = faktura.KodPocztowyPlatnika,
                            CityName = faktura.MiejscowoscPlatnika,
                        };
                        doc.SellerInfo = new SELTENIX.ERP.Fiskal.Interfaces.FiscalCustomer()
                        {
                            Name = Ops.DaneFirmy.Nazwa,
                            TaxID = Ops.DaneFirmy.NIP,
                            StreetAndNumber = Ops.DaneFirmy.AdresFirmy.UlicaLokal,
                            PostalCode = Ops.DaneFirmy.AdresFirmy.KodPocztowy,
                            CityName = Ops.DaneFirmy.AdresFirmy.Miejscowosc,
                        };

                        // Each optional print setting is copied from the printer configuration
                        // only when the protocol implements the matching parameter interface.
                        // Otherwise the transaction keeps its default.
                        fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalParamPrintDocumentNumber>(n =>
                        {
                            doc.PrintDocumentNumber = FiscalService.Instance.PrinterConfiguration.PrintDocumentNumber;
                        });
                        fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalParamPrintDocumentNumberAsBarcode>(n =>
                        {
                            doc.PrintDocNumberAsBarcode = FiscalService.Instance.PrinterConfiguration.PrintDocumentNumberAsBarcode;
                        });
                        fps.CurrentPrinter.FiscalProtocol.ExecIfObjectIs<IFiscalParamPrintDiscounts>(n =>
                        {
                            doc.PrintDiscounts = FiscalService.Instance.PrinterConfiguration.PrintDiscounts;
                        });

                        // One transaction line per document line, with a null Rabat sent as 0. A
                        // null Ilosc, CenaBruttoPoRabacie or CenaBrutto makes .Value throw, and
                        // the catch below turns that into an error result.
                        foreach (var p in faktura.hanPozycjaDokumentuHandlowegos)
                            doc.AddLine(p.Nazwa, p.Ilosc.Value, p.NazwaJednostkiMiary, p.CenaBruttoPoRabacie.Value, p.Rabat ?? 0, p.CenaBrutto.Value, p.NazwaStawkiVat);

                        op.PrintInvoice(doc);
                    }
                    catch (Exception ex)
                    {
                        // On failure the device is closed and the error goes to the callback. In
                        // this path the finally block unfreezes the UI only after the callback
                        // returns, while on success it unfreezes before finished is called.
                        FiscalService.Instance.CloseDevice();
                        finished(null, AsyncArgs.MakeErrorArgs(ex));
                        return;
                    }
                    finally { Cops.Ui.UnFreeze(); }
                    finished(null, AsyncArgs.Empty);
                };

                
            });

        }

    }
}
