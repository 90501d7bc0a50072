/*
 * Supplies three link commands for settlement and transaction rows in business scopes: editing the
 * source document, editing the payer and showing the document in a browser. Before each command's
 * permissions are read, a handler rebuilds them from the current row. Both edit commands fetch the
 * object asynchronously with a SemaforCriteria for the current session and open it in a modal
 * UpdateScope. Saving there refreshes this scope. The show command instead opens a BrowserScope
 * that selects the document's id.
 */
using Csla;
using Csla.Core;
using Csla.Rules;
using Csla.Security;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Mag.BO;
using System;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  internal class BrowserhanRozrachunekPokazDokumentCommands : RegisteredCommandsProvider
  {
    /// <summary>
    /// Subscribing here means each command's permissions are recomputed from whichever row is
    /// current at the moment they are read, not fixed at registration.
    /// </summary>
    public override void AfterCommandsRegistered()
    {
      base.AfterCommandsRegistered();

      Scope.Commands[cmdEdytujDokument].OnBeforeReadPermissions += EdytujDokument_OnBeforeReadPermissions;
      Scope.Commands[cmdPokazDokument].OnBeforeReadPermissions += PokazDokument_OnBeforeReadPermissions;

      Scope.Commands[cmdEdytujPlatnik].OnBeforeReadPermissions += EdytujPlatnik_OnBeforeReadPermissions;

    }

    /// <summary>
    /// Requires Update rights on the document's resolved type, narrowed to its IdTypuDokumentu
    /// value.
    /// </summary>
    void EdytujDokument_OnBeforeReadPermissions(object sender, EventArgs e)
    {
      // With no current row the handler does nothing, so whatever permissions were set on an
      // earlier read stay on the command.
      if (Scope.DataSet.Current != null)
      {
        var typId = Scope.DataSet.Current.GetPropertyValue("IdTypuDokumentu");
        var cmd = (CommandObject)sender;
        // A row without a document type gets an empty permission list, so no type-specific check
        // is attached.
        if (typId == null)
          cmd.Permissions = new PermissionsAttribute[] {};
        else
        {
          // Unboxing to int requires the row to hold a boxed int here. Any other numeric type
          // would throw.
          var idtyp = (int) typId;
          var typ = Cops.TypDokumentu(idtyp);

          cmd.Permissions = new[]
          {
            new PermissionsAttribute
            {
              // The id is passed as long, the same form the PermissionsBusiness attributes use,
              // for example 48L in FakturaNierejestrowanaSprzedazy.
              Context = typ.FullName, Action = "Update",
              PropertyName = "IdTypuDokumentu", PropertyValue = (long) idtyp
            }
          };
        }
      }
    }

    /// <summary>
    /// Picks the permission context from the kind of payer on the row and requires Update on it.
    /// </summary>
    void EdytujPlatnik_OnBeforeReadPermissions(object sender, EventArgs e)
    {
      if (Scope.DataSet.Current != null)
      {
        var typ = Scope.DataSet.Current;
        string context = null;
        // The payer kind is checked in this order: contractor, then employee, then office; the
        // first property with a value wins.
        if (typ.HasProperty("IdKontrahenta") && typ.GetPropertyValue("IdKontrahenta") != null)
          context = typeof(konKontrahent).FullName;
        else if (typ.HasProperty("IdPracownika") && typ.GetPropertyValue("IdPracownika") != null)
          context = typeof(praPracownik).FullName;
        else if (typ.HasProperty("IdUrzedu"))
          context = typeof(sloUrzad).FullName;

        // A row with none of the payer properties leaves the command's permissions unchanged.
        if (context == null) 
          return;

        var cmd = (CommandObject)sender;

        cmd.Permissions = new[]
          {
            new PermissionsAttribute
            {
              Context = context, Action = "Update",
            }
          };
      }
    }

    /// <summary>
    /// Mirrors EdytujDokument_OnBeforeReadPermissions but requires Read instead of Update.
    /// </summary>
    void PokazDokument_OnBeforeReadPermissions(object sender, EventArgs e)
    {
      if (Scope.DataSet.Current != null)
      {
        var typId = Scope.DataSet.Current.GetPropertyValue("IdTypuDokumentu");
        var cmd = (CommandObject)sender;
        if (typId == null)
          cmd.Permissions = new PermissionsAttribute[] { };
        else
        {
          var idtyp = (int)typId;
          var typ = Cops.TypDokumentu(idtyp);

          cmd.Permissions = new[]
          {
            new PermissionsAttribute
            {
              Context = typ.FullName, Action = "Read",
              PropertyName = "IdTypuDokumentu", PropertyValue = (long) idtyp
            }
          };
        }
      }
    }

    /// <summary>
    /// Accepts only business scopes whose ScopedType is exactly hanRozrachunek or hanTransakcja;
    /// subclasses do not match.
    /// </summary>
    public override bool FitsScope(Scope scope)
    {
      if (scope is Core.Client.Business.Interfaces.IBusinessScope && 
        (((Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(hanRozrachunek) || ((Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(hanTransakcja)))
        return true;

      return false;
    }

    [GinaCommand(RootKey = "Link")]
    public void cmdEdytujDokument(CommandExecutionContext cec)
    {
      // IdDokumentu is read before the type check, so the row must carry it even when
      // IdRozrachunku is used instead.
      var idDokument = (Int64) Scope.DataSet.Current.GetPropertyValueAccessor()["IdDokumentu"];
      var idTypu = (Int32?)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTypuDokumentu"];
      var typId = idTypu;
      // If IdTypuDokumentu equals Naleznosc or Zobowiazanie, the settlement itself is edited, so
      // its IdRozrachunku replaces IdDokumentu as the id.
      if (typId == (int) TypDokumentuRozrachunekEnum.Naleznosc || typId == (int) TypDokumentuRozrachunekEnum.Zobowiazanie)
      {
        idDokument = (Int64)Scope.DataSet.Current.GetPropertyValueAccessor()["IdRozrachunku"];
      }

      EdytujDokument(cec, idDokument, idTypu);
    }

    /// <summary>
    /// Resolves the document type through Cops.TypDokumentu and calls the matching type's BeginGet
    /// with a semaphore keyed to the user, session and document id. A fetch error completes cec
    /// with that error; success hands the object to EdytujElement.
    /// </summary>
    void EdytujDokument(CommandExecutionContext cec, Int64 idDokumentu, int? typuDokumentu)
    {
      var sc = new SemaforCriteria()
                 {
                   Owner = Sessions.Current.User.UserId, 
                   SessionId = Sessions.Current.SessionId,
                   UID = idDokumentu
                 };

      // With no IdTypuDokumentu there is no document to edit, so the command ends.
      if (typuDokumentu == null)
      {
        cec.Finished();
        return;
      }
      // Types not listed here start no fetch and finish cec without opening anything.
      if (Cops.TypDokumentu(typuDokumentu) == typeof(hanDokumentHandlowy))
        hanDokumentHandlowy.BeginGet(sc, (o, e) =>
        {
          if (e.Error != null)
          {
            cec.Completed(e);
          }
          else
            EdytujElement(cec, e.Object);
        });
      else if (Cops.TypDokumentu(typuDokumentu) == typeof(hanDokumentFinansowy))
        hanDokumentFinansowy.BeginGet(sc, (o, e) =>
        {
          if (e.Error != null)
          {
            cec.Completed(e);
          }
          else
            EdytujElement(cec, e.Object);
        });

      else if (Cops.TypDokumentu(typuDokumentu) == typeof(hanZamowienie))
        hanZamowienie.BeginGet(sc, (o, e) =>
        {
          if (e.Error != null)
          {
            cec.Completed(e);
          }
          else
            EdytujElement(cec, e.Object);
        });
      else if (Cops.TypDokumentu(typuDokumentu) == typeof(magDokumentMagazynowy))
        magDokumentMagazynowy.BeginGet(sc, (o, e) =>
        {
          if (e.Error != null)
          {
            cec.Completed(e);
          }
          else
            EdytujElement(cec, e.Object);
        });
      else if (Cops.TypDokumentu(typuDokumentu) == typeof(hanRozrachunek))
        hanRozrachunek.BeginGet(sc, (o, e) =>
        {
          if (e.Error != null)
          {
            cec.Completed(e);
          }
          else
            EdytujElement(cec, e.Object);
        });
      else
        cec.Finished();
     
    }

    /// <summary>
    /// Opens the fetched object in a modal UpdateScope on the main target, as a child of this
    /// scope. The command completes through cec.CompletedAsyncHandler once that scope's run ends.
    /// </summary>
    void EdytujElement(CommandExecutionContext cec, IBusinessElement dok)
    {
      var s = new Core.Client.Business.Scopes.UpdateScope(Scope)
                {
                  ScopedType = dok.GetType(),
                  ObjectToEdit = dok,
                  ParentScope = Scope,
                  UiTarget = (Core.Client.UiTargets.IUiTarget)Core.Client.UiTargets.ModalTarget.Main
                };

      // After Save in the edit window, this scope's Refresh runs so the list reflects the change.
      // Unlike GrupowaZmianaTowarCommands, it does not first check that Refresh exists.
      s.AddCommandHandler(ExecutionStage.After, "Save", (o, e) =>
      {
        Scope.Commands["Refresh"].Execute();
      });

      s.BeginRun(cec.CompletedAsyncHandler);
    }



    #region cmdEdytujPlatnik

    /// <summary>
    /// Checks the same payer order as the permission handler: contractor, then employee, then
    /// office. Here, though, the office branch also needs a non-null IdUrzedu.
    /// </summary>
    [GinaCommand(RootKey = "Link")]
    public void cmdEdytujPlatnik(CommandExecutionContext cec)
    {
      if (Scope.DataSet.Current.GetPropertyValueAccessor()["IdKontrahenta"] != null)
      {
      var idKontrahenta = (Int64)Scope.DataSet.Current.GetPropertyValueAccessor()["IdKontrahenta"];
     
      var sc = new SemaforCriteria()
      {
        Owner = Sessions.Current.User.UserId,
        SessionId = Sessions.Current.SessionId,
        UID = idKontrahenta
      };

      konKontrahent.BeginGet(sc, (o, e) =>
      {
        if (e.Error != null)
        {
          cec.Completed(e);
        }
        else
          EdytujElement(cec, e.Object);
      });
      }
      else
      if (Scope.DataSet.Current.GetPropertyValueAccessor()["IdPracownika"] != null)
      {
        var idPracownika = (Int64)Scope.DataSet.Current.GetPropertyValueAccessor()["IdPracownika"];
     
        var sc = new SemaforCriteria()
        {
          Owner = Sessions.Current.User.UserId,
          SessionId = Sessions.Current.SessionId,
          UID = idPracownika
        };

        praPracownik.BeginGet(sc, (o, e) =>
        {
          if (e.Error != null)
          {
            cec.Completed(e);
          }
          else
            EdytujElement(cec, e.Object);
        });
      }
      else if (Scope.DataSet.Current.GetPropertyValueAccessor()["IdUrzedu"] != null)
      {
        var idUrzedu= (Int64)Scope.DataSet.Current.GetPropertyValueAccessor()["IdUrzedu"];
        // The office criteria set only SessionId, taken from Ops.CurrentSession, and leave Owner
        // unset.
        var sc = new SemaforCriteria
        {
          SessionId = Ops.CurrentSession.SessionId,
          UID = idUrzedu
        };

        sloUrzad.BeginGet(sc, (o, e) =>
        {
          if (e.Error != null)
          {
            cec.Completed(e);
          }
          else
            EdytujElement(cec, e.Object);
        });
      }
      else 
      {
        // With no payer id on the row, the command ends without opening anything.
        cec.Finished();
        return;
      }
    }

    #endregion //cmdEdytujPlatnik

    #region cmdPokazDokument
    [GinaCommand(RootKey = "Link")]
    public void cmdPokazDokument(CommandExecutionContext cec)
    {
      var idDokument = (Int64)Scope.DataSet.Current.GetPropertyValueAccessor()["IdDokumentu"];
      // With no IdTypuDokumentu there is no document to show, so the command ends.
      var idTypu = ((Int32?)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTypuDokumentu"]);
      // Checking for null before calling .Value avoids an InvalidOperationException on rows
      // without a type.
      if (idTypu == null)
      {
        cec.Finished();
        return;
      }
      Type objType = Cops.TypDokumentu(idTypu.Value);
      if (objType == typeof(hanRozrachunek))
      {
        // For a settlement type the settlement is the target, so its id is selected.
        idDokument = (Int64)Scope.DataSet.Current.GetPropertyValueAccessor()["IdRozrachunku"];
      }

      // Shows the resolved type in a browser with the document preselected. cec finishes through
      // FinishedAsyncHandler when that run ends.
      new SELTENIX.Core.Client.Business.Scopes.BrowserScope(Scope)
      {
        ScopedType = objType,
        UidToSelect = idDokument
      }.BeginRun(cec.FinishedAsyncHandler);
    }
    #endregion //cmdPokazDokument

  }
}
