/*
 * Resets a view's saved layout to its defaults once the user confirms. The command clears the
 * in-memory UI target configuration, then deletes the user's stored layout on the server,
 * optionally in the local SQLite repository cache, and through the layouts repository service. For
 * a browser window opened from the main scope by a startup command, a checkbox lets the user have
 * the window closed and reopened by that command once deletion finishes. Deletion steps run
 * asynchronously, each started from the previous step's callback, so a later step starts only
 * after the earlier one has succeeded.
 */
#region

using System;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Konfiguracje.Client.Services;
using SELTENIX.ERP.Konfiguracje.Client.Views;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;

#endregion

namespace SELTENIX.ERP.Konfiguracje.Client.Commands
{
    public class RestoreDefautLayout : RegisteredCommandsProvider
    {
        #region Commands logic

        /// <summary>
        /// Confirmation text pattern; the [{0}] placeholder is filled with the view's header text
        /// when localized, so the user sees which window will be reset.
        /// </summary>
        public static LocalizationPattern lkRestoreDefautLayoutWidocznePoPonownymOtwarciu = new LocalizationPattern("SELTENIX.ERP.Konfiguracje")
                                                                                              {
                                                                                                  PurposeEnum =
                                                                                                      LocalizationPurposeEnum.
                                                                                                      Savable,
                                                                                                  Pattern =
                                                                                                      @"RestoreDefautLayout.UstawieniaBedaWidocznePrzyPonownymOtwarciuOkna[{0}]",
                                                                                                  PL =
                                                                                                      "Czy na pewno chcesz przywrócić ustawienia domyślne? \r\n\r\nUstawienia będą widoczne przy ponownym otwarciu okna [{0}]"
                                                                                              };

        /// <summary>
        /// Caption of the optional checkbox added to the confirmation box; it is shown only for
        /// browser windows that can be reopened by their startup command.
        /// </summary>
        public static LocalizationKey lkRestoreDefautLayoutZamknjiIOtworzycOknoTeraz = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
                                                                                          {
                                                                                              PurposeEnum =
                                                                                                  LocalizationPurposeEnum.
                                                                                                  Savable,
                                                                                              Key =
                                                                                                  "RestoreDefautLayout.ZamknjiIOtworzOknoTeraz",
                                                                                              PL = "Zamknij i otwórz okno po zatwierdzeniu."
                                                                                          };

