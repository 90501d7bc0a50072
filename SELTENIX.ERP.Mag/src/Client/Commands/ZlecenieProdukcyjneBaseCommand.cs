/*
 * Base for commands that create prdZlecenie objects on prdZlecenie browsers. Creation runs
 * asynchronously, and the new object is handed to the scope's "Add" command.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands {
  internal class ZlecenieProdukcyjneBaseCommand : RegisteredCommandsProvider {
    /// <summary>
    /// On error the context completes with it. Otherwise "Add" runs in a child context with the new
    /// object as its parameter, whether or not the scope is the main one.
    /// </summary>
    protected void DodajDokument(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec) {
      prdZlecenie.BeginNew(new prdZlecenie.TypZleceniaCriteria(idTypuDokumentu, ""), delegate(object o, Csla.DataPortalResult<prdZlecenie> e) {
        if(e.Error != null) {
          cec.Completed(e);
          return;
        }
        CommandObject co = Scope.Commands["Add"];
        CommandExecutionContext icec = cec.MakeChildContext(co);
        icec.Parameter = e.Object;
        icec.Execute();
      });
    }

    /// <summary>
    /// Matches only browser scopes whose scoped type is exactly prdZlecenie.
    /// </summary>
    public bool BaseFitsScope(Scope scope) { return scope is SELTENIX.Core.Client.Business.Scopes.BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(prdZlecenie); }
  }
}
