/*
 * Adds the status commands to browser (list) scopes when the application is not offline. With no
 * current row, the command opens the status management editor for the browsed table. Otherwise
 * both commands open the shared "UstawStatus" form with the chosen ids, and closing that form
 * refreshes the list. A current-row handler shows or hides both commands depending on whether the
 * current object has a "NazwaStatusu" property.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Sta.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Sta.BO;

namespace SELTENIX.ERP.Sta.Client.Commands
{
    class StaCommands : RegisteredCommandsProvider
    {
        #region Scope

        /// <summary>
        /// Only BrowserScope instances are accepted, and the offline check comes first, so in
        /// offline mode no scope gets these commands.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            if (VersionInfo.IsOffline) { return false; }
            if ((scope as BrowserScope) != null)
            {
                return true;
            }
            return false;

        }

        #endregion

        #region Właściwości

        bool jestKolumnaStatus = false;

        #endregion

        #region Polecenia

        [PermissionsAttribute(ContextPropertyName = "Statusy", Action = "Write")]
        [PermissionsAttribute(Action = "Update")]
        [GinaCommandAttribute(RootKey = "Status")]
        public void cmdUstawStatus(CommandExecutionContext cec)
        {
            // With no current row there are no ids to pass, so the status management editor for
            // the whole table is loaded asynchronously and shown modally instead of the form.
            if (Scope.DataSet.Current == null)
            {
                // The table name is the scoped type's name after its last dot, e.g.
                // Ns.Sub.Dokument gives Dokument; with no dot, LastIndexOf returns -1 and
                // Substring(0) keeps the whole string.
                String str = ((BrowserScope)Scope).ScopedType.ToString();
                int index = str.LastIndexOf(".");
                str = str.Substring(index + 1);
                UpdateScope formScope = new UpdateScope(Scope);
                formScope.ScopedType = typeof(ZarzadzanieStatusami);
                formScope.UiTarget = ModalTarget.Main;
                // The callback either ends the command with the load error or hands the loaded
                // object to the modal scope, whose completion completes the command.
                ZarzadzanieStatusami.BeginGet(new ZarzadzanieStatusami.NazwaTabelaCriteria(str), delegate(object o, Csla.DataPortalResult<ZarzadzanieStatusami> e)
                {
                    if(e.Error != null)
                    {
                        cec.Finished(e.Error);
                    }
                    else
                    {
                        formScope.ObjectToEdit = e.Object;
                        formScope.BeginRun(cec.CompletedAsyncHandler);
                    }
                });
                return;
            }
            // Every focused row is included, so a multi-row selection gets one form for all of its
            // ids; each uid must be convertible to long.
            List<long> ids = new List<long>();
            //Pobierz IDs obiektów
            foreach (object i in Scope.DataSet.ObjectsInFocus.Uids)
                ids.Add(Convert.ToInt64(i));

            UstawStatus(cec, ids);
        }
        public static LocalizationKey lkUstawienieStatusuDostepneTylkoDlaJednegoRekordu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ApplicationError, Key = "UstawienieStatusuDostepneTylkoDlaJednegoRekordu", PL = "Ustawienie statusu dostępne tylko dla jednego rekordu." };

        [GinaCommandAttribute(RootKey = "Status", IsDsCurrent = true, IsLink = true)]
        [PermissionsAttribute(Action = "Update")]
        [PermissionsAttribute(ContextPropertyName = "Statusy", Action = "Write")]
        public void cmdUstawStatusLink(CommandExecutionContext cec)
        {
            //Pobierz IDs obiektów
            List<long> ids = new List<long>();
            ids.Add(Convert.ToInt64(Scope.DataSet.CurrentId));

            if (ids.Count == 0)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            UstawStatus(cec, ids);
        }

        /// <summary>
        /// Both commands use this: it passes the table name and id list to the "UstawStatus" form,
        /// shows it modally, and completes the command when the form's run ends.
        /// </summary>
        private void UstawStatus(CommandExecutionContext cec, List<long> ids)
        {
            String str = ((BrowserScope)Scope).ScopedType.ToString();
            int index = str.LastIndexOf(".");
            str = str.Substring(index + 1);


            FormScope formScope = new FormScope(Scope, "UstawStatus");
            formScope.Elements["NazwaTabeli"] = str;
            formScope.Elements["IdList"] = ids;
            formScope.UiTarget = ModalTarget.Main;
            formScope.AddCommandHandler(ExecutionStage.Close, "Close", delegate(object o, EventArgs e)
            {
                // After the form closes, the browser's Refresh command runs so the rows show their
                // new status.
                Scope.Commands["Refresh"].Execute();
            });
            formScope.BeginRun(cec.CompletedAsyncHandler);
        }
        #endregion

        #region AfterCommandsRegistered
        public override void AfterCommandsRegistered()
        {
            // Status is recomputed only on current-row changes, so the commands keep their
            // registered state until the first change.
            Scope.DataSet.CurrentChanged += delegate(object o, EventArgs e)
            {
                SetCommandsStatus();
            };
            base.AfterCommandsRegistered();
        }
        #endregion

        private void SetCommandsStatus()
        {

            if (Scope.IsDisposing)
            {
                return;
            }
            if (Scope.DataSet.Current == null)
            {
                return;
            }

            //Sprawdź czy jest kolumna "Status" w obiekcie
            if (Scope.DataSet.Current.HasProperty("NazwaStatusu"))
            {
                jestKolumnaStatus = true;
                SetCommandsStatus(GinaCommandStatus.Enabled);
            }
            else
            {
                SetCommandsStatus(GinaCommandStatus.Hidden);
            }
        }

        private void SetCommandsStatus(GinaCommandStatus status)
        {
            // Both commands share the reason key "niedostepna", so each call replaces the previous
            // state set under that key.
            Scope.Commands[cmdUstawStatus].SetStatus("niedostepna", status);
            Scope.Commands[cmdUstawStatusLink].SetStatus("niedostepna", status);
        }

        private void SetCommandsStatus(GinaCommandStatus status, string powod)
        {
            Scope.Commands[cmdUstawStatus].SetStatus(powod, status);
            Scope.Commands[cmdUstawStatusLink].SetStatus(powod, status);
        }
    }
}