        [GinaCommand(RootKey = "Views")]
        public void cmdRestoreDefautLayout(CommandExecutionContext cec)
        {
            // FitsScope offers this command only for ViewScope scopes, which is why this cast is
            // relied on without a null check.
            ViewScope viewScope = Scope as ViewScope;

            // Read up front because the close-and-reopen callbacks below run after the window is
            // closed and need these values captured rather than read from the scope.
            string startupcommand = viewScope.ParentStartupCommandName;
            Scope parent = viewScope.ParentScope;

            // ScopedType is collected only when the scope is also a business scope; otherwise it
            // stays null.
            IBusinessScope sco = Scope as IBusinessScope;
            Type scopedType = null;
            if (sco != null)
                scopedType = sco.ScopedType;

            string ds = viewScope.DistinctName;

            // True only for a BrowserScope whose parent exists, is the main scope and has a
            // startup command name, since only then can the window be reopened after closing.
            bool czybrowser = Scope is BrowserScope
                              && parent != null && parent.IsMainScope
                              && !startupcommand.IsNullOrEmpty();

            //Czy na pewno chcesz usunąć przywrócić ustawiania domyślne?
            string configurationName = viewScope.ConfigurationName;
            // Configuration and module names are captured now so BeginUsun can still use them
            // after the view has been closed.
            string moduleName = viewScope.ModuleName;

            string message = lkRestoreDefautLayoutWidocznePoPonownymOtwarciu.Localize(viewScope.UiInfo.HeaderText);
            MsgBox msgbox = new MsgBox()
                                {
                                    MessageText = lkRestoreDefautLayoutWidocznePoPonownymOtwarciu.Localize(viewScope.UiInfo.HeaderText),
                                    BoxType = MsgBoxType.YesNo,
                                    Buttons = MsgBoxButtons.Yes
                                };

            // Stays null unless czybrowser is true; every later read of control is guarded by
            // czybrowser, so it is never dereferenced when null.
            CheckEdit control = null;

            //dodatkowe pole
            if (czybrowser)
            {
                // Checked by default, so unless the user unticks it the window is closed and
                // reopened.
                control = new CheckEdit()
                              {
                                  Text = lkRestoreDefautLayoutZamknjiIOtworzycOknoTeraz.Localize(),
                                  Checked = true
                              };
                control.Properties.AutoHeight = true;
                control.Dock = System.Windows.Forms.DockStyle.Bottom;
                // The checkbox is added alongside the message text rather than replacing it.
                msgbox.CustomContentInfo = new CustomContentInfo() {HideMessageText = false, Control = control};
            }


            if (msgbox.Show() == MsgBoxResult.Yes)
            {
                // The in-memory UI target configuration for this view is cleared before the stored
                // copies are deleted.
                Cops.Configurations[Scope.AsViewScope().UiTargetConfigurationKey] = null;
                // Set here, before the Close command below can run, so the flag is already in
                // place when the form closes.
                Scope.AsViewScope().ViewForm.DontSaveLayout = true;

                //zamknij okno
                if (czybrowser)
                {
                    if (control.Checked)
                    {
                        // Closing is deferred until the command has finished, then the sequence
                        // is: close the view, delete the stored layout, and finally run the
                        // parent's startup command to open the window again.
                        cec.BeginFinished(delegate
                                              {
                                                  viewScope.Commands["Close"].Execute(delegate
                                                                                          {
                                                                                              // usun ustawienia
                                                                                              BeginUsun(configurationName, moduleName,
                                                                                                         delegate
                                                                                                         {
                                                                                                             // Re-checked inside the callback because it runs
                                                                                                             // later; the captured control still holds the
                                                                                                             // checkbox state from the confirmation box.
                                                                                                             if (czybrowser)
                                                                                                             {
                                                                                                                 if (control.Checked)
                                                                                                                     parent.Commands[startupcommand].
                                                                                                                         Execute();
                                                                                                             }
                                                                                                         });
                                                                                          });
                                              });
                    }
                    else
                    {
                        // The user unticked the checkbox, so the layout is only deleted and the
                        // command's completion is reported when BeginUsun finishes.
                        BeginUsun(configurationName, moduleName,
                                   cec.FinishedAsyncHandler
                            );
                    }
                }
                else
                {
                    // Non-browser views cannot be reopened here, so the reset takes effect the
                    // next time the window is opened.
                    BeginUsun(configurationName, moduleName,
                               cec.FinishedAsyncHandler
                        );
                }
            }
            else
            {
                // User answered No: the command completes with no changes.
                cec.FinishedAsyncHandler(null, AsyncArgs.Empty);
            }
        }

