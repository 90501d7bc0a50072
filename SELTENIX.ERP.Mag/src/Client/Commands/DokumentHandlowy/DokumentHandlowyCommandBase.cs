/*
 * Commands on browser scopes of hanDokumentHandlowy share this base for matching scopes, creating
 * documents of a given type and handling corrections. Creating a document starts an asynchronous
 * BeginNew. Once the new object arrives, it is either opened in an insert view or handed to the
 * scope's "Add" command. Correction handling first runs a query that counts the document's
 * existing corrections, then either creates a correction or opens the corrections form. A
 * permission handler keeps one attribute per command object and updates its value from the current
 * row before permissions are read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using UiTargets = SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy {
  internal class DokumentHandlowyCommandBase : RegisteredCommandsProvider {
    /// <summary>
    /// Reads IdTypuDokumentu from the scope's current row, unboxes it as int and casts it to the
    /// enum. If there is no current row or the row has no such property, the result is None.
    /// </summary>
    public TypDokumentuEnum GetTypDokumentu(object obj) {
      var idtyp = 0;
      var typ = TypDokumentuEnum.None;
      if(Scope.DataSet.Current != null && Scope.DataSet.Current.HasProperty("IdTypuDokumentu")) {
        idtyp = (int)Scope.DataSet.Current.GetPropertyValue("IdTypuDokumentu");
        typ = (TypDokumentuEnum)idtyp;
      }
      return typ;
    }

    /// <summary>
    /// Matches only browser scopes whose scoped type is exactly hanDokumentHandlowy; derived
    /// commands combine this with their own DistinctName checks.
    /// </summary>
    public bool BaseFitsScope(Scope scope) { return scope is SELTENIX.Core.Client.Business.Scopes.BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy); }

    /// <summary>
    /// Creates a new document of the given type asynchronously. A data portal error ends the
    /// context through Completed, and nothing is opened.
    /// </summary>
    public void DodajDokument(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec) {
      hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.TypDokumentuCriteria(idTypuDokumentu, ""), delegate(object o, Csla.DataPortalResult<hanDokumentHandlowy> e) {
        if(e.Error != null) {
          cec.Completed(e);
          return;
        }
        // In the main scope the new object is edited in a fresh InsertScope on the main UI target.
        // Elsewhere the scope's "Add" command runs in a child context of cec, with the object as
        // its parameter.
        if(Scope.IsMainScope == true) {
          new InsertScope(Scope) { ScopedType = typeof(hanDokumentHandlowy), ObjectToEdit = e.Object, UiTarget = UiTargets.EqualsTarget.Main }.BeginRun(cec.CompletedAsyncHandler);
        } else {
          CommandObject co = Scope.Commands["Add"];
          CommandExecutionContext icec = cec.MakeChildContext(co);
          icec.Parameter = e.Object;
          icec.Execute();
        }
      });
    }

    /// <summary>
    /// Public entry with no form key, so the corrections form keeps its default key unless the
    /// document's type forces "KorektyZaliczki".
    /// </summary>
    public void DodajKorekteDoDokumentu(CommandExecutionContext cec, long idDokumentu) { DodajKorekteDoDokumentu(cec, idDokumentu, null);}

    /// <summary>
    /// The context may be null. In that case every exit calls Process on the event arguments
    /// instead of reporting to a context.
    /// </summary>
    protected void DodajKorekteDoDokumentu(CommandExecutionContext cec, long idDokumentu, string key) {
      var sqlDok = FindKorygowanyQuery.Make(idDokumentu);
      object current = null;
      if (Scope.DataSet != null)
        current = Scope.DataSet.Current;
      StoredProcedures.BeginExecuteDataSetQuery(sqlDok, delegate(object o, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery> e) {
        if(e.Error != null) {
          if(cec != null)
            cec.Finished(e);
          else e.Process();
          return;
        }
        // The query's single cell is the number of corrections already made to the original
        // document. It is compared with the None value of the enum to choose between creating a
        // correction and listing the existing ones.
        var idkorekty = (int)e.Key.DataSet.Tables[0].Rows[0][0];
        if(idkorekty == (int)TypDokumentuEnum.None) {
          // Every proforma variant, including the shortened ones, goes to the advance-correction
          // path, which runs the count query again with its own criteria.
          switch(GetTypDokumentu(current)) {
            case TypDokumentuEnum.RachunekSprzedazyProforma:
            case TypDokumentuEnum.FakturaSprzedazyPozycjonowanaProforma:
            case TypDokumentuEnum.FakturaSprzedazyProforma:
            case TypDokumentuEnum.FakturaZakupuProforma:
            case TypDokumentuEnum.RachunekSprzedazyProformaSkrocona:
            case TypDokumentuEnum.FakturaSprzedazyPozycjonowanaProformaSkrocona:
            case TypDokumentuEnum.FakturaSprzedazyProformaSkrocona:
            case TypDokumentuEnum.FakturaZakupuProformaSkrocona:
              DodajKorekteZaliczki(cec, idDokumentu, "KorektyZaliczki");
              break;
            default:
              hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.KorektaCriteria(idDokumentu), delegate(object o1, Csla.DataPortalResult<hanDokumentHandlowy> e1) {
                if(e1.Error != null) {
                  if(cec != null) cec.Finished(e1); else e1.Process();
                  return;
                }
                // In these four named scopes the outer context is finished first. The new
                // correction is then passed to the scope's "Add" command in a fresh context that
                // is not a child of cec.
                if(Scope.DistinctName == "KorektySprzedazy" || Scope.DistinctName == "KorektyZakupu" || Scope.DistinctName == "FakturySprzedazy" || Scope.DistinctName == "FakturyZakupu") {
                  if(cec != null)
                    cec.Finished();
                  CommandObject co = Scope.Commands["Add"];
                  CommandExecutionContext icec = co.MakeContext();
                  icec.Parameter = e1.Object;
                  icec.Execute();
                  return;
                }
                // Any other scope edits the correction in an InsertScope and reports completion to
                // the context when one exists.
                var sc = new InsertScope(Scope) { ScopedType = typeof(hanDokumentHandlowy), ObjectToEdit = e1.Object };
                if(cec != null) sc.BeginRun(cec.FinishedAsyncHandler); else sc.BeginRun();
              });
              break;
          }
        } else {
          // Existing corrections are listed. For proforma types the key is replaced by
          // "KorektyZaliczki"; otherwise the caller's key, possibly null, is kept.
          switch(GetTypDokumentu(current)) {
            case TypDokumentuEnum.RachunekSprzedazyProforma:
            case TypDokumentuEnum.FakturaSprzedazyPozycjonowanaProforma:
            case TypDokumentuEnum.FakturaSprzedazyProforma:
            case TypDokumentuEnum.FakturaZakupuProforma:
            case TypDokumentuEnum.RachunekSprzedazyProformaSkrocona:
            case TypDokumentuEnum.FakturaSprzedazyPozycjonowanaProformaSkrocona:
            case TypDokumentuEnum.FakturaSprzedazyProformaSkrocona:
            case TypDokumentuEnum.FakturaZakupuProformaSkrocona:
              key = "KorektyZaliczki";
              break;
          }
          ShowKorekty(cec, key, idDokumentu);
        }
      });
    }

    /// <summary>
    /// Uses the same count query as DodajKorekteDoDokumentu. A zero count creates an advance
    /// correction through KorektaZaliczkiCriteria, and a non-zero count lists the corrections of
    /// the scope's current row.
    /// </summary>
    protected void DodajKorekteZaliczki(CommandExecutionContext cec, long idDokumentu, string key) {
      var sqlDok = FindKorygowanyQuery.Make(idDokumentu);
      StoredProcedures.BeginExecuteDataSetQuery(sqlDok, delegate(object o, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery> e) {
        if(e.Error != null) {
          if(cec != null)
            cec.Finished(e);
          else e.Process();
          return;
        }
        var idkorekty = (int)e.Key.DataSet.Tables[0].Rows[0][0];
        if(idkorekty == 0) {
          // The type id passed to the criteria is 50, or 51 when the scope is FakturyZakupu or
          // KorektyZakupu.
          int idTyp = 50;
          if(Scope.DistinctName == "FakturyZakupu" || Scope.DistinctName == "KorektyZakupu") {
            idTyp = 51;
          }
          hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.KorektaZaliczkiCriteria(idDokumentu, idTyp, true), delegate(object o1, Csla.DataPortalResult<hanDokumentHandlowy> e1) {
            if(e1.Error != null) {
              if(cec != null) cec.Finished(e1); else e1.Process();
              return;
            }
            if(Scope.DistinctName == "KorektySprzedazy" || Scope.DistinctName == "KorektyZakupu" || Scope.DistinctName == "FakturySprzedazy" || Scope.DistinctName == "FakturyZakupu") {
              if(cec != null)
                cec.Finished();
              CommandObject co = Scope.Commands["Add"];
              CommandExecutionContext icec = co.MakeContext();
              icec.Parameter = e1.Object;
              icec.Execute();
              return;
            }
            var sc = new InsertScope(Scope) { ScopedType = typeof(hanDokumentHandlowy), ObjectToEdit = e1.Object };
            if(cec != null) sc.BeginRun(cec.FinishedAsyncHandler); else sc.BeginRun();
          });
        } else {
          // Unlike the general path, the form here is filled with the current row's id rather than
          // idDokumentu.
          ShowKorektyView(cec, key);
        }
      });
    }

    /// <summary>
    /// The SQL first maps the given id to its original document, using IdDokOryginalnego when set
    /// and otherwise the id itself. It then counts the documents pointing to that original. For
    /// example, for document 15 whose IdDokOryginalnego is 5, it counts every correction of 5. An
    /// id with no matching row leaves the variable null, so the count is 0.
    /// </summary>
    public static TestableFormattedQueryString FindKorygowanyQuery = new TestableFormattedQueryString {
      Format = @" declare @iddokumentu int
                                            select @iddokumentu=case when IdDokOryginalnego is not null then IdDokOryginalnego else IdDokumentu end
                                            from dbo.hanDokumentHandlowy where IdDokumentu={0}
                                            select count(*) 
                                            from dbo.hanDokumentHandlowy
                                            where IdDokOryginalnego=@iddokumentu",
      TestArgsValues = new List<object[]> { new object[] { 1, 5, 15 } }
    };

    protected void ShowKorektyView(CommandExecutionContext cec, string key) {
      ShowKorekty(cec, key, (long)Scope.DataSet.CurrentId);
    }
    /// <summary>
    /// Opens the "KorektyDokumentuHandlowego" form as a root in a window, with IdDokumentu set to
    /// id. An empty key leaves the form's own key unchanged. Without a context, the result is
    /// handled by Process.
    /// </summary>
    private void ShowKorekty(CommandExecutionContext cec, string key, long id) {
      var fs = new FormScope(Scope, "KorektyDokumentuHandlowego");
      if(!string.IsNullOrEmpty(key))
        fs.Key = key;
      fs.UiTarget = StackTarget.RootInWindow;
      fs.Elements["IdDokumentu"] = id;
      if(cec != null)
        fs.BeginRun(cec.FinishedAsyncHandler);
      else fs.BeginRun(delegate(object o2, AsyncArgs e2) { e2.Process(); });
    }

    /// <summary>
    /// Holds one attribute per command object, so the permission list is assigned once and later
    /// calls only change PropertyValue.
    /// </summary>
    private Dictionary<CommandObject, PermissionsAttribute> permsDict = new Dictionary<CommandObject, PermissionsAttribute>();
    private PermissionsAttribute GetPerms() { return new PermissionsAttribute() { Context = "SELTENIX.ERP.Mag.BO.hanDokumentHandlowy", Action = "Create", PropertyName = "IdTypuDokumentu" }; }
    /// <summary>
    /// Sets the required document type to the correction type of the current row's type. With no
    /// current row the value is 0. When the type has no correction type, the value from the
    /// previous call stays in place.
    /// </summary>
    protected void KorektaDoZaznaczonegoDokumentu_OnBeforeReadPermissions(object sender, EventArgs e) {
      var co = (CommandObject)sender;
      PermissionsAttribute pa = null;
      if(!permsDict.TryGetValue(co, out pa)) {
        pa = GetPerms();
        permsDict.Add(co, pa);
        co.Permissions = new List<PermissionsAttribute> { pa };
      }
      var temp = Scope.DataSet.Current;
      if(temp == null) {
        pa.PropertyValue = 0L;
      } else {
        var i = wspTypDokumentu.GetTypKorektyDokumentu(GetTypDokumentu(Scope.DataSet.Current));
        if(i != TypDokumentuEnum.None) {
          pa.PropertyValue = (long)i;
        }
      }
    }
  }
}
