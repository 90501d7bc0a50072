/*
 * Offers one command on a multi-view scope of EDI trade documents that turns the documents in
 * focus into purchase invoices. It freezes the UI and runs a GenerujFakturyZakupu business
 * operation asynchronously with their ids. When the operation returns, the callback unfreezes the
 * UI and either reports the error through the execution context, or refreshes the list and shows a
 * summary. The summary can open a browser over the newly created trade documents.
 * AfterCommandsRegistered ties the command's status to the focused documents, hiding it when any
 * of them has status 2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.EDI.BO;
using System.Linq;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;



namespace SELTENIX.ERP.EDI.Client.Commands
{
    internal class PrzeniesDoDokumentowHandlowychCommands : IRegisteredCommandsProvider
    {
        #region LocalizationKeys
        /// <summary>
        /// Label shown with the cursor while the UI is frozen for the duration of the transfer.
        /// </summary>
        public static LocalizationKey lkTrwaPrzenoszenie = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.WinFormsDefaultCursorLabel, Key = "TrwaPrzenoszenie", PL = "Trwa przenoszenie..." };

        /// <summary>
        /// Only its Key is used here, as the status entry the focus-change handler sets on the
        /// command.
        /// </summary>
        public static LocalizationKey lkNiektoreDokumentyZostalyZaimportowane = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.WinFormsDefaultInfoMessage, Key = "NiektoreDokumentyZostalyZaimportowane", PL = "Niektóre dokumenty zostały już zaimportowane " };

        /// <summary>
        /// Backing field for Scope; the command, its callback and the focus handler all reach the
        /// data set and commands through it, so it must be set before any of them runs.
        /// </summary>
        private Scope _scope;
        #endregion


        [GinaCommand(IsDsCurrent = true, IsDsChecked = true)]
        public void cmdPrzeniesDoFakturZakupu(CommandExecutionContext cec)
        {
            // The query is deferred; the ToList below runs before BeginExecute, so the batch is
            // fixed when the command starts.
            var ids = Scope.DataSet.ObjectsInFocus.Uids.Cast<long>().AsEnumerable();

            Sync.Synchronize(() =>
            {
                // Must always be paired with the UnFreeze at the top of the callback.
                Cops.Ui.Freeze(lkTrwaPrzenoszenie);
            });

            GenerujFakturyZakupu importuj = new GenerujFakturyZakupu { ListaIdDokumentow = ids.ToList() };
            importuj.BeginExecute((o, e) =>
            {
                // Unfreezing before branching means the error path also leaves the UI usable.
                Cops.Ui.UnFreeze();

                if (e.Error != null)
                    cec.Finished(e.Error);
                else
                {
                    // The list is refreshed before the summary so the transfer's effects are
                    // visible behind the dialog.
                    Scope.Commands["Refresh"].Execute();

                    MsgBox info = new MsgBox { BoxType = MsgBoxType.Information, MessageText = LocalizationKeysEDI.lkImportDokumentowZostalZakonczony.Localize() };
                    // Example: five documents sent and two not transferred gives
                    // LiczbaNiePrzeniesionych = 2, so the count text is added and each error's
                    // Info follows on its own line.
                    if (e.Object.LiczbaNiePrzeniesionych > 0)
                    {
                        info.AdditionalText = LocalizationKeysEDI.lpNieWszystkieDokumentyZostalyZaimportowane.Localize(e.Object.LiczbaNiePrzeniesionych);
                        if (e.Object.Errors.Count > 0)
                            foreach (var error in e.Object.Errors)
                                info.AdditionalText += "\r\n" + error.Info;
                    }

                    // With at least one created document, OK is relabelled to show them; Cancel
                    // only finishes the command.
                    if (e.Object.ListaIdDokumentowZaimportowanych.Count > 0)
                    {
                        info.Buttons = MsgBoxButtons.OKCancel;
                        info.CustomButtons = new List<ButtonCustomization>() { new ButtonCustomization { Button = DialogResult.OK, 
                            Text = LocalizationKeysEDI.lkPokazaZaimportowanDokumenty.Localize() } };

                        if (info.Show() == MsgBoxResult.Ok)
                            PokazZaimportowane(cec, e);
                        else
                            cec.Finished();
                    }
                    else
                    {
                        info.Show();
                        cec.Finished();
                    }
                }

            });
        }

        /// <summary>
        /// Opens a browser of hanDokumentHandlowy with the created ids marked as checked; the
        /// browser's run is handed cec.FinishedAsyncHandler, so the command completes when the
        /// browser does.
        /// </summary>
        private void PokazZaimportowane(CommandExecutionContext cec, DataPortalResult<GenerujFakturyZakupu> e)
        {
            BrowserScope bs = new BrowserScope(Scope);
            bs.ScopedType = typeof(hanDokumentHandlowy);
            bs.DistinctName = "FakturyZakupu";

            // Ids are boxed to object to fill UidsToCheck.
            bs.UidsToCheck = e.Object.ListaIdDokumentowZaimportowanych.ConvertAll(item => (object)item);
            bs.AddHandler("BeforeFirstFetch", (ob, eb) =>
            {
                // filtrowanie po zaznaczonych
                IParamsUser pu = bs.Presenter as IParamsUser;
                // Every parameter filter is switched off first, so only the checked-items filter
                // can apply.
                foreach (var p in pu.GetParamOperators())
                    p.UseValue = false;
                // If no "Zaznaczone" parameter exists, the browser fetches with all filters off.
                IParamOperator zaznpo = pu.GetParamOperator("Zaznaczone");
                if (zaznpo != null)
                {
                    zaznpo.Value = true;
                    zaznpo.UseValue = true;
                }
                pu.RefreshParamsView();
            });

            bs.BeginRun(cec.FinishedAsyncHandler);
        }

        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null; // jawne wskazywanie kodu komendy
        }

        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            return null; // rejestrowanie wszytkich komend
        }

        /// <summary>
        /// The provider only applies to a MultipleBusinessViewScope whose ScopedType is
        /// ediDokumentHandlowy.
        /// </summary>
        public bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(ediDokumentHandlowy));
        }

        public Scope Scope
        {
            get
            {
                return this._scope;
            }
            set
            {
                this._scope = value;
            }
        }

        public void AfterCommandsRegistered()
        {
            // Recomputed on every focus change. With nothing in focus the flag stays true and the
            // command is active. Example: statuses 1 and 2 are in focus, so the second breaks the
            // loop and the command is hidden.
            Scope.DataSet.ObjectsInFocus.Changed += (o, e) =>
            {
                // jeżeli żaden dokument nie był wcześniej zaimportowany, to włącz przenoszenie
                bool wlacz = true;
                foreach (var obj in Scope.DataSet.ObjectsInFocus.Objects)
                {
                    var pva = obj.GetPropertyValueAccessor();
                    // The cast requires Status to hold a boxed int.
                    if ((int)pva["Status"] == 2 /*wcześniej zaimportowany dokument*/)
                    {
                        wlacz = false;
                        break;
                    }
                }

                if (wlacz)
                    Scope.Commands[cmdPrzeniesDoFakturZakupu].SetStatus(lkNiektoreDokumentyZostalyZaimportowane.Key, GinaCommandStatus.Active);
                else
                    Scope.Commands[cmdPrzeniesDoFakturZakupu].SetStatus(lkNiektoreDokumentyZostalyZaimportowane.Key, GinaCommandStatus.HiddenByDependencies);

            };
        }

        public void Evaluate(CommandObject command)
        {
        }
    }
}
