/*
 * Runs the window in which a report's parameters are filled in and the report is started. Created
 * reads the report and the optional execution items from the scope, groups the value manager's
 * parameters into folder groups for the view, and hooks each parameter's change events into
 * ValuesModified. BeforeShow wires close handling, a prompt before report commands to save a
 * modified value set, the check that enables loading saved sets, and any extra-parameters control
 * the engine supplies. BeforeRegisterCommands adds an input command for each engine execution
 * command that matches. Each one validates, assigns extra parameters, saves the last-used values
 * and then runs the scope's Close command carrying the chosen command. CurrentReport and allParams
 * are filled by Created, so Created must run before BeforeRegisterCommands, BeforeShow and the
 * parameter commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Params;
using System.Windows.Forms;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Report.Client.Engines;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.Core.Client;
using System.Threading;
using SELTENIX.Core.Client.Business.DataSets;
using Csla;

namespace SELTENIX.ERP.Report.Client.Views
{
    /// <summary>
    /// Presenter bound to an ExecuteReportControl view; parameter state lives in allParams and
    /// lpse, value sets go through ValueManager.
    /// </summary>
    class ExecuteReportPresenter : IExtendedPresenter, IAsyncInit
    {
        /// <summary>
        /// Shared resource root for every localization key and pattern declared in this class.
        /// </summary>
        const string resRoot = "SELTENIX.ERP.Report";
        private ExecuteReportControl _view;

        /// <summary>
        /// Optional scope element read in Created; when null, BeforeRegisterCommands registers
        /// every normal-role command of the engine.
        /// </summary>
        internal ReportExecutionItems ExecutionItems;
        /// <summary>
        /// Null-safe shortcut: yields null when no execution items were supplied, so callers must
        /// check before reading flags such as DataParamsInitiated.
        /// </summary>
        internal ReportExecutionOptions ExecutionOptions
        {
            get
            {
                if (ExecutionItems == null) return null; else return ExecutionItems.executionOptions;
            }
        }


        /// <summary>
        /// Set once in Created; used for the engine lookup, the configuration key and the names
        /// under which parameter values are saved.
        /// </summary>
        IReport CurrentReport;

        /// <summary>
        /// The cast throws InvalidCastException if the view is not an ExecuteReportControl.
        /// </summary>
        public ExecuteReportPresenter(IView view)
        {
            this._view = (ExecuteReportControl)view;
        }

        /// <summary>
        /// The header function in Created picks one of these three captions by Scope.DistinctName;
        /// this one is the fallback for any other name.
        /// </summary>
        public static LocalizationPattern lkUruchamianieRaportu = new LocalizationPattern(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.WindowCaption,
            Pattern = "UruchamianieRaportu{0}",
            PL = "Uruchamianie raportu: {0}"
        };
        public static LocalizationPattern lkUruchamianieDokumentu = new LocalizationPattern(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.WindowCaption,
            Pattern = "DrukowanieDokumentu{0}",
            PL = "Drukowanie dokumentu: {0}"
        };

        public static LocalizationPattern lkDrukowanieZestawienia = new LocalizationPattern(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.WindowCaption,
            Pattern = "DrukowanieZestawienia{0}",
            PL = "Drukowanie zestawienia: {0}"
        };

        /// <summary>
        /// Question shown by the BeforeShow command hook, filled with the name of the current value
        /// list.
        /// </summary>
        public static LocalizationPattern1 lkZmodyfikowanoParametryCzyZapisacZmianyDoZestawu = new LocalizationPattern1(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.SimpleText,
            Pattern = "ZmodyfikowanoParametryCzyZapisacZmianyDoZestawu",
            PL = "Zmodyfikowano wartości parametrów raportu. Czy zapisać zmiany do zestawu {0}?"
        };

        /// <summary>
        /// Heading of the info box Validate shows above the list of missing parameters.
        /// </summary>
        public static LocalizationKey lkValuesAreRequiredForParameters = new LocalizationKey(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.TextError,
            Key = "WartosciSaWymaganeDlaParametrow:",
            PL = "Należy podać wartości dla parametrów:"
        };

        /// <summary>
        /// One line per unsatisfied permission group in Validate, filled with the group's parameter
        /// names.
        /// </summary>
        public static LocalizationPattern1 lkJedenZParametrowMusiMiecWartosc = new LocalizationPattern1(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.SimpleText,
            Pattern = "JedenZParametrowMusiMiecWartosc.{0}",
            PL = "Jeden z parametrów musi mieć wartość: {0}"
        };

        /// <summary>
        /// Registers the execution commands as input commands, filtered by the role and command
        /// name taken from ExecutionItems.
        /// </summary>
        public void BeforeRegisterCommands()
        {
            var re = Cops.Reports.Engines[CurrentReport.EngineName];

            string executionContext = null;
            ReportCommandRole? executionCommandRole = null;
            if (ExecutionItems != null)
            {
                executionContext = ExecutionItems.commandName;
                executionCommandRole = ExecutionItems.commandRole;
            }
            var execCtx = executionContext;
            // Example: with no ExecutionItems, execCtx is null and exRole is NormalCommand, so
            // every NormalCommand of the engine is added; with commandName "X" only the command
            // whose NameKey is "X" passes.
            var exRole = executionCommandRole == null ? ReportCommandRole.NormalCommand : executionCommandRole.Value;

            // dodaj dalsze komendy
            foreach (var cmd in re.ExecutionCommands.Values)
            {
                if (cmd.Role != exRole) continue;
                if (execCtx != null && execCtx != cmd.NameKey) { continue; }
                // Local copy captured by the lambdas below, which run long after this loop ends.
                var myCmd = cmd;

                // Shared action for commands without arguments: validate, disable, assign extra
                // parameters, finish, save last values, then close the window with the chosen
                // command.
                Action<CommandExecutionContext> ac = (c) =>
                {
                    // Required values are checked before the no-use warnings, so the user is not
                    // asked about empty ranges while a required value is still missing; cancelling
                    // also finishes the context so the command pipeline does not hang.
                    if (!this.Validate()) { c.CancelIt = true; c.Finished(); return; }
                    if (!this.ValidateParams()) { c.CancelIt = true; c.Finished(); return; }
                    // Disables the command under the lkIsExecuting key so it cannot be started
                    // again while it runs.
                    c.Command.SetEnabled(lkIsExecuting.Key, false);
                    AssignExtraParams();
                    // The save and the close happen only after the command context has finished.
                    c.BeginFinished((o, e) =>
                    {
                        this.BeginSaveLast((o2, e2) =>
                        {
                            foreach (var par in this.allParams)
                            {
                                // The saved last-used set still holds these values because the
                                // save finished first; only the values passed on to the Close
                                // command are cleared for parameters switched off.
                                if (!par.UseValue) par.Value = null;
                            }
                            // Deferred to the synchronization step; the guard skips the close if
                            // the window was already closed or is being disposed.
                            Sync.SyncDelayed = () =>
                            {
                                if (Scope == null || Scope.IsDisposing) return;
                                var cx = Scope.Commands["Close"].MakeContext();
                                // The Close command reads the command to run from this context
                                // object.
                                cx.ContextObjects["ReportCommandExecution"] = new SimpleReportingCommandExecution()
                                {
                                    Command = myCmd
                                };
                                cx.Execute();
                            };
                        });
                    });
                };

                // With possible arguments, one command per argument is added, named NameKey plus
                // the argument and grouped under NameKey; for example NameKey "Print" with
                // arguments "Pdf" and "Xls" gives "PrintPdf" and "PrintXls".
                if (myCmd.PossibleArguments != null)
                    foreach (var myArg in myCmd.PossibleArguments)
                    {
                        CommandObject co = new CommandObject()
                        {
                            Attribute = new GinaCommandAttribute()
                            {
                                RootKey = "ExecuteReport",
                                CategoryKey = myCmd.NameKey,
                                IsDeveloper = myCmd.IsDeveloper,
                                IsDeployment = myCmd.IsDeployment,
                                Paralell = false
                            },
                            Name = myCmd.NameKey + myArg,
                            InvokedAction = (c) =>
                            {
                                if (!this.Validate()) { c.CancelIt = true; c.Finished(); return; }
                                if (!this.ValidateParams()) { c.CancelIt = true; c.Finished(); return; }
                                c.Command.SetEnabled(lkIsExecuting.Key, false);
                                AssignExtraParams();
                                c.BeginFinished((o, e) =>
                                {
                                    this.BeginSaveLast((o2, e2) =>
                                    {
                                        foreach (var par in this.allParams)
                                        {
                                            if (!par.UseValue) par.Value = null;
                                        }
                                        Sync.SyncDelayed = () =>
                                        {
                                            if (Scope == null || Scope.IsDisposing) return;
                                            var cx = Scope.Commands["Close"].MakeContext();
                                            var srce = new SimpleReportingCommandExecution()
                                            {
                                                Command = myCmd,
                                                Argument = myArg,
                                            };
                                            // Unlike the plain path, this one also passes a result
                                            // recording the command, the argument, the value list
                                            // used and the parameter values.
                                            srce.Result = new ReportExecutionResult();
                                            srce.Result.CommandName = myCmd.NameKey;
                                            srce.Result.SubCommandName = myArg;
                                            // Left null when no value list is selected.
                                            if (_view.ListaWartosci.Current != null) srce.Result.UsedParamListName = _view.ListaWartosci.Current.Name;
                                            StringBuilder sbOut = new StringBuilder();
                                            foreach (var par in this.allParams)
                                            {
                                                if (par.HasValue)
                                                {
                                                    // Only parameters with a value are written, one
                                                    // "Name = serialized value" line each, in the same
                                                    // format as cmdShowSerializedValues.
                                                    sbOut.AppendLine(par.Name + " = " + par.SerializeValue());
                                                }
                                            }
                                            srce.Result.UsedParamValues = sbOut.ToString();
                                            cx.ContextObjects["ReportCommandExecution"] = srce;
                                            cx.Execute();
                                        };
                                    });
                                });
                            }
                        };
                        Scope.InputCommands.Add(co);
                    }
                else
                {
                    // Without arguments a single command named by NameKey is added and runs the
                    // shared action above.
                    var co = new CommandObject();
                    co.Attribute = new GinaCommandAttribute()
                    {
                        RootKey = "ExecuteReport",
                        Paralell = false,
                        IsDeveloper = myCmd.IsDeveloper,
                        IsDeployment = myCmd.IsDeployment
                    };
                    co.Name = myCmd.NameKey;
                    co.InvokedAction = ac;
                    Scope.InputCommands.Add(co);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation for each switched-off parameter whose OperatorParams has
        /// WarningWhenNoUse equal to the exact string "True"; answering No stops the run, and
        /// answering Yes moves on to the next parameter.
        /// </summary>
        private bool ValidateParams()
        {
            foreach (var par in allParams)
            {
                // Parameters in use never warn.
                if (par.UseValue) continue;
                // Parameters without OperatorParams are skipped, and so are those whose AppVars do
                // not fit the current application.
                if (par.OperatorParams == null ||
                    (par.AppVars != null && !AppVarsAttribute.CheckFits(par.AppVars)))
                {
                    continue; // tylko parametry z OperatorParams
                }
                if (par.OperatorParams.GetOrDefault("WarningWhenNoUse") == "True")
                {
                    if ((new MsgBox()
                    {
                        MessageText = lkWartoscParametruNieZostalaWybranaZostanieZastosowanyPelnyZakresDanych
                            .Localize(Cops.Localization.LocalizeString("ParamDisplayName",
                                GetReportConfigurationKey(), par.Name)),
                        BoxType = MsgBoxType.Question,
                        Buttons = MsgBoxButtons.YesNo

                    }).Show() == MsgBoxResult.No) { return false; }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves all parameter values under "ExecuteReport" plus the report name, into the set
        /// named by OstatnieCtxName, and reports only the error back to finished.
        /// </summary>
        private void BeginSaveLast(AsyncHandler finished)
        {
            this.ValueManager.BeginSaveValues("ExecuteReport" + this.CurrentReport.Name,
                this.allParams, this.OstatnieCtxName, true, false, (o, e) =>
                {
                    finished(o, new AsyncArgs()
                    {
                        Error = e.Error
                    });
                });
        }


        /// <summary>
        /// Does nothing unless BeforeShow obtained an extra-parameters control; usesExtraParams is
        /// set in that same step, so it is non-null whenever extraControl is.
        /// </summary>
        private void AssignExtraParams()
        {
            if (extraControl != null)
            {
                usesExtraParams.AssignExtraParams(extraControl.GetExtraParams());
            }

        }

        /// <summary>
        /// Every parameter of the value manager, filled by MakeParameters; validation, saving and
        /// serialization all walk this list.
        /// </summary>
        private List<IParamOperator> allParams = new List<IParamOperator>();

        private List<IParamOperator> reportParams = new List<IParamOperator>();

        private SELTENIX.Core.Controls.Params.IParamValueCollectionManager valueManager;

        /// <summary>
        /// Created lazily from the scope element "ValueManager" on first use, so Scope must be set
        /// before then; on that first access it gets its parent scope and a handler that refreshes
        /// the parameter control whenever values change.
        /// </summary>
        public SELTENIX.Core.Controls.Params.IParamValueCollectionManager ValueManager
        {
            get
            {
                if (valueManager == null)
                {
                    valueManager = (IParamValueCollectionManager)Scope.Elements["ValueManager"];
                    valueManager.ParentScope = Scope;
                    valueManager.ValuesModified += (o2, e2) =>
                    {
                        _view.paramsControlA.RefreshData();
                    };
                }
                return valueManager;
            }
        }

        /// <summary>
        /// Top-level parameter groups handed to the view's parameter tree.
        /// </summary>
        private List<IParamElement> lpse = new List<IParamElement>();

        public void Created()
        {
            // The execution items are optional; a missing element leaves ExecutionItems null.
            var vobj = Scope.Elements.GetOrDefault("ExecutionItems"); if (vobj != null) ExecutionItems = (ReportExecutionItems)vobj;
            IReport report = (IReport)Scope.Elements["Report"];
            this.CurrentReport = report;

            this._view.BindingSource.DataSource = report;
            // The header is worked out each time it is asked for. For the "Pl" language the
            // report's Nazwa is read through a cast to rapRaport, which fails for any other report
            // type; otherwise the localized display name of the report is used.
            Scope.CustomUiInfo = new CustomScopeInfo(Scope) { HeaderTextFunc = () =>
                {
                    string rname = null;
                    if (Cops.Localization.LangSymbol == "Pl") { rname=((rapRaport)report).Nazwa; }
                    else { rname = Cops.Localization.LocalizeString("DataValueDisplayName", "rapRaport", report.Name); }
                    if (Scope.DistinctName == "Zestawienia")
                    {
                        return lkDrukowanieZestawienia.Localize(rname);
                    }
                    else if (Scope.DistinctName == "Dokumenty")
                    {
                        return lkUruchamianieDokumentu.Localize(rname);
                    }
                    else
                    {
                        return lkUruchamianieRaportu.Localize(rname);
                    }
                }
            };
            var bindingSource = new BindingSourceDataSet(Scope, _view.BindingSource);
            bindingSource.DataType = typeof(IReport);

            // Runs last because it needs CurrentReport and the value manager from the scope.
            MakeParameters();
        }


        /// <summary>
        /// Read by the BeforeShow command hook to decide whether to offer saving the current set.
        /// </summary>
        bool areValuesModified = false;

        /// <summary>
        /// Mirrors the modified state on the save commands' checked state, and does nothing once
        /// the scope is gone.
        /// </summary>
        internal void ValuesModified(bool modStatus)
        {
            if (Scope == null || Scope.IsDisposing) return;
            this.areValuesModified = modStatus;
            if (modStatus )
            {
                // Only the save-to-current check depends on that command being allowed; the braced
                // line after it runs whenever modStatus is true, so save-new is always checked
                // then.
                if (Scope.Commands[this.cmdSaveToCurrent].Status == GinaCommandStatus.Allow)
                    Scope.Commands[this.cmdSaveToCurrent].CheckedState = CheckedStateEnum.Checked;
                {
                    Scope.Commands[this.cmdShowSaveNewValueSet].CheckedState = CheckedStateEnum.Checked;
                }

            }
            else
            {
                Scope.Commands[this.cmdSaveToCurrent].CheckedState = CheckedStateEnum.Unchecked;
                {
                    Scope.Commands[this.cmdShowSaveNewValueSet].CheckedState = CheckedStateEnum.Unchecked;
                }
            }
        }

        /// <summary>
        /// Example: a report named "Sales" gives "ReportSales", which is used as the localization
        /// context for parameter display names and for the view's tree.
        /// </summary>
        public string GetReportConfigurationKey()
        {
            return "Report" + CurrentReport.Name;
        }

        IUsesExtraParams usesExtraParams;
        IExtraParamsControl extraControl;

        /// <summary>
        /// Resolves to the fixed name "Ostatnie", cached after first use. It names the last-used
        /// set written by BeginSaveLast, and the BeforeShow prompt skips it.
        /// </summary>
        private string OstatnieCtxName
        {
            get
            {
                if (_OstatnieCtxName == null)
                {
                    var lastCtxName = (string)Scope.Elements.GetOrDefault("ExecutionContext");
                    this._OstatnieCtxName = "Ostatnie";
                }
                return _OstatnieCtxName;
            }
        }


        private string _OstatnieCtxName;


        public static LocalizationKey lkOstatnioUzyte = new LocalizationKey(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.SimpleText,
            Key = "OstatnioUzyte",
            PL = "Ostatnio użyte"
        };

        public static LocalizationKey lkOstatnioUzytePrzyWystawianiu = new LocalizationKey(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.SimpleText,
            Key = "OstatnioUzytePrzyWystawianiu",
            PL = "Ostatnio przy wystawianiu"
        };


        /// <summary>
        /// Groups parameters by their RootFolder operator setting, with "Loose" when none is set.
        /// It places "ZakresDanych" first and "Layout" second, then the other folders in dictionary
        /// order. Example: A with Layout, B with no folder and C with ZakresDanych give
        /// ZakresDanych[C], Layout[A], Loose[B].
        /// </summary>
        private void MakeParameters()
        {
            ExtendedDictionary<string, List<IParamElement>> rootFoldersTrees = new ExtendedDictionary<string, List<IParamElement>>();
            foreach (var param in ValueManager.Params)
            {
                var po = param as IParamOperator;
                var folderName = po.OperatorParams.GetOrDefault("RootFolder");
                if (folderName == null)
                {
                    folderName = "Loose";
                }

                var lst = rootFoldersTrees.GetOrDefault(folderName);
                if (lst == null)
                {
                    lst = new List<IParamElement>();
                    rootFoldersTrees[folderName] = lst;
                }
                lst.Add(po);

                this.allParams.Add(po);
                // Any change to a value or to its use flag marks the values as modified.
                po.ValueChanged += (o, e) =>
                {
                    this.ValuesModified(true);
                };
                po.UseValueChanged += (o2, e2) =>
                {
                    this.ValuesModified(true);
                };
            }
            var zakresDanych = "ZakresDanych";
            var zdToAdd = rootFoldersTrees.GetOrDefault(zakresDanych);
            if (zdToAdd != null)
            {
                rootFoldersTrees.Remove(zakresDanych);
                var zdPG = new ParamGroupElement()
                {
                    Name = zakresDanych,
                    Children = zdToAdd
                };
                lpse.Add(zdPG);
            }
            zakresDanych = "Layout";
            zdToAdd = rootFoldersTrees.GetOrDefault(zakresDanych);
            if (zdToAdd != null)
            {
                rootFoldersTrees.Remove(zakresDanych);
                var zdPG = new ParamGroupElement()
                {
                    Name = zakresDanych,
                    Children = zdToAdd
                };
                lpse.Add(zdPG);
            }

            foreach (var kvPar in rootFoldersTrees)
            {
                var className = kvPar.Key;
                var lpoPerRootFolder = kvPar.Value;
                if (lpoPerRootFolder != null)
                {
                    var testPG = new ParamGroupElement()
                    {
                        Name = className,
                        Children = lpoPerRootFolder
                    };
                    lpse.Add(testPG);
                }
            }

            var reName = this.CurrentReport.Name;
            // A BO parameter becomes required when the user has conditional context access to its
            // BO type and it lacks a PermissionNotRequired setting; this pass never clears
            // IsRequired.
            foreach (var po in allParams)
            {
                if (po is Core.Interfaces.Params.SingleBoParamOperator)
                {
                    var spo = po as Core.Interfaces.Params.SingleBoParamOperator;
                    if (Cops.Permissions.HasConditionalContextAccess(spo.BoType.FullName))
                    {
                        if (!spo.OperatorParams.ContainsKey("PermissionNotRequired")) spo.IsRequired = true;
                    }
                }
                else if (po is Core.Interfaces.Params.MultipleBoParamOperator)
                {
                    var mpo = po as Core.Interfaces.Params.MultipleBoParamOperator;
                    if (Cops.Permissions.HasConditionalContextAccess(mpo.BoType.FullName))
                    {
                        if (!mpo.OperatorParams.ContainsKey("PermissionNotRequired")) mpo.IsRequired = true;
                    }
                }
            }
            // The tree stays hidden until BeginInit makes it visible.
            _view.SetParametersTree2(lpse, GetReportConfigurationKey());
            _view.paramsControlA.TreeList.Visible = false;
        }

        /// <summary>
        /// Puts a parameter under a group named by the Folder attribute of its configuration node,
        /// reusing a group with that name at this level or adding a new visible one. A parameter
        /// with no node or no attribute goes straight into the list.
        /// </summary>
        private void AddToChildren(List<IParamElement> layoutChildren, IParamOperator po)
        {
            string folderAttValue = null;
            if (po.ConfigurationNode != null)
                folderAttValue = XmlHelper.GetAttributeValue(po.ConfigurationNode, "Folder", false);
            if (folderAttValue != null)
            {
                var pg = layoutChildren.FirstOrDefault((pe) =>
                {
                    var pge = pe as ParamGroupElement;
                    if (pge != null && pge.Name == folderAttValue) return true;
                    return false;
                }) as ParamGroupElement;
                if (pg == null)
                {
                    pg = new ParamGroupElement()
                    {
                        Name = folderAttValue,
                        Visible = true
                    };
                    pg.Children = new List<IParamElement>();
                    layoutChildren.Add(pg);
                }
                pg.Children.Add(po);
            }
            else layoutChildren.Add(po);
        }

        /// <summary>
        /// Gathers every missing required value into one message. Ungrouped required parameters are
        /// missing when their value is null or they are switched off. A PermissionGroup is
        /// satisfied when any one of its required members has a value and is in use. Example: group
        /// G with P1 and P2 both empty adds one line naming both, and with P2 set it adds nothing.
        /// </summary>
        public bool Validate()
        {
            StringBuilder sb = new StringBuilder();
            ExtendedDictionary<string, PGI> pgiDict = new ExtendedDictionary<string, PGI>();
            foreach (var par in this.allParams)
            {
                if (par.IsRequired)
                {
                    string permissionGroup = null;
                    if (par.OperatorParams != null) permissionGroup = par.OperatorParams.GetOrDefault("PermissionGroup");
                    if (permissionGroup != null)
                    {
                        var pgi = pgiDict.GetOrDefault(permissionGroup);
                        if (pgi == null)
                        {
                            pgi = new PGI();
                            pgiDict[permissionGroup] = pgi;
                        }
                        // Each member writes the same name, so repeated assignment is harmless.
                        pgi.Name = permissionGroup;
                        pgi.ParamDisplayNames.Add(Cops.Localization.LocalizeString("ParamDisplayName",
                                            GetReportConfigurationKey(), par.Name));
                        if (par.Value != null && par.UseValue)
                        {
                            pgi.Value = true; continue;
                        }
                    }
                    else
                        if (par.Value == null || !par.UseValue)
                        {
                            sb.Append(Cops.Localization.LocalizeString("ParamDisplayName",
                                        GetReportConfigurationKey(), par.Name)).AppendLine();
                        }
                }
            }

            // PGI.Value starts false and is only ever set true, so a group is reported only when
            // none of its members had a usable value.
            foreach (var pg in pgiDict)
            {
                if (pg.Value.Value == false)
                {
                    var pgi = pg.Value;
                    var sbin = new SqlInBuilder();
                    foreach (var s in pgi.ParamDisplayNames) sbin.Add(s);

                    sb.Append(lkJedenZParametrowMusiMiecWartosc.Localize(sbin.Make())).AppendLine();

                }
            }


            // Any collected line makes the run fail after an info box that lists them under the
            // heading.
            if (sb.Length > 0)
            {
                (new MsgBox() { MessageText = lkValuesAreRequiredForParameters.Localize() + "\r\n" + sb.ToString(), BoxType = MsgBoxType.Info }).Show();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Per-group accumulator for Validate: the group name, whether any member had a value, and
        /// the display names used in the message.
        /// </summary>
        public class PGI
        {
            public string Name;
            public bool Value;
            public List<string> ParamDisplayNames = new List<string>();
        }

        /// <summary>
        /// Key under which an execution command is disabled while it runs.
        /// </summary>
        public static LocalizationKey lkIsExecuting = new LocalizationKey(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.ContextCommandDisplayName,
            Key = "IsExecuting",
            PL = "Jest w trakcie wykonywania"
        };
        public static LocalizationPattern1 lkWartoscParametruNieZostalaWybranaZostanieZastosowanyPelnyZakresDanych = new LocalizationPattern1(resRoot)
        {
            PurposeEnum = LocalizationPurposeEnum.Question,
            Pattern = "WartoscParametruNieZostalaWybranaZostanieZastosowanyPelnyZakresDanych.{0}",
            PL = "Wartość parametru {0} nie została wybrana. Zostanie wybrany pełen zakres danych.\r\nCzy chcesz kontynuować ?"
        };





        public void BeginInit(EventHandler finished)
        {
            // When the caller has already initialised the data parameters, the value lists are not
            // loaded and finished is called at once.
            _view.paramsControlA.TreeList.Visible = true;
            // The tree is made visible first, so it shows even on this early return.
            if (ExecutionOptions != null && ExecutionOptions.DataParamsInitiated) { finished(this, EventArgs.Empty); return; }
            _view.BeginInitListyWartosci(this.ValueManager, finished);
        }

                /// <summary>
                /// The setter throws InvalidCastException for any view that is not an
                /// ExecuteReportControl.
                /// </summary>
                public SELTENIX.Core.Client.Interfaces.IView View
                {
                    get
                    {
                        return _view;
                    }
                    set
                    {
                        this._view = (ExecuteReportControl)value;
                    }
                }

        public SELTENIX.Core.Client.Interfaces.ViewScope Scope { get; set; }



        public void BeforeShow()
        {
            // On close the view is given the report so it can act on it.
            this.Scope.AfterClose += (o, e) =>
            {
                _view.Closed(this.CurrentReport);
            };
            // Runs before every command in the scope, but only commands with root key
            // "ExecuteReport" can trigger the prompt. The prompt shows when values were modified,
            // a value list other than the last-used one is selected, and saving to it is allowed.
            this.Scope.AddAsyncEventHandler("Before.AllCommands", (o, e, f) =>
            {
                
                if (o is CommandExecutionContext cec)
                {
                    if (cec.Command.RootKey == "ExecuteReport")
                    {
                        var lll = _view.ListaWartosci.Current;
                        if (areValuesModified && lll != null && lll.Name != OstatnieCtxName && this.Scope.Commands[this.cmdSaveToCurrent].Status == GinaCommandStatus.Allow)
                        {
                            var mb = new MsgBox();
                            mb.MessageText = lkZmodyfikowanoParametryCzyZapisacZmianyDoZestawu.Localize(
                                lll.Name);
                            mb.Buttons = MsgBoxButtons.YesNo;
                            mb.BoxType = MsgBoxType.Question;
                            var button = mb.Show();
                            // On Yes the command is cancelled; after it completes, save-to-current
                            // runs, and on success the command is run again by name. The
                            // successful save calls ValuesModified(false), so the rerun passes
                            // without a second prompt.
                            if (button == MsgBoxResult.Yes)
                            {
                                var cmdName = cec.Command.Name;
                                cec.AfterExecutionCompleted += (o2, e2) =>
                                {
                                    this.Scope.Commands[this.cmdSaveToCurrent].Execute((o3, e3) =>
                                    {
                                        if (e3.Error != null)
                                        {
                                            e3.Error.ShowIt();
                                        }
                                        else
                                            this.Scope.Commands[cmdName].Execute();
                                    });
                                };

                                cec.CancelIt = true;
                            }
                        }
                    }
                }
                // Always called, so the command chain goes on whether or not it was cancelled.
                f(this, AsyncArgs.Empty);
            });
            var r = Cops.Ui.GetImage("print_report");
            _view.SetImage(r);
            // Loading sets stays disabled until the asynchronous check reports that saved values
            // exist for this report; e.Key is the enable flag, and it is applied even after an
            // error is shown.
            this.Scope.Commands[cmdShowLoadValueSet].SetEnabled("BrakZapisanychParametrow",false);
            this.ValueManager.BeginCheckIfValuesExist("ExecuteReport" + CurrentReport.Name, (o, e) =>
            {
                if (e.Error != null)
                {
                    Cops.Ui.MsgException(e.Error);
                }
                this.Scope.Commands[cmdShowLoadValueSet].SetEnabled("BrakZapisanychParametrow",e.Key);
            });
            var engine = Cops.Reports.Engines[CurrentReport.EngineName];
            // An engine that supplies extra parameters may still return no control, and then the
            // view's extra-parameters control is left as it is; other engines get null.
            if (engine is IUsesExtraParams)
            {
                var iuep = engine as IUsesExtraParams;
                this.usesExtraParams = iuep;
                var epc = iuep.GetExtraParamsControl(Scope, CurrentReport, this.ValueManager);
                if (epc != null)
                {
                    _view.SetExtraParamsControl(epc);
                    this.extraControl = (IExtraParamsControl)epc;
                }
            }
            else
            {
                _view.SetExtraParamsControl(null);
            }
            _view.InitForReport(CurrentReport);
        }



        public void AfterShow()
        {
            _view.AfterShow();
        }







        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion






        #region Komendy

        /// <summary>
        /// Wyświetla okno do załadowania zapisanych wartości parametrów
        /// </summary>
        [GinaCommand(RootKey = "Params")]
        public void cmdShowLoadValueSet()
        {
            // Loading a set replaces the current values, so the modified state is reset.
            this.ValueManager.ShowLoad();
            this.ValuesModified(false);
        }

        /// <summary>
        /// Wyświetla okno do zapisania aktualnych wartości parametrów jako nowej listy
        /// </summary>
        [GinaCommand(RootKey = "Params", UsesCheckedState = true)]
        public void cmdShowSaveNewValueSet()
        {
            // Only a completed save (non-null key) resets the modified state and selects the new
            // set in the list by its name and ForAll flag.
            this.ValueManager.BeginShowSave(true, null, (o, e) =>
            {
                if (e.Key != null)
                {
                    ValuesModified(false);
                    _view.ListaWartosci.SetCurrent((pvh) =>
                    {
                        if (pvh.Name == e.Key.Name && pvh.ForAll == e.Key.ForAll)
                        {

                            return true;
                        }
                        return false;
                    });
                }
            });
        }

        /// <summary>
        /// Zapisuje aktualny zbiór wartości parametrów do bieżącego, jeżeli jest to możliwe
        /// </summary>

        [GinaCommand(RootKey = "Params", UsesCheckedState = true)]
        public void cmdSaveToCurrent(CommandExecutionContext cec)
        {
            // Overwrites the selected set, so a value list must be selected; the fourth argument
            // is the inverse of its ForAll flag and its Default flag is kept. The modified state
            // is reset only on success, and the context always finishes with the result.
            this.ValueManager.BeginSaveValues("ExecuteReport" + this.CurrentReport.Name, this.allParams,
                _view.ListaWartosci.Current.Name, !_view.ListaWartosci.Current.ForAll,
                _view.ListaWartosci.Current.RealObject.Default, (o, e) =>
                {
                    if (e.Error == null) this.ValuesModified(false);
                    cec.Finished(e);
                });
        }

        [GinaCommand(RootKey = "Params")]
        public void cmdSetCurrentAsDefault(CommandExecutionContext cec)
        {
            // Marks the selected set as default and passes the result to the command context.
            this.ValueManager.BeginSetDefault(_view.ListaWartosci.Current.RealObject, true, (o, e) =>
            {
                cec.Finished(e);
            });
        }

        [GinaCommand(RootKey = "Params")]
        public void cmdRemoveCurrent(CommandExecutionContext cec)
        {
            // Removes the selected set; any error goes to the command context.
            ValueManager.BeginRemove(_view.ListaWartosci.Current.RealObject, (o, e) =>
            {
                cec.Finished(e);
            });
        }

        [GinaCommand(RootKey = "Params")]
        public void cmdUpdateCurrentHeader(CommandExecutionContext cec)
        {
            // Updates the header of the selected set and reports the outcome through the context.
            this.ValueManager.BeginUpdateHeader(_view.ListaWartosci.Current.RealObject, (o, e) =>
                {
                    cec.Finished(e);
                });
        }

        [GinaCommand(RootKey = "Params")]
        public void cmdRestoreInitialValues()
        {
            // Going back to the default values counts as unmodified.
            this.ValueManager.RestoreDefaultValues();
            this.ValuesModified(false);
        }



        [GinaCommand(IsDeveloper = true)]
        public void cmdShowSerializedValues()
        {
            // Developer aid listing every parameter that has a value, in the same "Name = value"
            // format recorded with argument commands.
            StringBuilder sb = new StringBuilder();
            sb.Append("Report ").Append(this.CurrentReport.Name).Append(" Serialized values:").AppendLine().AppendLine();
            foreach (var par in this.allParams)
            {
                if (par.HasValue)
                {
                    sb.AppendLine(par.Name + " = " + par.SerializeValue());
                }
            }
            Cops.Ui.MsgRaw(sb.ToString());
        }



        #endregion
    }
}
