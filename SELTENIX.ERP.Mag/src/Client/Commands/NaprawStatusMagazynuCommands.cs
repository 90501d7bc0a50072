/*
 * Repairs warehouse location statuses by clearing IdStatusu on every magLokalizacja row. This runs
 * only after guarding against concurrent use. ExecQuerySafe first refuses while any other session
 * was active within the last minute. Next, it requires all tabs to be closed except this scope,
 * main scopes and the welcome form. It offers to close them through BeginCloseAllButMaAndMains,
 * which drives CloseAllButMaAndMainsEnumerator one close at a time. Every path ends in exactly one
 * cec.Finished call, and a successful update also triggers the scope's Refresh command when it has
 * one.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    // ReSharper disable once InconsistentNaming
    internal class NaprawStatusMagazynuCommands {

        // ReSharper disable once InconsistentNaming
        private Scope _scope;
        public Scope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }

        #region Przyciski
        [GinaCommand(IsService = true)]
        public void cmdNaprawStatusMagazyny(CommandExecutionContext cec)
        {
            const string query =
            @"update magLokalizacja set IdStatusu=null";

            // The update has no WHERE clause, so it resets the status of all locations at once.
            ExecQuerySafe(cec, Scope, query);
        }

        public static LocalizationKey lkProszeZamykacInneAktywneSesje = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.UserInterface,
            Key = "ProszeZamykacInneAktywneSesje",
            PL = "Operacja wymaga zamknięcia inne aktywne sesje"
        };

        public static LocalizationKey lkProszeZamykacInneZakladki = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.UserInterface,
            Key = "ProszeZamykacInneZakladki",
            PL = "Operacja wymaga zamknięcia inne otwarte zakładki, czy zamknąć teraz ?"
        };

        public static void ExecQuerySafe(CommandExecutionContext cec, Scope scope, string query)
        {
            // Counts other sessions whose last activity lies within one minute of UTC now.
            // DATEDIFF counts minute boundaries crossed, so activity 90 seconds ago can still give
            // 1 and count as active. The current session is excluded by its id.
            var syndTest = string.Format(@"select count(*) from sysAktywnaSesja where DATEDIFF(mi,DataOstatniejAktywnosci,getutcdate())<=1 and UIDSesji<>'{0}'",
                Ops.CurrentSession.SessionId.ToString());

            StoredProcedures.BeginExecuteDataSetQuery(syndTest, (op, ep) =>
                {
                    if (ep.Error != null)
                    {
                        cec.Finished(ep);
                        return;
                    }

                    // Any other active session aborts the run with an OK-only message. The command
                    // finishes without error.
                    if ((int)ep.Key.DataSet.Tables[0].Rows[0][0] > 0)
                    {
                        MsgBox mb1 = new MsgBox()
                        {
                            LocalizationKey = lkProszeZamykacInneAktywneSesje,
                            BoxType = MsgBoxType.OK
                        };
                        mb1.Show();
                        cec.Finished();
                        return;
                    }

                    // Fewer than three active scopes is taken as nothing extra being open, so the
                    // query runs without asking.
                    if (Cops.Core.ActiveScopes.Count < 3)
                    {
                        BeginRunQuery(cec, scope, query);
                        return;
                    }

                    bool closeAllScopes = true;
                    // With exactly three scopes, the presence of the WelcomeControl form means the
                    // third scope is the welcome page. No tabs need closing then. Four or more
                    // scopes always lead to the prompt.
                    if (Cops.Core.ActiveScopes.Count == 3)
                    {
                        foreach (Scope s in Cops.Core.ActiveScopes)
                        {
                            if (s is FormScope)
                            {
                                if (((FormScope)s).Name == "WelcomeControl")
                                {
                                    closeAllScopes = false;
                                    break;
                                }
                            }
                        }
                    }

                    if (closeAllScopes)
                    {
                        MsgBox mb = new MsgBox();
                        mb.LocalizationKey = lkProszeZamykacInneZakladki;
                        mb.BoxType = MsgBoxType.YesNo;
                        mb.Buttons = MsgBoxButtons.Button2;
                        // Answering No ends the command without running the query.
                        if (mb.Show() == MsgBoxResult.Yes)
                        {
                            BeginCloseAllButMaAndMains(scope,
                                              (oz, ez) =>
                                              {
                                                  if (ez.Error != null)
                                                  {
                                                      cec.Finished(ez);
                                                      return;
                                                  }

                                                  // A false Key means some tab refused or failed to
                                                  // close. The query is then skipped and nothing is
                                                  // reported as an error.
                                                  if (!ez.Key)
                                                  {
                                                      cec.Finished();
                                                      return;
                                                  }

                                                  BeginRunQuery(cec, scope, query);
                                              });
                        }
                        else
                            cec.Finished();
                    }
                    else
                    {
                        BeginRunQuery(cec, scope, query);
                    }
                });
        }

        public static void BeginRunQuery(CommandExecutionContext cec, Scope scope, string query)
        {
            StoredProcedures.BeginExecuteSqlQuery(query, (oq, eq) =>
            {
                if (eq.Error != null)
                {
                    cec.Finished(eq);
                    return;
                }

                if (scope.Commands.ContainsKey("Refresh"))
                {
                    scope.Commands["Refresh"].Execute();
                }

                cec.Finished();
            });
        }


        // ReSharper disable once InconsistentNaming
        public static void BeginCloseAllButMaAndMains(Scope scope, AsyncHandler<bool> finished)
        {
            // The executor's OverallResult stays null only when every close ended normally. That
            // case is mapped to Key true, and any set value becomes false. The sender passed on is
            // null.
            Sync.BeginRunEnumeratorAH("CloseAllButMaAndMains", CloseAllButMaAndMainsEnumerator, scope, (o, e) =>
            {
                AsyncProcessingExecutor ape = (AsyncProcessingExecutor)o;
                AsyncArgs<bool> e2 = new AsyncArgs<bool>();
                e2.Error = e.Error;
                if (ape.OverallResult == null)
                    e2.Key = true;
                else
                    e2.Key = false;
                finished(null, e2);
            });
        }


        private static IEnumerable<int> CloseAllButMaAndMainsEnumerator(AsyncProcessingExecutor ape, Scope scope)
        {
            // The enumerator walks a copy, so closing scopes does not alter the list being
            // iterated.
            List<Scope> ase = new List<Scope>(Cops.Core.ActiveScopes);
            List<Scope> ase2 = new List<Scope>();
            foreach (var item in ase)
            {
                // Keeps in ase2 only the scopes that must survive: the caller's scope, main scopes
                // and the welcome form. These are then removed from ase, leaving only scopes to
                // close.
                if (item != scope && !item.IsMainScope && !item.EvalAs<FormScope>(fs => fs.Name == "WelcomeControl"))
                    continue;
                ase2.Add(item);
            }
            foreach (var item in ase2)
                ase.Remove(item);

            // Reversing the copy means scopes are closed starting from the end of ActiveScopes.
            ase.Reverse();

            foreach (Scope item in ase)
            {
                // Scopes already being disposed, or with no Close command, are skipped without
                // yielding.
                if (!(item.IsDisposing || !item.Commands.ContainsKey("Close")))
                {
                    item.Commands["Close"].Execute((o, e) =>
                    {
                        // A cancelled close, or one that did not reach the Ended stage, marks the
                        // run as failed by setting OverallResult to false.
                        if (e.Key.Cancelled)
                            ape.OverallResult = false;
                        if (e.Key.Stage != ExecutionStage.Ended)
                            ape.OverallResult = false;
                        ape.AssignResult(e);
                    });
                    // Yields after starting each close so the executor can resume the loop once
                    // AssignResult reports back.
                    yield return 1;
                    // As soon as OverallResult holds any value, the remaining scopes are left open
                    // and the loop stops.
                    if (ape.OverallResult != null)
                        break;
                }
            }

        }


        #endregion Przyciski
    }
}
