/*
 * Edits the Uwagi text of the current object when it implements IUwagiDokumentuProperty. One
 * command opens a selection list of sloOpisDokumentu entries, filters it by the current document's
 * type before the first load, and appends the Tresc of every selected entry to Uwagi. The other
 * command sets Uwagi to null. FitsScope limits both commands to single-object business view scopes
 * whose scoped type implements that interface. Both commands read the current object through
 * Scope, which the host assigns.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class WstawUwagiNaDokumentCommand: IRegisteredCommandsProvider
    {
        #region Selecting Commands

        [GinaCommand(RootKey = "Uwagi")]
        public void cmdWybierzUwagiDokumentuZeSlownika(CommandExecutionContext cec)
        {
            SELTENIX.Core.Client.Business.Scopes.SelectScope form = new Core.Client.Business.Scopes.SelectScope(Scope);
            form.ScopedType = typeof(SELTENIX.ERP.Mag.BO.sloOpisDokumentu);

            form.SelectMode = Core.Client.Business.Scopes.SelectModeEnum.Select;

            form.DefaultUiTarget = ModalTarget.Main;

            // Replaces the list's own Select action. Existing notes are kept and the new text is
            // appended after a CRLF. For example, notes "A" with entries "B" and "C" selected
            // become "A\r\nB\r\nC".
            form.AddCommandHandler(ExecutionStage.InsteadOf, "Select", (object o, EventArgs e) =>
            {
                var d = Scope.DataSet.Current;

                string opis = String.Empty;
                // The counter puts a CRLF between entries but not before the first one.
                int i = 0;
                foreach (object u in form.DataSet.ObjectsInFocus.Objects) {
                    var acc = u.GetPropertyValueAccessor();
                    if (i != 0) opis += "\r\n";
                    opis += acc["Tresc"];
                    i++;
                }
                
                d.ExecIfObjectIs<IUwagiDokumentuProperty>(u =>
                {
                    if (u.Uwagi.IsNullOrEmpty()) u.Uwagi = opis; else u.Uwagi = u.Uwagi + "\r\n" + opis;
                });

            });
            
            // Every branch, including both error paths and a current object that is not IDokument,
            // calls fin exactly once.
            form.AddAsyncEventHandler("BeforeFirstFetch", (o, ev, fin) =>
            {
              var d = Scope.DataSet.Current as SELTENIX.ERP.Mag.BO.IDokument;
              if (d != null)
              {
                  // Requires the current document to carry a type id, because its value is read
                  // directly.
                  int idTypuDok = d.IdTypuDokumentu.Value;

                  // The type record is fetched only to supply Nazwa as the filter's display text.
                  SELTENIX.ERP.Mag.BO.wspTypDokumentu.BeginGet(idTypuDok, (o2, e2) =>
                  {
                      if (e2.Error == null)
                      {
                          // Filters are cleared before Typ is set, because clearing afterwards
                          // would wipe the type filter.
                          form.Commands["ClearAllFilterValues"].Execute((o3, e3) =>
                          {
                              if (e3.Error == null)
                              {
                                  var _ps = form.Presenter as IParamsUser;
                                  var p = _ps.GetParamOperator("Typ");
                                  // If the list has no Typ parameter, it loads unfiltered, but fin
                                  // is still called.
                                  if (p != null)
                                  {
                                      p.Value = d.IdTypuDokumentu;
                                      p.ValueString = e2.Object.Nazwa;
                                      p.UseValue = true;
                                      _ps.RefreshParamsView();
                                  }
                                  fin(this, AsyncArgs.Empty);
                              }
                              else
                              {
                                  // The error is shown to the user, and fin is still called so
                                  // loading is not left pending.
                                  Cops.Ui.MsgException(e3.Error);
                                  fin(this, AsyncArgs.Empty);
                              }
                          });
                      }
                      else
                      {
                          Cops.Ui.MsgException(e2.Error);
                          fin(this, AsyncArgs.Empty);
                      }
                  });
              }
              else
              {
                  fin(this, AsyncArgs.Empty);
              }
            });

            // The command finishes only when the selection form's run completes.
            form.BeginRun(new AsyncHandler((o, e) =>
            {
                cec.Finished();
            }));

        }
        #endregion

        #region GeneralCommands...
        [GinaCommand(RootKey = "Uwagi")]
        public void cmdWyczyscUwagiNaDokumencie(CommandExecutionContext cec)
        {
            var d = Scope.DataSet.Current;
            // Finished is called inside the callback, right after Uwagi is set to null.
            d.ExecIfObjectIs<IUwagiDokumentuProperty>(u =>{ u.Uwagi = null; cec.Finished();});
        }
        #endregion

        #region IGinaCommandsProvider Members
        public bool FitsScope(Scope scope)
        {
            return scope.EvalAs<IBusinessScope>(bs => {
              // Both conditions must hold: the scope must be a SingleBusinessViewScope, and its
              // scoped type must be assignable to IUwagiDokumentuProperty.
              if (bs is SingleBusinessViewScope && typeof(IUwagiDokumentuProperty).IsAssignableFrom(bs.ScopedType)) return true; else return false;});
        }

        /// <summary>
        /// Backing field for Scope, which the host assigns before any command runs.
        /// </summary>
        private Scope bcp;
        public Scope Scope
        {
            get { return bcp; }
            set { bcp = value; }
        }


        public void AfterCommandsRegistered()
        {
        }

        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public void Evaluate(Core.Client.Interfaces.CommandObject command)
        {
        }
        #endregion
    }

}