        /// <summary>
        /// Deletes the current user's stored layout in three chained steps and calls finished once
        /// with either the first error or AsyncArgs.Empty. Server SQL first; then, if no
        /// Repository/Placement dev setting is present, the same row delete in the local SQLite
        /// cache; then the layouts repository service removal. An error in any step reports
        /// immediately and skips the remaining steps.
        /// </summary>
        static void BeginUsun(string configurationName, string moduleName, AsyncHandler finished)
        {
            string query = GetQuery(configurationName);
            StoredProcedures.BeginExecuteSqlQuery(query,
                                                            delegate(object os, EventArgs<ExecuteSqlQuery> es)
                                                            {
                                                                if (es.Error != null)
                                                                {
                                                                    finished(null, AsyncArgs.MakeErrorArgs(es.Error));
                                                                    return;
                                                                }

                                                                // operacje lokalnie w repo
                                                                try
                                                                {
                                                                    // The local cache is only touched when the
                                                                    // Repository/Placement dev setting returns null;
                                                                    // otherwise this step is skipped.
                                                                    if (Ops.DevSettings.GetKeyValue("Repository", "Placement") == null)
                                                                    {
                                                                        // Uses the SQLite variant because the server batch
                                                                        // also deletes from konfWartoscKonfiguracji and uses
                                                                        // T-SQL's DELETE without FROM.
                                                                        string s = GetSqLiteQuery(configurationName);
                                                                        RepositoryCacheController.Instance.ExecSql(s);
                                                                    }
                                                                }
                                                                catch (Exception e)
                                                                {
                                                                    // Local cache failures are reported the same way as
                                                                    // server errors, and the service removal is not
                                                                    // attempted.
                                                                    finished(null, AsyncArgs.MakeErrorArgs(e));
                                                                    return;
                                                                }


                                                                ILayoutsRepositoryService serv = Cops.Core.GetService<ILayoutsRepositoryService>();
                                                                // The trailing "*" makes this a prefix match: for
                                                                // configurationName "Orders" it removes every user
                                                                // layout whose name starts with "Orders" in this
                                                                // module.
                                                                serv.BeginRemoveUserLayout(moduleName, configurationName + "*",
                                                                                           delegate(object o2, AsyncArgs e2)
                                                                                           {
                                                                                               if (e2.Error != null)
                                                                                               {
                                                                                                   finished(null,
                                                                                                            AsyncArgs.
                                                                                                                MakeErrorArgs(
                                                                                                                    e2));
                                                                                                   return;
                                                                                               }


                                                                                               finished(null,
                                                                                                        AsyncArgs.Empty);
                                                                                           });
                                                            });
        }

        /// <summary>
        /// Same three steps as BeginUsun, but it reports through cec.Completed and always runs the
        /// SQLite step, without the dev-setting check and without catching local exceptions.
        /// </summary>
        static void Usun(CommandExecutionContext cec, string configurationName, string moduleName)
        {
            string query = GetQuery(configurationName);
            StoredProcedures.BeginExecuteSqlQuery(query,
                                                            delegate(object os, EventArgs<ExecuteSqlQuery> es)
                                                            {
                                                                if (es.Error != null)
                                                                {
                                                                    cec.Completed(es);
                                                                    return;
                                                                }
                                                                string s = GetSqLiteQuery(configurationName);
                                                                RepositoryCacheController.Instance.ExecSql(s);

                                                                ILayoutsRepositoryService serv = Cops.Core.GetService<ILayoutsRepositoryService>();
                                                                serv.BeginRemoveUserLayout(moduleName, configurationName + "*",
                                                                                           delegate(object o2,
                                                                                                    AsyncArgs
                                                                                                        e2)
                                                                                           {
                                                                                               if (e2.Error != null)
                                                                                               {
                                                                                                   cec.Completed(e2);
                                                                                                   return;
                                                                                               }


                                                                                               cec.Completed();
                                                                                           });
                                                            });
        }

        static string GetQuery(string configurationName)
        {
            // Two statements run as one batch, both limited to the current user's id. Example:
            // configurationName "Orders" deletes repository paths starting with Layouts\Orders and
            // the configuration value with key ScopeData.UiTargets.Orders. LIKE also treats '_' in
            // the name as a single-character wildcard.
            string query = String.Format(
                    @" delete konfRepozytorium where PelnaSciezka like 'Layouts\{0}%' and IdUzytkownika={1}
       delete konfWartoscKonfiguracji where Klucz = 'ScopeData.UiTargets.{0}' and IdUzytkownika={1}",
                    EscapeSql(configurationName), Ops.CurrentSession.UserIdInt);
            return query;
        }

        static string GetSqLiteQuery(string configurationName)
        {
            // SQLite form of the first server statement only; it needs the explicit FROM that
            // T-SQL lets you omit.
            string query = String.Format(
                    @" delete from konfRepozytorium where PelnaSciezka like 'Layouts\{0}%' and IdUzytkownika={1}",
                    EscapeSql(configurationName), Ops.CurrentSession.UserIdInt);
            return query;
        }

        static string EscapeSql(string value)
        {
            // Doubles single quotes so the name stays inside its SQL string literal, e.g. Sales'Q
            // becomes Sales''Q.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        /// <summary>
        /// The command is registered only for view scopes, so cmdRestoreDefautLayout can assume
        /// Scope is a ViewScope.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope is ViewScope;
        }
    }
}
