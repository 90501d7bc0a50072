/*
 * Provides menu commands for a fiscal printer picked in a single-record view of
 * FiscalPrinterConfiguration: reports, drawer, VAT rates, header, cashier login, clock and a raw
 * command channel. Most commands go through RunIfPrinterSupport. It resolves the printer from the
 * current record of Scope and checks that the printer's protocol implements the capability
 * interface the command needs. It then supplies protocol-specific configuration and hands the
 * protocol to the command's action. Commands that need input open a small bound form with
 * BeginShowEx, attach the device call to the ClosingUiSuccess stage of the form's command, and
 * afterwards execute the view's Close command.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Fiskalny;
using SELTENIX.ERP.Mag.WinForms;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// Acts as a command provider; FitsScope limits it to single-record views of
    /// FiscalPrinterConfiguration, and Scope is the view whose current record selects the printer.
    /// </summary>
    class DrukarkaFiskalnaCommand : IRegisteredCommandsProvider
    {
        /// <summary>
        /// Confirmation text asked before the daily report, looked up by Key under
        /// "SELTENIX.ERP.Mag".
        /// </summary>
        public static LocalizationKey lkCzyDrukowacRaportDobowy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinForms,
            Key="CzyDrukowacRaportDobowy", 
            PL="Czy wydrukować raport dobowy na drukarce fiskalnej?"
        };

        /// <summary>
        /// Asks for confirmation and prints the daily report stamped with the current local time;
        /// answering No ends the command without touching the device. Requires the protocol to
        /// implement IFiscalReportDaily.
        /// </summary>
        [GinaCommand(RootKey = "FiskalRaporty")]
        public void cmdFiskalDrukujRaportDobowy(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalReportDaily>(cec, op =>
            {
                var res = new MsgBox
                {
                    BoxType = MsgBoxType.Question,
                    Buttons = MsgBoxButtons.YesNo,
                    LocalizationKey = lkCzyDrukowacRaportDobowy
                }.Show();
                if (res == MsgBoxResult.Yes)
                {
                    op.PrintDailyReport(DateTime.Now);
                }
            });
        }

        /// <summary>
        /// Messages for the month field; the rules in AddBusinessRules pair them with the bounds 1
        /// and 12.
        /// </summary>
        public static LocalizationPattern lpMiesiacNieMozeBycMniejszyNiz1 = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinForms,
            Pattern="MiesiacNieMozeBycMniejszyNiz{0}", 
            PL="Miesiąc nie moze być mniejszy niż {0}"
        };
        public static LocalizationPattern lpMiesiacNieMozeBycWiekszyNiz12 = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinForms,
            Pattern = "MiesiacNieMozeBycWiekszyNiz{0}",
            PL = "Miesiąc nie może być większy niż {0}"
        };

        /// <summary>
        /// Input form for the monthly report, built as a CSLA business object so its month can
        /// carry validation rules; the caller prefills it with the previous month.
        /// </summary>
        public class FormRaportMiesieczny : BusinessBase<FormRaportMiesieczny>
        {
            /// <summary>
            /// Rok and Miesiac are registered properties, so their changes pass through
            /// SetProperty; no range rule is attached to Rok.
            /// </summary>
            public static PropertyInfo<int> RokProperty = RegisterProperty<int>(
                typeof(FormRaportMiesieczny),
                new PropertyInfo<int>("Rok"));

            [Bind(FormatString = "n0", PropertyEditor = BindAttribute.Editor.TextField)]
            public int Rok
            {
                get { return GetProperty<int>(RokProperty); }
                set { SetProperty<int>(RokProperty, value); }
            }

            public static PropertyInfo<int> MiesiacProperty = RegisterProperty<int>(
                typeof(FormRaportMiesieczny),
                new PropertyInfo<int>("Miesiac"));

            [Bind(FormatString = "n0", PropertyEditor = BindAttribute.Editor.TextField)]
            public int Miesiac
            {
                get { return GetProperty<int>(MiesiacProperty); }
                set { SetProperty<int>(MiesiacProperty, value); }
            }

            /// <summary>
            /// Unlike Rok and Miesiac, this flag is a plain backing field and does not go through
            /// SetProperty.
            /// </summary>
            bool _CzySumaryczny;
            [Bind]
            public bool CzySumaryczny
            {
                get { return _CzySumaryczny; }
                set { _CzySumaryczny = value; }
            }

            /// <summary>
            /// Runs the validation rules and shows any broken ones: valid input finishes the
            /// command normally, invalid input sets CancelIt before finishing, and an error raised
            /// by the check is passed to Finished.
            /// </summary>
            [GinaCommand]
            public void cmdWybierz(CommandExecutionContext cec)
            {
                var scope = cec.Command.Scope;
                BusinessHelper.BeginCheckAndShowValidationRules(scope, this, delegate(Object o, AsyncArgs<bool> e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                    }
                    else if (e.Key)
                    {
                        cec.Finished();
                    }
                    else
                    {
                        cec.CancelIt = true;
                        cec.Finished();
                    }
                });
            }

            /// <summary>
            /// Keeps Miesiac within 1..12; for example entering 13 breaks the MaxValue rule, so
            /// cmdWybierz cancels instead of finishing.
            /// </summary>
            protected override void AddBusinessRules()
            {
                base.ValidationRules.AddRule(GinaRules.MinValue<int>,
                    new GinaRules.MinValueRuleArgs<int>
                        (MiesiacProperty, 1, lpMiesiacNieMozeBycMniejszyNiz1));

                base.ValidationRules.AddRule(GinaRules.MaxValue<int>,
                    new GinaRules.MaxValueRuleArgs<int>
                        (MiesiacProperty, 12, lpMiesiacNieMozeBycWiekszyNiz12));
            }
        }

        /// <summary>
        /// Prints the monthly report for the year and month chosen in FormRaportMiesieczny, with
        /// CzySumaryczny passed as the second argument. Requires IFiscalReportMonthly.
        /// </summary>
        [GinaCommand(RootKey = "FiskalRaporty")]
        public void cmdFiskalDrukujRaportMiesieczny(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalReportMonthly>(cec, op =>
            {
                // Defaults to the month before today. Only Year and Month are used, so the day
                // clamping done by AddMonths (31 March becomes the end of February) has no effect.
                // Run on any day in January, this gives December of the previous year.
                var prevDate = DateTime.Now.AddMonths(-1);
                var form = new FormRaportMiesieczny()
                {
                    Rok = prevDate.Year,
                    Miesiac = prevDate.Month,
                    CzySumaryczny = true
                };
                form.BeginShowEx(
                    "PytanieORaportMiesieczny",
                    delegate { },
                    delegate(ViewScope vs)
                    {
                        vs.AddInputCommands(form);
                        vs.AddCommandHandler(ExecutionStage.ClosingUiSuccess, "Wybierz", delegate
                        {
                            try
                            {
                                // The report date is the first day of the chosen month; new
                                // DateTime throws ArgumentOutOfRangeException when Rok or Miesiac
                                // lies outside what DateTime accepts, and the catch below treats
                                // that like a device failure.
                                var rok = new DateTime(form.Rok, form.Miesiac, 1);
                                op.PrintMonthlyReport(rok, form.CzySumaryczny);
                            }
                            catch
                            {
                                // Any failure, from the date or the printer, closes the device
                                // through FiscalService and rethrows, so the view's Close command
                                // below runs only after a successful print.
                                FiscalService.Instance.CloseDevice();
                                throw;
                            }
                            vs.Commands["Close"].Execute();
                        });
                    });
            });
        }

        /// <summary>
        /// Prints the cash state report without any input; requires IFiscalReportCashState.
        /// </summary>
        [GinaCommand(RootKey = "FiskalRaporty")]
        public void cmdFiskalDrukujRaportStanuKasy(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalReportCashState>(cec, op =>
            {
                op.PrintCashState();
            });
        }
        /// <summary>
        /// Prints the locked articles report without any input; requires
        /// IFiscalReportLockedArticles.
        /// </summary>
        [GinaCommand(RootKey = "FiskalRaporty")]
        public void cmdFiskalDrukujRaportTowarowZablokowanych(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalReportLockedArticles>(cec, op =>
            {
                op.PrintLockedArticlesReport();
            });
        }
        /// <summary>
        /// Prints the printer status report without any input; requires IFiscalReportPrinterStatus.
        /// </summary>
        [GinaCommand(RootKey = "FiskalRaporty")]
        public void cmdFiskalDrukujRaportStanuDrukarki(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalReportPrinterStatus>(cec, op =>
            {
                op.PrintPrinterStatusReport();
            });
        }

        #region sendCommand
        /// <summary>
        /// Resolves the printer anew on each access by passing the current record of Scope to
        /// FiscalService.GetPrinter. The record is cast with as, so a current record of another
        /// type reaches GetPrinter as null. Each read of this property performs a fresh lookup.
        /// </summary>
        private FiscalPrinter SelectedPrinter
        {
            get
            {
                var sp = Scope.DataSet.Current as FiscalPrinterConfiguration;
                var res = FiscalService.Instance.GetPrinter(sp);
                return res;
            }
        }
        /// <summary>
        /// The current record of Scope as FiscalPrinterConfiguration, or null when it is of another
        /// type.
        /// </summary>
        private FiscalPrinterConfiguration SelectedConfiguration
        {
            get { return Scope.DataSet.Current as FiscalPrinterConfiguration; }
        }

        /// <summary>
        /// Free-text input for cmdFiskalWyslijKomende: a command name and its parameters, both
        /// passed unchanged to SendFiscalCommand.
        /// </summary>
        public class FormSendCommand
        {
            string _Cmd;
            [Bind]
            public string Cmd { get { return _Cmd; } set { _Cmd = value; } }

            string _Params;
            [Bind]
            public string Params { get { return _Params; } set { _Params = value; } }

            /// <summary>
            /// Has no body; the sending is done by the handler that cmdFiskalWyslijKomende attaches
            /// for "Uruchom" at ClosingUiSuccess.
            /// </summary>
            [GinaCommand]
            public void cmdUruchom()
            {
            }
        }
        /// <summary>
        /// Prints a one-line test receipt without RunIfPrinterSupport. With no printer it shows a
        /// warning box, not the information box used elsewhere, and finishes without setting
        /// CancelIt. A protocol lacking IFiscalPrintTransaction completes quietly with nothing
        /// printed.
        /// </summary>
        [GinaCommand(RootKey="Linkbar1")]
        public void cmdFiskalWydrukTestowyParagonu(CommandExecutionContext cec)
        {
            if (SelectedPrinter == null)
            {
                new MsgBox
                {
                    LocalizationKey = lkBrakSkonfigurowanejDrukarkiFiskalnej,
                    BoxType = MsgBoxType.Warning
                }.Show();
                cec.Finished();
                return;
            }

            // Fixed test data: document number "P000001", gross calculation and a single line at
            // the "23" rate.
            var trans = new FiscalTransaction { DocumentNumber = "P000001", CalculatingMethod = "gross" };
            trans.AddLine("Towar testowy w stawce 23% ", 1m, "szt.", 0.01m, 5.00m, 0.01m, "23");

            var fpt = SelectedPrinter.FiscalProtocol as IFiscalPrintTransaction;
            if (fpt != null)
            {
                fpt.PrintTrans(trans);
            }
            cec.Completed();
        }

        /// <summary>
        /// Developer-only: sends a command and parameters typed by the user straight to the printer
        /// through IFiscalSendCommand.
        /// </summary>
        [GinaCommand(IsDeveloper=true)]
        public void cmdFiskalWyslijKomende(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalSendCommand>(cec, op =>
            {
                var form = new FormSendCommand();
                form.BeginShowEx(
                    "WpiszKomendeOrazParametry",
                    delegate { },
                    delegate(ViewScope vs)
                    {
                        vs.AddInputCommands(form);
                        vs.AddCommandHandler(ExecutionStage.ClosingUiSuccess, "Uruchom", delegate
                        {
                            try
                            {
                                op.SendFiscalCommand(form.Cmd, form.Params);
                            }
                            catch
                            {
                                // As with the monthly report, a failure closes the device and
                                // rethrows rather than showing a message, so Close runs only after
                                // a successful send.
                                FiscalService.Instance.CloseDevice();
                                throw;
                            }
                            vs.Commands["Close"].Execute();
                        });
                    });
            });
        }

        /// <summary>
        /// Opens a browse view over hanLogFiskalizacji as a child of the current scope, in the main
        /// equals target; ParentStartupCommandName records the starting command, and the command
        /// finishes through FinishedAsyncHandler when the run ends.
        /// </summary>
        [GinaCommand]
        public void cmdDziennikFiskalizacjiDokumentow(CommandExecutionContext cec)
        {
            var bs = new BrowserScope(Scope);
            bs.ScopedType = typeof(hanLogFiskalizacji);
            bs.ParentScope = Scope;
            bs.DefaultUiTarget=EqualsTarget.Main;
            bs.ParentStartupCommandName=cec.Command.Name;
            bs.BeginRun(cec.FinishedAsyncHandler);
        }

        #region cmdPokazKonfiguracjeDrukarkiFiskalnej

        /// <summary>
        /// Developer-only editor for the entry stored under "Fiskal.KonfiguracjaPosnet",
        /// independent of the selected printer; the direct cast throws InvalidCastException if that
        /// entry holds another type.
        /// </summary>
        [GinaCommand(IsDeveloper=true)]
        public void cmdPokazKonfiguracjeZawansowaneDrukarkiFiskalnej(CommandExecutionContext cec)
        {
            var fpc = (PosnetConfiguration)Cops.Configurations["Fiskal.KonfiguracjaPosnet"];

            // Marked clean before it is handed to the modal UpdateScope, so the editor starts from
            // an unchanged state.
            fpc.MarkClean();
            var scope = new UpdateScope(Scope);
            scope.ScopedType = typeof(PosnetConfiguration);
            scope.ObjectToEdit = fpc;

            scope.DefaultUiTarget=ModalTarget.Main;
            scope.BeginRun(cec.FinishedAsyncHandler);
        }

        #endregion

        /// <summary>
        /// Central guard for device commands, with three outcomes. If no printer resolves, it shows
        /// an information box, sets CancelIt, then calls Finished. If the protocol implements T, it
        /// supplies configuration when the protocol asks for it and passes func, with the protocol
        /// cast to T, through cec.BeginFinished. If the protocol lacks T, it shows an information
        /// box and calls Finished without CancelIt.
        /// </summary>
        private void RunIfPrinterSupport<T>(CommandExecutionContext cec, Action<T> func)
        {
            if (SelectedPrinter == null)
            {
                new MsgBox
                {
                    BoxType = MsgBoxType.Information,
                    LocalizationKey = lkBrakSkonfigurowanejDrukarkiFiskalnej
                }.Show();
                cec.CancelIt = true;
                cec.Finished();
            }
            else if (SelectedPrinter.FiscalProtocol is T)
            {
                try
                {
                    // jeśli protokół wymaga to podajemy mu jego konfigurację
                    var specFiscal = SelectedPrinter.FiscalProtocol as IFiscalProtocolSpecificConfiguration;
                    // The configuration is looked up in Ops.Configurations by the protocol's own
                    // ConfigurationKey and assigned on every run, before func is scheduled, so it
                    // is in place when func calls the protocol.
                    if (specFiscal != null)
                    {
                        specFiscal.SpecificConfiguration = Ops.Configurations[specFiscal.ConfigurationKey];
                    }
                    // SelectedPrinter is read again inside the delegate, so GetPrinter is called
                    // once more when func runs; exceptions from the configuration step or from
                    // BeginFinished itself are reported through Finished(e).
                    cec.BeginFinished(delegate
                                                 {
                                                     func((T)SelectedPrinter.FiscalProtocol);
                                                 });
                }
                catch (Exception e)
                {
                    cec.Finished(e);
                }
            }
            else
            {
                new MsgBox
                {
                    BoxType = MsgBoxType.Information,
                    LocalizationKey = lkWybranaOpcjaNieJestObslugiwanaPrzezDrukarkeFiskalna
                }.Show();
                cec.Finished();
            }
        }
        #endregion

        #region IRegisteredCommandsProvider

        /// <summary>
        /// Both lists return null, so this provider supplies no command names or delegates through
        /// them.
        /// </summary>
        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        /// <summary>
        /// Matches only a SingleBusinessViewScope whose ScopedType is exactly
        /// FiscalPrinterConfiguration; the comparison uses ==, so a subclass as ScopedType does not
        /// match.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return scope.EvalAs<IBusinessScope>(bs =>
            {
                if (bs is SingleBusinessViewScope && bs.ScopedType == typeof(FiscalPrinterConfiguration)) return true;
                else return false;
            });
        }

        /// <summary>
        /// Set from outside before commands run; SelectedPrinter, SelectedConfiguration and the
        /// child scopes built by the log and configuration commands all read it.
        /// </summary>
        public Scope Scope { get; set; }

        #region scope2

        /// <summary>
        /// Nothing is done after registration, and Evaluate leaves command state unchanged.
        /// </summary>
        public void AfterCommandsRegistered()
        {
        }


        public void Evaluate(CommandObject command)
        {
        }

        #endregion
        #endregion

        /// <summary>
        /// Shown by RunIfPrinterSupport when the protocol does not implement the interface the
        /// command asks for.
        /// </summary>
        public static LocalizationKey lkWybranaOpcjaNieJestObslugiwanaPrzezDrukarkeFiskalna = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinForms,
            Key="WybranaOpcjaNieJestObslugiwanaPrzezDrukarkeFiskalna", 
            PL="Wybrana opcja nie jest obsługiwana przez aktualnie skonfigurowaną drukarkę."
        };

        /// <summary>
        /// Shown when no printer resolves from the current record; unlike the other keys here it is
        /// registered under "Gina.Client".
        /// </summary>
        public static LocalizationKey lkBrakSkonfigurowanejDrukarkiFiskalnej = new LocalizationKey("Gina.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.WinForms,
            Key="BrakSkonfigurowanejDrukarkiFiskalnej", 
            PL="Nie można wykonać wybranego polecenia ponieważ w programie nie została skonfigurowana żadna drukarka fiskalna."
        };

        #region commands

        /// <summary>
        /// Opens the cash drawer; requires IFiscalOpenDrawerSupport.
        /// </summary>
        [GinaCommand(RootKey = "FiskalOperacje")]
        public void cmdFiskalOtworzSzufladeDrukarkiFiskalnej(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalOpenDrawerSupport>(cec, op =>
            {
                op.OpenDrawer();
            });
        }

        /// <summary>
        /// Cancels the printer's transaction; gated on IFiscalPrintTransaction, the interface the
        /// test receipt prints through.
        /// </summary>
        [GinaCommand(RootKey = "FiskalOperacje")]
        public void cmdFiskalAnulujTransakcje(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalPrintTransaction>(cec, op =>
            {
                op.CancelTransaction();
            });
        }

        /// <summary>
        /// Reads the rates into an array and shows them in FormOdczytaneStawkiVat; no commands are
        /// added to that view, so it is for display only.
        /// </summary>
        [GinaCommand(RootKey = "FiskalOperacje")]
        public void cmdFiskalOdczytStawekVat(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalReadVatRatesFromPrinter>(cec, op =>
            {
                string[] vatRates;
                op.ReadVatRates(out vatRates);
                var form = new FormOdczytaneStawkiVat(vatRates);
                form.BeginShowEx(
                    "OdczytaneStawkiVat",
                    delegate { },
                    vs => { });
            });
        }

        /// <summary>
        /// Read-only view of up to nine rates, slots A to I; the properties have getters only, so
        /// the bound fields cannot be edited.
        /// </summary>
        public class FormOdczytaneStawkiVat
        {
            string _PTUA;
            [Bind]
            public string PTUA { get { return _PTUA; } }

            string _PTUB;
            [Bind]
            public string PTUB { get { return _PTUB; } }

            string _PTUC;
            [Bind]
            public string PTUC { get { return _PTUC; } }

            string _PTUD;
            [Bind]
            public string PTUD { get { return _PTUD; } }

            string _PTUE;
            [Bind]
            public string PTUE { get { return _PTUE; } }

            string _PTUF;
            [Bind]
            public string PTUF { get { return _PTUF; } }

            string _PTUG;
            [Bind]
            public string PTUG { get { return _PTUG; } }

            string _PTUH;
            [Bind]
            public string PTUH { get { return _PTUH; } }

            string _PTUI;
            [Bind]
            public string PTUI { get { return _PTUI; } }

            public FormOdczytaneStawkiVat(string[] vatRates)
            {
                _PTUA = StawkaLubBrak(vatRates, 0);
                _PTUB = StawkaLubBrak(vatRates, 1);
                _PTUC = StawkaLubBrak(vatRates, 2);
                _PTUD = StawkaLubBrak(vatRates, 3);
                _PTUE = StawkaLubBrak(vatRates, 4);
                _PTUF = StawkaLubBrak(vatRates, 5);
                _PTUG = StawkaLubBrak(vatRates, 6);
                _PTUH = StawkaLubBrak(vatRates, 7);
                _PTUI = StawkaLubBrak(vatRates, 8);
            }

            private static string StawkaLubBrak(string[] vatRates, int index)
            {
                return vatRates.Length > index ? vatRates[index] : "BRAK";
            }
        }

        #region cmdFiskalProgramowanieStawekVat
        /// <summary>
        /// Developer-only: programs seven rates, A to G, while the read-out form shows nine slots.
        /// Unlike the monthly report, a failure is shown with Cops.Ui.MsgException and the view is
        /// still closed.
        /// </summary>
        [GinaCommand(RootKey = "FiskalOperacje", IsDeveloper = true)]
        public void cmdFiskalProgramowanieStawekVat(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalVatSet>(cec, op =>
            {
                var form = new FormProgramowanieStawekVat();
                form.BeginShowEx(
                    "ProgramowanieStawekVat",
                    delegate { },
                    delegate(ViewScope vs)
                                    {
                                        vs.AddInputCommands(form);
                                        vs.AddCommandHandler(ExecutionStage.ClosingUiSuccess, "Wybierz", delegate
                                                                            {
                                                                                try
                                                                                {
                                                                                    // Values go to the printer as entered, with no
                                                                                    // checks here; fields never set are null.
                                                                                    op.SetVatRates(form.VatA, form.VatB, form.VatC, form.VatD, form.VatE, form.VatF, form.VatG);

                                                                                }
                                                                                catch (Exception exc)
                                                                                {
                                                                                    Cops.Ui.MsgException(exc);
                                                                                }
                                                                                vs.Commands["Close"].Execute();
                                                                            });
                                    });
            });
        }


        /// <summary>
        /// Seven editable rate strings with no rules on their format.
        /// </summary>
        public class FormProgramowanieStawekVat
        {
            string _VatA;
            [Bind]
            public string VatA { get { return _VatA; } set { _VatA = value; } }

            string _VatB;
            [Bind]
            public string VatB { get { return _VatB; } set { _VatB = value; } }

            string _VatC;
            [Bind]
            public string VatC { get { return _VatC; } set { _VatC = value; } }

            string _VatD;
            [Bind]
            public string VatD { get { return _VatD; } set { _VatD = value; } }

            string _VatE;
            [Bind]
            public string VatE { get { return _VatE; } set { _VatE = value; } }

            string _VatF;
            [Bind]
            public string VatF { get { return _VatF; } set { _VatF = value; } }

            string _VatG;
            [Bind]
            public string VatG { get { return _VatG; } set { _VatG = value; } }

            [GinaCommand]
            public void cmdWybierz()
            {
            }
        }
        #endregion

        #region cmdFiskalProgramowanieNaglowka

        /// <summary>
        /// Developer-only: shows the current header for editing and writes the edited text back
        /// with SetHeader.
        /// </summary>
        [GinaCommand(RootKey = "FiskalOperacje", IsDeveloper = true)]
        public void cmdFiskalProgramowanieNaglowka(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalHeaderSet>(cec, op =>
            {
                // When the protocol cannot read its header the form starts empty, so the whole
                // header has to be typed rather than edited.
                var headerOld = string.Empty;
                if (SelectedPrinter.FiscalProtocol is IFiscalHeaderGet)
                {
                    headerOld = ((IFiscalHeaderGet)op).GetHeader();
                }
                var form = new ProgramowanieNaglowkaForm()
                                               {
                                                   TrescNaglowka = headerOld
                                               };
                form.BeginShowEx(
                    "ProgramowanieNaglowkaForm",
                    delegate { },
                    delegate(ViewScope vs)
                                    {
                                        vs.AddInputCommands(form);
                                        vs.AddCommandHandler(ExecutionStage.ClosingUiSuccess, "Wybierz", delegate
                                                                            {
                                                                                try
                                                                                {
                                                                                    op.SetHeader(form.TrescNaglowka);
                                                                                }
                                                                                catch (Exception exc)
                                                                                {
                                                                                    // The error is shown and the view closes either way,
                                                                                    // so the user is not returned to the form to retry.
                                                                                    Cops.Ui.MsgException(exc);
                                                                                }
                                                                                vs.Commands["Close"].Execute();
                                                                            });
                                    });
            });
        }


        public class ProgramowanieNaglowkaForm
        {
            string _TrescNaglowka;
            [Bind]
            public string TrescNaglowka { get { return _TrescNaglowka; } set { _TrescNaglowka = value; } }
            [GinaCommand]
            public void cmdWybierz()
            {
            }
        }
        #endregion

        /// <summary>
        /// Caption of the box showing the text returned by ReadPrinterInfo.
        /// </summary>
        public static LocalizationKey lkOdczytaneInformacjeKasowe = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinForms,
            Key="OdczytaneInformacjeKasowe", 
            PL="Odczytane informacje kasowe"
        };

        /// <summary>
        /// Reads the printer's information as one string and shows it unchanged in a message box.
        /// </summary>
        [GinaCommand(RootKey = "FiskalOperacje")]
        public void cmdFiskalOdczytInformacjiKasowych(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalReadPrinterInfoProvider>(cec, op =>
            {
                var info = op.ReadPrinterInfo();
               
                new MsgBox
                {
                    BoxType = MsgBoxType.Information,
                    HeaderText = lkOdczytaneInformacjeKasowe.Localize(),
                    MessageText = info
                }.Show();
            });
        }

        #region commandOperation




        /// <summary>
        /// Logs the current session user in as cashier, passing the user's login, the literal "0"
        /// and true; requires IFiscalCashierLogInOut.
        /// </summary>
        [GinaCommand(RootKey = "FiskalOperacje")]
        public void cmdFiskalLogowanieKasjera(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalCashierLogInOut>(cec, op =>
            {
                string email = "0";
                op.Login(Ops.CurrentSession.User.UserLogin, email, true);
            });
        }

        /// <summary>
        /// Logs the same user out, again with "0" as the second argument.
        /// </summary>
        [GinaCommand(RootKey = "FiskalOperacje")]
        public void cmdFiskalWylogowanieKasjera(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalCashierLogInOut>(cec, op =>
            {
                op.Logout(Ops.CurrentSession.User.UserLogin, "0");
            });
        }

        /// <summary>
        /// Switches the device off through IFiscalTurnOffDevice.
        /// </summary>
        [GinaCommand(RootKey = "FiskalOperacje")]
        public void cmdFiskalWylaczDrukarke(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalTurnOffDevice>(cec, op =>
            {
                op.TurnOffDevice();
            });
        }

        #endregion
        #region zegar
        /// <summary>
        /// Reads the printer clock; when RtcGet returns null no message is shown and the command
        /// ends quietly.
        /// </summary>
        [GinaCommand(RootKey = "FiskalZegar")]
        public void cmdFiskalOdczytZegara(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalRTCGet>(cec, op =>
            {
                DateTime? dt;
                op.RtcGet(out dt);
                if (dt != null)
                {
                    new MsgBox
                    {
                        MessageText = lkOdczytanaData.Localize(dt),
                        BoxType = MsgBoxType.Information
                    }.Show ();
                        
                }
            });
        }

        /// <summary>
        /// Pattern for the clock read-out, with {0} receiving the date from RtcGet; it uses the
        /// Local purpose, unlike the WinForms entries here.
        /// </summary>
        public static LocalizationPattern lkOdczytanaData = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Local,
            Pattern = "OdczytanaData{0}",
            PL = "Odczytana data: {0}"
        };

        /// <summary>
        /// Date and time to write to the printer clock, prefilled by the caller with the current
        /// local time.
        /// </summary>
        public class PytanieODate
        {
            DateTime _Data;
            /// <summary>
            /// The format string is applied to the displayed value; with HH the hour is shown on a
            /// 24-hour clock.
            /// </summary>
            [Bind(FormatString="yyy-MM-dd HH:mm:ss")]
            public DateTime Data { get { return _Data; } set { _Data = value; } }
            [GinaCommand]
            public void cmdWybierz()
            {
            }
        }

        /// <summary>
        /// Sets the printer clock by one of two paths, chosen by interface. IFiscalRTCValueSet
        /// writes an absolute date and time taken from PytanieODate. Otherwise
        /// IFiscalRTCIntervalSet receives a minute count from FormPrzestawZegarInterwal. A protocol
        /// with both interfaces uses the absolute path. A protocol with only IFiscalRTCSetProvider
        /// gets no form, and the command ends without a change.
        /// </summary>
        [GinaCommand(RootKey = "FiskalZegar")]
        public void cmdFiskalUstawienieZegara(CommandExecutionContext cec)
        {
            RunIfPrinterSupport<IFiscalRTCSetProvider>(cec, op =>
            {
                if (SelectedPrinter.FiscalProtocol is IFiscalRTCValueSet)
                {
                    var pod = new PytanieODate
                    {
                        Data = DateTime.Now
                    };
                    pod.BeginShowEx(
                        "PytanieODate",
                        delegate
                        {
                        },
                        delegate(ViewScope vs)
                        {
                            vs.AddInputCommands(pod);
                            vs.AddCommandHandler(ExecutionStage.ClosingUiSuccess, "Wybierz", delegate
                                                                              {
                                                                                  try
                                                                                  {
                                                                                      ((IFiscalRTCValueSet)op).RtcSet(pod.Data);
                                                                                  }
                                                                                  catch (Exception exc)
                                                                                  {
                                                                                      Cops.Ui.MsgException(exc);
                                                                                  }
                                                                                  vs.Commands["Close"].Execute();
                                                                              });
                        }
                        );
                }
                else if (SelectedPrinter.FiscalProtocol is IFiscalRTCIntervalSet)
                {
                    var form = new FormPrzestawZegarInterwal();
                    form.BeginShowEx(
                        "FormPrzestawZegarInterwal",
                        delegate { },
                        delegate(ViewScope vs)
                            {
                                vs.AddInputCommands(form);
                                vs.AddCommandHandler(ExecutionStage.ClosingUiSuccess, "Wybierz", delegate
                                                                                                      {
                                                                                                          try
                                                                                                          {
                                                                                                              ((IFiscalRTCIntervalSet)op).RtcSetInterval(form.InterwalMinut);
                                                                                                          }
                                                                                                          catch (Exception exc)
                                                                                                          {
                                                                                                              Cops.Ui.MsgException(exc);
                                                                                                          }
                                                                                                          vs.Commands["Close"].Execute();
                                                                                                      });
                            }
                            );
                }
            });
        }

        /// <summary>
        /// Minute count for RtcSetInterval, entered as a whole number; it starts at 0 and has no
        /// range rule.
        /// </summary>
        public class FormPrzestawZegarInterwal
        {
            int _InterwalMinut;
            [Bind(FormatString="n0", PropertyEditor=BindAttribute.Editor.TextField)]
            public int InterwalMinut { get { return _InterwalMinut; } set { _InterwalMinut = value; } }
            [GinaCommand]
            public void cmdWybierz()
            {
            }
        }
        #endregion

        #endregion
    }
}
