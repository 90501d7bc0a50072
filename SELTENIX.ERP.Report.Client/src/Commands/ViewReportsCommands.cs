/*
 * Adds two printing commands to a scope: one opens a report browser for the reports linked to the
 * scope, and the other prints a document report for the current record. Both commands start
 * disabled with the cause "NoReports". AfterCommandsRegistered asks the reporting service for the
 * scope's report and document items asynchronously. It caches them in reportItems and
 * documentItems and enables a command only when its items came back. The print command's state is
 * checked again whenever the current record changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.Client.Services;
using SELTENIX.ERP.Report.Client.Services.Classes;

namespace SELTENIX.ERP.Report.Client.Commands
{
    class ViewReportsCommands : RegisteredCommandsProvider
    {       
        static public LocalizationPattern lpManadzerRaportowDlaKontekstu = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Text,
            Pattern = "ManadzerRaportowDlaKontekstu [{0}]",
            PL = "Menedżer raportów [{0}]",
        };

        static public LocalizationKey lkBrakRaportowZdefiniowanychDlaTegoObiektu = new LocalizationKey("SELTENIX.ERP.Report")
        {
            PurposeEnum = LocalizationPurposeEnum.Text,
            Key = "BrakRaportowZdefiniowanychDlaTegoObiektu", 
        };

        static public LocalizationKey lkWybierzWydruk = new LocalizationKey("SELTENIX.ERP.Report")
        {
            PurposeEnum = LocalizationPurposeEnum.Caption,
            Key = "WybierzWydruk", 
            PL = "Wybierz wydruk",
        };

        #region cmdExecuteReports

        /// <summary>
        /// Filled by the asynchronous lookup in AfterCommandsRegistered and read by
        /// cmdExecuteReports, which stays disabled until a non-empty list is assigned here.
        /// </summary>
        List<ViewReportItem> reportItems;

        [GinaCommand(Paralell = false, InitialStatus = GinaCommandStatus.Disabled, InitialStatusCause="NoReports", RootKey = "Printing")]
        [PermissionsBusiness( ActionEnum = PermissionBusinessActionEnum.Execute, BoType = typeof(rapRaport)) ]
        public void cmdExecuteReports(CommandExecutionContext cec)
        {
            BrowserScope browser = new BrowserScope(this.Scope);
            browser.DistinctName = "MenadzerRaportow";
            browser.ScopedType = typeof(rapRaport);
            browser.ParentScope = this.Scope;
            
            // The header text is captured once here, so the header lambda below localizes the
            // value it had when the command ran.
            var text = Scope.AsViewScope().UiInfo.HeaderText;
            browser.CustomUiInfo = new CustomScopeInfo(browser) 
            {
                HeaderTextFunc = () => lpManadzerRaportowDlaKontekstu.Localize(text),
            };

            // Only the ids of the cached report items are handed over, so the browser is limited
            // to the reports found for this scope.
            browser.Elements["ReportIds"] = reportItems.Select(vri => vri.Id).ToList();

            // When the browser's selected object changes, the browser's own ExecuteReports
            // command, if it has one, is blocked.
            browser.AddHandler(ScopeEvent.SourceObjectChanged, (oc, ec) => {
                if(browser.Commands.ContainsKey("ExecuteReports"))
                    browser.Commands["ExecuteReports"].SetStatus("niedostepne", GinaCommandStatus.Blocked);
                        } );
            // The command is not completed here; it completes with the browser's result when the
            // browser run ends.
            browser.BeginRun(new AsyncHandler((o, e) =>
            {
                cec.Completed(e);
            }));
        }

        #endregion

        #region cmdPrintDocument

        /// <summary>
        /// Assigned only when the lookup returns at least one document, and the record-change
        /// handler and EnabledPrintingDocument act only once it is non-null.
        /// </summary>
        List<DocumentReportItem> documentItems;

        [PermissionsBusiness(BoType = typeof(rapRaport), ActionEnum = PermissionBusinessActionEnum.Execute)]
        [GinaCommand(Paralell = false, InitialStatus = GinaCommandStatus.Disabled, InitialStatusCause = "NoReports", RootKey = "Printing",
            Tags = new[] { "DisableWhenObjectIsDirty" }, IsDsChecked = true, IsDsCurrent = true)]
        public void cmdPrintDocument(CommandExecutionContext cec)
        {
            var scrv = (Cops.Reports as ReportingService);
            // Items are fetched again at execution time rather than taken from documentItems, so
            // they reflect the current record.
            var docItems = scrv.GetScopeDocumentItems(this.Scope, true, "Scope");
            
            // With nothing to print, the user gets a warning and the command finishes without
            // being marked cancelled.
            if (docItems == null ||docItems.Count() == 0)
            {
                new MsgBox() { LocalizationKey = lkBrakRaportowZdefiniowanychDlaTegoObiektu, BoxType = MsgBoxType.Warning }.Show();
                cec.Finished();
                return;
            }
            
            var didsList = docItems.ToList();
            
            DocumentReportItem dri = null;

            // A single item prints directly, while several are sorted and offered in a chooser.
            if (didsList.Count > 1)
            {
                SortDidsList(didsList);

                ChooseOneFromList coo = new ChooseOneFromList();
                coo.Describer = new ElementDescriber()
                {
                    GetDisplayText = (o) => (o as DocumentReportItem).Name,
                    GetImageName = (o) => "drukarka",
                };
                coo.Elements = didsList;

                // The choice is read from coo.Choosen straight after this call returns.
                Cops.Ui.ShowObjects(new[] { coo }, new SimpleExtendedPresentationInfo() { 
                    Caption = lkWybierzWydruk.Localize(),
                    ConfigurationKeyName = lkWybierzWydruk.Key,
                    ModuleName = "SELTENIX.ERP.Report",
                });

                if (coo.Choosen != null)
                {
                    dri = coo.Choosen as DocumentReportItem;
                }
                else
                {
                    // Closing the chooser without a choice marks the command as cancelled.
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }
            }
            else
                dri = didsList[0];

            // The report runs asynchronously and the command finishes right after starting it, so
            // the callback only shows an error if one occurs.
            scrv.BeginExecuteReportForScope(dri.Id, Scope, new AsyncHandler((o, e) =>
            {
                if (e.Error != null)
                    Cops.Ui.MsgException(e.Error);
            }));

            cec.Finished();
        }

        internal static void SortDidsList(List<DocumentReportItem> didsList)
        {
            // Sorts by ContextListPriority parsed as an integer in ascending order, with a missing
            // priority counting as 100, then by Name, with a fixed fallback for null names. For
            // example, priorities "5", null and "100" put the "5" item first, and the other two
            // follow in Name order.
            didsList.Sort( (d1,d2) =>
                {
                    int done = -1;
                    int d1pr = int.Parse(d1.ContextListPriority ?? "100");
                    int d2pr = int.Parse(d2.ContextListPriority ?? "100");

                    done = d1pr.CompareTo(d2pr);

                    if (done == 0) {
                        done = (d1.Name ?? "ŻŻ").CompareTo(d2.Name ?? "ŻŻ");
                    }

                    return done;
                }
             );
        }

        #endregion

        public override void AfterCommandsRegistered()
        {
            // Re-checks printing availability when the current record changes, once the document
            // lookup has completed.
            Scope.AddHandler(ScopeEvent.CurrentDataViewSourceObjectChanged, (o, e) =>
            {
                if (this.documentItems != null)
                    Scope.Commands[new Action<CommandExecutionContext>(cmdPrintDocument)].SetEnabled(
                        "NoReports",
                        EnabledPrintingDocument());
            });

            (Cops.Reports as ReportingService).BeginGetScopeReportItems(Scope, (o, e) =>
            {
                // Reports enable cmdExecuteReports only when at least one came back. Documents are
                // also null-checked and then go through EnabledPrintingDocument, so a current
                // record is needed as well.
                if (e.Key.reports.Count > 0)
                {
                    this.reportItems = e.Key.reports;
                    Scope.Commands[new Action<CommandExecutionContext>(cmdExecuteReports)].SetEnabled("NoReports", true);
                }

                if ((e.Key.documents != null) && e.Key.documents.Count > 0)
                {
                    this.documentItems = e.Key.documents;
                    Scope.Commands[new Action<CommandExecutionContext>(cmdPrintDocument)].SetEnabled("NoReports", EnabledPrintingDocument());
                }
            });
            
            base.AfterCommandsRegistered();
        }

        private bool EnabledPrintingDocument()
        {
            // Printing needs a data set with a current record and a completed document lookup; if
            // all are present, the service is asked whether the scope currently has any document
            // items.
            bool done = Scope.DataSet != null && Scope.DataSet.Current != null && this.documentItems != null;

            if (done)
            {
                var scrv = (Cops.Reports as ReportingService);
                
                return scrv.GetScopeDocumentItems(Scope, true, "Scope").Any();
            }
            
            return done;
        }

        public override bool FitsScope(Scope scope)
        {
            // Returns true for every scope, so this provider's commands apply everywhere.
            return true;
        }
    }
}
