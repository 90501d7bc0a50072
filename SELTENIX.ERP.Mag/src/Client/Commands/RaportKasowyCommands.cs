/*
 * Registers commands that open the "RaportKasowyViewControl" form as a cash, bank or card-payment
 * report. FitsScope decides whether the provider applies to a scope, and CommandMethodsToRegister
 * picks which report commands to offer from the scope's DistinctName. Each command builds a
 * FormScope with a "Rodzaj" element naming the report kind. It copies the current row's IdKasy
 * when that property exists, then runs the form asynchronously and finishes the command once the
 * form's run completes.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class RaportKasowyCommands : IRegisteredCommandsProvider
    {
        #region Commands

        [PermissionsCustom(typeof(RaportKasaBank), "Open")]
        [GinaCommand(RootKey = "Raport")]
        public void cmdRaportKasowy(CommandExecutionContext cec)
        {
            // Unlike the bank and card variants below, this cash report form sets a modal main UI
            // target before running.
            var fs = new FormScope(Scope, "RaportKasowyViewControl");
            
            fs.DefaultUiTarget = ModalTarget.Main;
            fs.Elements["Rodzaj"] = "Kasa";

            // Copying IdKasy is skipped when there is no data set or no current row, so the report
            // opens without a preselected register.
            if (Scope.DataSet != null && Scope.DataSet.Current != null)
            {
                // HasProperty is checked first because the browsed type may have no IdKasy
                // property, for example a document row rather than a cash register row.
                if (Scope.DataSet.Current.HasProperty("IdKasy"))
                    fs.Elements["IdKasy"] = Scope.DataSet.Current.GetPropertyValue("IdKasy");
            }

            // The callback ignores the run result and only signals completion, so the command
            // counts as finished when the form's run ends, not when it starts.
            fs.BeginRun((o, e) => { cec.Finished(); });
        }

        [PermissionsCustom(typeof(RaportKasaBank), "Open")]
        [GinaCommand(RootKey = "Raport")]
        public void cmdRaportBankowy(CommandExecutionContext cec)
        {
            var fs = new FormScope(Scope, "RaportKasowyViewControl");
            fs.Elements["Rodzaj"] = "Bank";

            if (Scope.DataSet != null && Scope.DataSet.Current != null)
            {
                if (Scope.DataSet.Current.HasProperty("IdKasy"))
                    fs.Elements["IdKasy"] = Scope.DataSet.Current.GetPropertyValue("IdKasy");
            }

            fs.BeginRun((o, e) => { cec.Finished(); });
        }

        [PermissionsCustom(typeof(RaportKasaBank), "Open")]
        [GinaCommand(RootKey = "Raport")]
        public void cmdRaportInnychPlatnosci(CommandExecutionContext cec)
        {
            var fs = new FormScope(Scope, "RaportKasowyViewControl");
            fs.Elements["Rodzaj"] = "Karty";

            if (Scope.DataSet != null && Scope.DataSet.Current != null)
            {
                if (Scope.DataSet.Current.HasProperty("IdKasy"))
                    fs.Elements["IdKasy"] = Scope.DataSet.Current.GetPropertyValue("IdKasy");
            }

            fs.BeginRun((o, e) => { cec.Finished(); });
        }

        #endregion

        #region << IRegisteredCommandsProvider >>
        public bool FitsScope(Scope scope)
        {
            // The main scope always qualifies; every other scope must pass the business-scope test
            // below.
            if (scope.IsMainScope) return true;

            // The `is MultipleBusinessViewScope` test guards both alternatives, so even a finKasa
            // scope qualifies only in a multiple view. For hanDokumentFinansowy, DistinctName must
            // be null or one of the three listed names.
            return scope.EvalAs<IBusinessScope>(bs =>
            {
                //jezeli scope jest multiple i typ jest hanDokumentFinansowy - lista dokumentow paragonow to ma byc wlaczone
                if (bs is SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope
                    && (bs.ScopedType == typeof(hanDokumentFinansowy)
                    && ((bs as BrowserScope).DistinctName == null
                        || (bs as BrowserScope).DistinctName == "DokumentyKasowe"
                        || (bs as BrowserScope).DistinctName == "DokumentyBankowe"
                        || (bs as BrowserScope).DistinctName == "PlatnosciKarta"
                        )
                    || (bs.ScopedType == typeof(finKasa))))
                    return true;

                return false;
            });
        }
        public void AfterCommandsRegistered()
        {

        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            // With no scope yet assigned, an empty list is returned rather than null.
            if (Scope == null) return new List<Action<CommandExecutionContext>>();

            // The main scope gets only the cash and bank reports; the card report is offered only
            // from a "PlatnosciKarta" browser.
            if (Scope.IsMainScope)
            {
                return new List<Action<CommandExecutionContext>>()
                {
                    cmdRaportKasowy,
                    cmdRaportBankowy,
                };
            }

            // Outside the main scope, the scope is treated as a browser, and its DistinctName
            // alone picks a single report command.
            var bs = Scope as BrowserScope;

            
            if (bs.DistinctName == "DokumentyKasowe"
                || bs.DistinctName == "KasyGotowkowe")
            {
                return new List<Action<CommandExecutionContext>>()
                {
                    cmdRaportKasowy,
                };
            }
            else if (bs.DistinctName == "DokumentyBankowe"
                 || bs.DistinctName == "RachunkiBankowe")
            {
                return new List<Action<CommandExecutionContext>>()
                {
                    cmdRaportBankowy,
                };
            }
            else if (bs.DistinctName == "PlatnosciKarta")
            {
                return new List<Action<CommandExecutionContext>>()
                {
                    cmdRaportInnychPlatnosci,
                };
            }

            // Browser names not listed above return null, so no command methods are supplied for
            // them.
            return null;
        }

        public void Evaluate(CommandObject command)
        {
        }

        public Scope Scope { get; set; }


        #endregion
    }
}
