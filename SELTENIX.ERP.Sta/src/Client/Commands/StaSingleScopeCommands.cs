/*
 * Adds a "set status" command to single-object view scopes whose type implements
 * IUstawStatusProvider, outside offline mode. When an object is loaded into the scope, the command
 * is hidden, disabled until the object is saved, or enabled according to its editability, and the
 * current status is fetched by SQL query to become the command's caption. The jestStatus flag
 * links these paths: the form opens only after a successful fetch, and otherwise an invocation
 * just fetches again. Closing the form fetches the status again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Sta.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Sta.BO;

namespace SELTENIX.ERP.Sta.Client.Commands
{
    class StaSingleScopeCommands : RegisteredCommandsProvider
    {
        #region Scope

        public override bool FitsScope(Scope scope)
        {
            if (VersionInfo.IsOffline) { return false; }

            SingleBusinessViewScope f = scope as SingleBusinessViewScope;
            if (f != null)
            {
                if (typeof(IUstawStatusProvider).IsAssignableFrom(f.ScopedType))
                {
                    return true;
                }
            }
            return false;

        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Set true only after a status query succeeds, and reset to false when a query starts; it
        /// decides whether the command opens the form or fetches again.
        /// </summary>
        bool jestStatus = false;
        bool jestKolumnaStatus = false;

        public static LocalizationKey lkTrwaPobieranieAktualnegoStatusu = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.GUI, Key = "TrwaPobieranieAktualnegoStatusu", PL = "Trwa pobieranie aktualnego statusu ..." };
        public static LocalizationKey lkBladPrzyPobieraniuAktualnegoStatusu = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.GUI, Key = "BladPrzyPobieraniuAktualnegoStatusu", PL = "Wystąpił błąd przy pobieraniu aktualnego statusu. Pobierz ponownie" };
        public static LocalizationKey lkStatusDostepnyPoZapisie = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.GUI, Key = "StatusDostepnyPoZapisie", PL = "Status można ustawić po zapisie" };
        public static LocalizationKey lkUstawStatus = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.GUI, Key = "UstawStatus", PL = "Ustaw status" };
        #endregion

        #region Polecenia

        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.CanExecute, BoType = typeof(staStatus))]
        [PermissionsAttribute(ContextPropertyName = "Statusy", Action = "Write")]
        [PermissionsAttribute(Action = "Update")]
        [GinaCommandAttribute(RootKey = "Status", IsDsCurrent = true)]
        public void cmdUstawStatus(CommandExecutionContext cec)
        {
            if (Scope.DataSet.Current == null) { cec.Finished(); return; }
            List<long> ids = new List<long>();
            ids.Add(Convert.ToInt64(Scope.DataSet.CurrentId));
            UstawStatus(cec, ids);
        }

        /// <summary>
        /// Writes the record's status into the command's caption; a given context is finished in
        /// both the success and the error branch, while null makes this a background refresh.
        /// </summary>
        private void PobierzStatus(CommandExecutionContext cec)
        {
            String nazwaTabeli = NazwaTabeli();
            long newId = Convert.ToInt64(Scope.DataSet.CurrentId);
            // Single quotes in the table name are doubled so it stays one SQL string literal; the
            // id is a long and goes in as a number.
            string sqlGetStatus = String.Format(@"select s.Nazwa,sr.Data
from staStatusRekordu sr
inner join staStatus s on sr.IdStatusu=s.IdStatusu
where sr.IdTabeli = [dbo].[sysFnTableId]('{0}') and IdRekordu={1}", nazwaTabeli.Replace("'", "''"), newId);

            Scope.Commands[cmdUstawStatus].Text = lkTrwaPobieranieAktualnegoStatusu.Localize();
            // While the query runs, the command is disabled under the loading key, and the
            // callback sets that same key back to Enabled whatever the outcome.
            Scope.Commands[cmdUstawStatus].SetStatus(lkTrwaPobieranieAktualnegoStatusu.Key, GinaCommandStatus.Disabled);

            jestStatus = false;

            BO.StoredProcedures.BeginExecuteDataSetQuery(sqlGetStatus, delegate(object o, EventArgs<BO.Procedures.ExecuteDataSetQuery> e)
            {
                Scope.Commands[cmdUstawStatus].SetStatus(lkTrwaPobieranieAktualnegoStatusu.Key, GinaCommandStatus.Enabled);
                if(e.Error != null)
                {
                    // On error jestStatus stays false, so the next invocation queries again
                    // instead of opening the form.
                    Scope.Commands[cmdUstawStatus].Text = lkBladPrzyPobieraniuAktualnegoStatusu.Localize();
                    if (cec != null) cec.Finished();
                }
                else
                {
                    // Only the first row is used: column 0 is the status name and column 1 its
                    // date. A name "X" with a date gives "X (yyyy-MM-dd HH:mm:ss)", a null date
                    // gives just "X", and no row gives the default caption.
                    if (e.Key.DataSet.Tables[0].Rows.Count > 0)
                    {
                        if (e.Key.DataSet.Tables[0].Rows[0][1] != DBNull.Value)
                        {
                            Scope.Commands[cmdUstawStatus].Text = String.Format("{0} ({1})", (string)e.Key.DataSet.Tables[0].Rows[0][0], ((DateTime)e.Key.DataSet.Tables[0].Rows[0][1]).ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                        else
                        {
                            Scope.Commands[cmdUstawStatus].Text = (string)e.Key.DataSet.Tables[0].Rows[0][0];
                        }
                    }
                    else
                    {
                        Scope.Commands[cmdUstawStatus].Text = lkUstawStatus.Localize();
                    }

                    jestStatus = true;
                    if (cec != null) cec.Finished();
                }
            });
        }

        private void UstawStatus(CommandExecutionContext cec, List<long> ids)
        {
            // When no status is loaded yet, the call only fetches and finishes the command, so the
            // form opens on a later invocation.
            if (jestStatus)
            {
                String str = NazwaTabeli();
                FormScope formScope = new FormScope(Scope, "UstawStatus");
                formScope.Elements["NazwaTabeli"] = str;
                formScope.Elements["IdList"] = ids;
                formScope.UiTarget = ModalTarget.Main;
                formScope.AddCommandHandler(ExecutionStage.Close, "Close", delegate(object o, EventArgs e)
                {
                    // Null is passed because the command already completed through the form's run;
                    // this only refreshes the caption.
                    PobierzStatus(null);
                });
                formScope.BeginRun(cec.CompletedAsyncHandler);
            }
            else
            {
                PobierzStatus(cec);
            }
        }

        private string NazwaTabeli()
        {
            string str = (Scope as SingleBusinessViewScope).ScopedType.ToString();
            int index = str.LastIndexOf(".");
            str = str.Substring(index + 1);
            return str;
        }
        #endregion

        #region AfterCommandsRegistered
        public override void AfterCommandsRegistered()
        {
            // Each time an object to edit is initialized, caption and availability are recomputed
            // for it.
            Scope.AddHandler(ScopeEvent.ObjectToEditInitialized, delegate(object o, EventArgs e)
            {
                SetCommandsStatus();
            });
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

            // IBusinessElement supplies IsNew and IEditableStatus supplies IsEditable; an object
            // lacking either gets the command hidden.
            if (Scope.DataSet.Current is IEditableStatus && Scope.DataSet.Current is IBusinessElement)
            {
                if (((IBusinessElement)Scope.DataSet.Current).IsNew == true)
                {
                    // For an unsaved object the command is disabled with the after-save caption,
                    // and no status query is run.
                    Scope.Commands[cmdUstawStatus].SetStatus(lkStatusDostepnyPoZapisie.Key, GinaCommandStatus.Disabled);
                    Scope.Commands[cmdUstawStatus].Text = lkStatusDostepnyPoZapisie.Localize();
                }
                else
                {
                    // The after-save key is set back to Enabled separately from the "niedostepna"
                    // key, which then follows IsEditable.
                    Scope.Commands[cmdUstawStatus].SetStatus(lkStatusDostepnyPoZapisie.Key, GinaCommandStatus.Enabled);

                    if (((IEditableStatus)Scope.DataSet.Current).IsEditable == true)
                    {
                        SetCommandsStatus(GinaCommandStatus.Enabled);
                    }
                    else
                    {
                        SetCommandsStatus(GinaCommandStatus.Disabled);
                    }
                    // Saved objects are queried whether editable or not, so the caption shows the
                    // status even while the command is disabled.
                    PobierzStatus(null);
                }
            }
            else
            {
                SetCommandsStatus(GinaCommandStatus.Hidden);
            }
        }

        private void SetCommandsStatus(GinaCommandStatus status)
        {
            Scope.Commands[cmdUstawStatus].SetStatus("niedostepna", status);
        }
    }
}
