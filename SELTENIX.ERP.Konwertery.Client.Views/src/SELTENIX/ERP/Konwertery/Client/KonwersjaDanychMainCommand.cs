/*
 * Starts a wizard that moves data from another system into this database, offered only in the
 * client's main scope. The command first runs a CSLA DataPortal command to learn whether data
 * already exists. If it does, it shows a message and stops. Otherwise it opens a modal wizard
 * form, stores the WizzardController built by MakeWizzard in that form's scope, and starts the
 * controller shortly after the form is shown. MakeWizzard defines the navigation operations and
 * six steps. Each step comes from MakeFormItem, which opens a child form and maps wizard
 * operations onto that form's own commands through MakeCommands.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Wizzard;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.BussinesConversion;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Wizzard.Items;
using SELTENIX.Core.Client.Wizzard.Operations;

namespace SELTENIX.ERP.Konwertery.Client
{
    internal class KonwersjaDanychMainCommand : RegisteredCommandsProvider
    {
        /// <summary>
        /// Message shown when the existing-data check finds data already in the database.
        /// </summary>
        public static LocalizationKey lkNieMoznaWykonacOperacjiPrzeniesieniaDanychzInnegoSystemuPoniewazBazaNieJestPusta = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "NieMoznaWykonacOperacjiPrzeniesieniaDanychzInnegoSystemuPoniewazBazaNieJestPusta",
            PL = "Nie można wykonać operacji przeniesienia danych z innego systemu, ponieważ baza danych nie jest pusta.", 
            PurposeEnum = LocalizationPurposeEnum.WindowsClient, 
        };

        public static LocalizationKey lkKonwerterDanych = new LocalizationKey("SELTENIX.ERP.Konwerter")
        {
            Key = "KonwerterDanych",
            PL = "Konwerter danych",
            PurposeEnum = LocalizationPurposeEnum.FormHeader,
        };

        [GinaCommand(ReportUsage = false)]
        public void cmdPrzeniesienieDanychZInnegoSystemu(CommandExecutionContext cec)
        {
            var cmd = new CheckExistingDataCommand();
            var dp = new DataPortal<CheckExistingDataCommand>();
            // The handler is attached before BeginExecute so the asynchronous result cannot arrive
            // unobserved. e.Object is the command returned after running on the data portal.
            dp.ExecuteCompleted += (o,e) => 
            {
                if (e.Object.DataExists) 
                {
                    new MsgBox()
                    {
                        LocalizationKey = lkNieMoznaWykonacOperacjiPrzeniesieniaDanychzInnegoSystemuPoniewazBazaNieJestPusta
                    }.Show();
                    // Ends the command without opening any form.
                    cec.Completed();
                    return;
                }

                var form = new FormScope(this.Scope, "WizzardForm");
                form.DefaultUiTarget = ModalTarget.Main;
                form.DistinctName = "KonwerterDanych";
                form.CustomUiInfo = new CustomScopeInfo(form)
                {
                    HeaderTextFunc = () => lkKonwerterDanych.Localize()
                };
                var wizzardController = MakeWizzard();
                //dodajemy controller do scope
                form.Elements["WizzardController"] = wizzardController;
                form.AddHandler(ViewScopeEvent.AfterShow, (o2, e2) =>
                {
                    // Scope and UiProvider are assigned only after the form is shown, because the
                    // UI provider is the form's presenter. Execute then runs after a 100 ms
                    // delayed synchronization.
                    Sync.SynchronizeDelayed(100, () =>
                    {
                        wizzardController.Scope = form;
                        wizzardController.UiProvider = form.Presenter as IWizzardUiProvider;
                        wizzardController.Execute();
                    });
                });
                // The invoking command is finished only when the wizard form's run ends, and the
                // end-of-run arguments are passed through.
                form.BeginRun((o3, e3) =>
                {
                    cec.Finished(e3);
                });
            };
            dp.BeginExecute(cmd);
        }

        /// <summary>
        /// Pairs a wizard operation with the name of a command on the step's form. CloseAfter sets
        /// CloseScopeAfterBoundCommandExecuted on the resulting command.
        /// </summary>
        private class CommandItem
        {
            public string OperationName, BoundCommandName;
            public bool CloseAfter;
        }

        /// <summary>
        /// The returned item opens a form named after the step, or named by formNameSelector when
        /// one is given. The selector is called on each execution, so it sees the wizard state at
        /// that moment. ParentScope is set to the wizard scope, which is how step presenters reach
        /// the "Engine" element.
        /// </summary>
        private IWizzardItem MakeFormItem(WizzardController wc, string name, IEnumerable<CommandItem> commandItems, Func<string> formNameSelector)
        {
            return new WizzardItemFunc()
            {
                Name = name,
                ExecuteFunc = delegate
                {
                    var formName = name;
                    if (formNameSelector != null) formName = formNameSelector();
                    var formScope = new FormScope(this.Scope, formName);
                    formScope.Elements["WizzardController"] = wc;
                    formScope.UiTarget = wc.UiProvider.GetWizzardTarget();
                    formScope.ParentScope = wc.Scope;
                    // Commands are built inside the run callback because they look up the form's
                    // commands by name. Any error is shown to the user instead of being thrown.
                    formScope.BeginRun((o, e) => {
                        try
                        {
                            var commands = MakeCommands(wc, commandItems, formScope);
                            wc.UiProvider.BindCommands(commands);
                        }
                        catch (Exception ex)
                        {
                            Cops.Ui.MsgException(ex);
                        }
                    });
                }
            };
        }

        private List<WizzardCommand> MakeCommands(WizzardController wc, IEnumerable<CommandItem> commandItems, FormScope formScope)
        {
            var commands = new List<WizzardCommand>();
            foreach (var ci in commandItems)
            {
                var command = wc.MakeCommand(ci.OperationName);

                // With a null BoundCommandName the wizard command is left without a bound form
                // command.
                if (ci.BoundCommandName != null)
                {
                    command.BoundCommand = formScope.Commands[ci.BoundCommandName];
                }
                if (ci.CloseAfter) command.CloseScopeAfterBoundCommandExecuted = true;

                commands.Add(command);
            }
            return commands;
        }

        public WizzardController MakeWizzard()
        {
            var wc = new WizzardController();
            wc.Name = "KonwerterDanych";

            wc.AddOperation(new WizzardOperationCancel());
            wc.AddOperation(new WizzardOperationGoToPrevious());
            wc.AddOperation(new WizzardOperationGoToNext());
            wc.AddOperation(new WizzardOperationFinish());
            wc.AddOperation(new WizzardOperationGoBack());

            var uruchomKonwersjeOperation = new WizzardOperationFunc();
            uruchomKonwersjeOperation.Name = "UruchomKonwersje";
            // This operation does no work of its own and reports true at once, so the step's
            // effect comes from its bound command, UruchomKonwersjeDanych.
            uruchomKonwersjeOperation.BeginExecuteFunc = delegate(AsyncHandler<Boolean> finished)
            {
                finished(uruchomKonwersjeOperation, new AsyncArgs<Boolean>() { Key = true });
            };
            wc.AddOperation(uruchomKonwersjeOperation);

            // When the wizard finishes, it closes the wizard form through that scope's Close
            // command.
            wc.Finished += (o, e) =>
            {
                wc.Scope.Commands["Close"].Execute();
            };
            IWizzardItem item = null;

            // First step: Next runs the form's WybierzKonwerter command and then closes the form,
            // while Cancel runs Close.
            item = MakeFormItem(wc, "WybierzKonwerter", new CommandItem[] {
                new CommandItem(){OperationName="Next", BoundCommandName="WybierzKonwerter", CloseAfter=true},
                new CommandItem(){OperationName="Cancel",BoundCommandName="Close"}
            }, null);
            wc.AddItem(item);

            item = MakeFormItem(wc, "WybierzZrodloDanych", new CommandItem[] { 
                new CommandItem(){OperationName="Previous",BoundCommandName="Close"},
                new CommandItem(){OperationName="Next", BoundCommandName="Akceptuj", CloseAfter=true},
            }, () =>
            {
                var engine = wc.Scope.Elements["Engine"] as ConverterEngine;
                // The view is looked up by the runtime type of the converter's data source, so
                // "Engine" must be in the wizard scope before this step starts.
                return Cops.DataSourceParamsViews[engine.Converter.DataSource.GetType()];
            });
            wc.AddItem(item);

            item = MakeFormItem(wc, "ParametryZakresuDanych", new CommandItem[] { 
                new CommandItem(){OperationName="Previous",BoundCommandName="Close"},
                new CommandItem(){OperationName="Next", BoundCommandName="Akceptuj", CloseAfter=true},
            }, null);
            wc.AddItem(item);

            item = MakeFormItem(wc, "ParametryKonwersji", new CommandItem[] {
                new CommandItem(){OperationName="Previous",BoundCommandName="Close"},
                new CommandItem(){OperationName="Next", BoundCommandName="Akceptuj", CloseAfter=true},
            }, () =>
            {
                var engine = wc.Scope.Elements["Engine"] as ConverterEngine;
                IConvertParams cp = engine.Converter as IConvertParams;
                return cp.ViewName;
            });
            (item as WizzardItemFunc).CanExecuteFunc = (i2) =>
            {
                var engine = wc.Scope.Elements["Engine"] as ConverterEngine;
                if (engine.Converter is IConvertParams) return true;
                else return false;
            };
            wc.AddItem(item);

            item = MakeFormItem(wc, "UruchomKonwersje", new CommandItem[]{
                new CommandItem(){OperationName="UruchomKonwersje",BoundCommandName="UruchomKonwersjeDanych"},
                new CommandItem(){OperationName="Previous",BoundCommandName="Poprzedni"}
            }, null);
            wc.AddItem(item);

            item = MakeFormItem(wc, "KoniecKonwersji", new CommandItem[] {
                new CommandItem(){OperationName="Finish", BoundCommandName="Close"}
            }, () =>
            {
                // The list is stored under "ErrorsLog" before the form is created, so
                // LogBledowKonwersjiPresenter.BeforeShow can read it. With no errors, the plain
                // KoniecKonwersji view is used and nothing is stored.
                if (ConversionErrorService.Instance.ErrorList.Count > 0)
                {
                     wc.Data["ErrorsLog"] = ConversionErrorService.Instance.ErrorList;
                    return "LogBledowKonwersji";
                }
                else return "KoniecKonwersji";
            });
            wc.AddItem(item);

            return wc;
        }

        public override bool FitsScope(Scope scope)
        {
            // True only when the server location is the client and the scope is the main scope.
            if (Ops.ServerLocation == ServerLocationEnum.Client && scope.IsMainScope) return true;
            return false;
        }

        
    }
}
