/*
 * Lets the user settle several selected settlement records (hanRozrachunek) at once by creating
 * one hanDokumentFinansowy of a chosen payment type. Whenever the focused rows change, the balance
 * signs, parties and currencies of the selection decide which of the six settle commands are
 * shown. Running one of them marks the records' documents with this session's semaphore in SQL. It
 * then builds the document with one line per nonzero-balance record, attaches the party found in
 * the returned rows and opens it in an insert scope. Saving that scope clears the checks and
 * refreshes the parent scope. AfterCommandsRegistered must run for the visibility logic to follow
 * the selection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraGrid.Views.Base;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  internal class BrowserhanRozrachunekCommands : RegisteredCommandsProvider
  {
    public override bool FitsScope(Scope scope)
    {
      // The provider attaches only to multi-view or operations scopes over hanRozrachunek or
      // hanDokumentFinansowy, or over hanDokumentHandlowy unless the scope's DistinctName is one
      // of the two excluded names.
      return scope.EvalAs<Core.Client.Business.Interfaces.IBusinessScope>((bs) => ((bs is MultipleBusinessViewScope || bs is BusinessOperationsScope) && (bs.ScopedType == typeof(hanRozrachunek) || bs.ScopedType == typeof(hanDokumentFinansowy) || (bs.ScopedType == typeof(hanDokumentHandlowy) && scope.DistinctName != "FakturaNierejestrowanaZakupu" && scope.DistinctName != "FakturaNierejestrowanaSprzedazy"))));
    }

    /// <summary>
    /// Shown when some or all selected records did not come back from the locking query.
    /// </summary>
    public static LocalizationKey lkDokumentyWTrakcieEdycji = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MsgBoxText, Key="DokumentyWTrakcieEdycji", PL="Niektóre dokumenty zostały w międzyczasie usunięte lub są w trakcie edycji." };

    /// <summary>
    /// The six commands below share all attributes except the document type. Each is gated by
    /// permission to create a hanDokumentFinansowy with that IdTypuDokumentu, and each only
    /// forwards its type to RozliczZaznaczone.
    /// </summary>
    [GinaCommand(RootKey = "Rozlicz", IsDsCurrent = true, IsDsChecked = true)]
    [PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), Action = "Create", PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.KwitPrzyjeciaGotowki)]
    [PermissionsAttribute(Action = "Rozlicz")]
    [AppVars(SettingsLine="off:False")]
    public void cmdRozliczZaznaczoneJakoKasaPrzyjmie(CommandExecutionContext cec)
    {
      RozliczZaznaczone(cec, TypDokumentuEnum.KwitPrzyjeciaGotowki);
    }

    [GinaCommand(RootKey = "Rozlicz", IsDsCurrent = true, IsDsChecked = true)]
    [PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), Action = "Create", PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.PrzelewPrzychodzacy)]
    [PermissionsAttribute(Action = "Rozlicz")]
    [AppVars(SettingsLine = "off:False")]
    public void cmdRozliczZaznaczoneJakoPrzelewPrzychodzacy(CommandExecutionContext cec)
    {
      RozliczZaznaczone(cec, TypDokumentuEnum.PrzelewPrzychodzacy);
    }

    [GinaCommand(RootKey = "Rozlicz", IsDsCurrent = true, IsDsChecked = true)]
    [PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), Action = "Create", PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.WplataBank)]
    [PermissionsAttribute(Action = "Rozlicz")]
    [AppVars(SettingsLine = "off:False")]
    public void cmdRozliczZaznaczoneJakoWplataDoBanku(CommandExecutionContext cec)
    {
      RozliczZaznaczone(cec, TypDokumentuEnum.WplataBank);
    }

    [GinaCommand(RootKey = "Rozlicz", IsDsCurrent = true, IsDsChecked = true)]
    [PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), Action = "Create", PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.KwitDokonaniaPlatnosci)]
    [PermissionsAttribute(Action = "Rozlicz")]
    [AppVars(SettingsLine = "off:False")]
    public void cmdRozliczZaznaczoneJakoKasaWyda(CommandExecutionContext cec)
    {
      RozliczZaznaczone(cec, TypDokumentuEnum.KwitDokonaniaPlatnosci);
    }

    [GinaCommand(RootKey = "Rozlicz", IsDsCurrent = true, IsDsChecked = true)]
    [PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), Action = "Create", PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.PrzelewWychodzacy)]
    [PermissionsAttribute(Action = "Rozlicz")]
    [AppVars(SettingsLine = "off:False")]
    public void cmdRozliczZaznaczoneJakoPrzelewWychodzacy(CommandExecutionContext cec)
    {
      RozliczZaznaczone(cec, TypDokumentuEnum.PrzelewWychodzacy);
    }

    [GinaCommand(RootKey = "Rozlicz", IsDsCurrent = true, IsDsChecked = true)]
    [PermissionsBusiness(BoType = typeof(hanDokumentFinansowy), Action = "Create", PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.WyplataBank)]
    [PermissionsAttribute(Action = "Rozlicz")]
    [AppVars(SettingsLine = "off:False")]
    public void cmdRozliczZaznaczoneJakoWyplataZ_Banku(CommandExecutionContext cec)
    {
      RozliczZaznaczone(cec, TypDokumentuEnum.WyplataBank);
    }

    /// <summary>
    /// Collects the focused records, locks and reloads them in one SQL batch, then builds the
    /// document asynchronously. Each branch either calls cec.Finished or hands cec to
    /// RozliczRozrachunek, which finishes it through BeginRun.
    /// </summary>
    public void RozliczZaznaczone(CommandExecutionContext cec, TypDokumentuEnum typ)
    {
      var ids = new List<long>();
      var idsStr = new StringBuilder();
      long idPodmiotu = 0;
      int idTypuPodmiotu = 0;
      int idWaluty = 0;
      // The currency comes from the first object and the party from the last one with a non-null
      // IdPodmiotu. The visibility handler only shows these commands when all focused rows share
      // the same IdPodmiotu and IdWaluty, so those values agree.
      foreach (var o in Scope.DataSet.ObjectsInFocus.Objects)
      {
        var accessor = o.GetPropertyValueAccessor();
        if (idWaluty == 0) idWaluty = (int)accessor["IdWaluty"];

        if (accessor["IdPodmiotu"] != null)
          idPodmiotu = (long)accessor["IdPodmiotu"];
        ids.Add((long)accessor["IdRozrachunku"]);
        // A comma goes before every id except the first, so ids 5, 9 and 12 produce "5,9,12" for
        // the IN list.
        if (ids.Count > 1) idsStr.Append(",");
        idsStr.Append(((long)accessor["IdRozrachunku"]).ToString());
      }

      // The first statement keeps only ids whose document has no semaphore session yet, taking
      // update locks on those documents; a record with no document passes too, because the left
      // join yields null. The second statement stamps the kept documents with the current session
      // id and the UTC time. The third returns number, balance, party type, and NumerObcy, which
      // falls back to Numer when the foreign number is null or empty. The inner join to wspPodmiot
      // drops records without a party row.
      var sql = string.Format(@"
  declare @table table(IdRozrachunku bigint)
  insert into @table(IdRozrachunku)
  select hanRozrachunek.IdRozrachunku
  from hanRozrachunek
  inner join wspPodmiot with (nolock) on hanRozrachunek.IdPodmiotu = wspPodmiot.IdPodmiotu
  left join wspDokument with (updlock) on wspDokument.IdDokumentu = hanRozrachunek.IdDokumentu
  where hanRozrachunek.IdRozrachunku in ({0})
        and wspDokument.UIDSesjiZakladaSemafor is null

  update d set d.UIDSesjiZakladaSemafor='{1}',d.DataZakladaniaSemafor=getutcdate()
  from wspDokument d with (updlock)
  inner join [hanRozrachunek] r on r.IdDokumentu=d.IdDokumentu
  where r.IdRozrachunku in (select IdRozrachunku from @table)

  select hanRozrachunek.IdRozrachunku,hanRozrachunek.Numer,hanRozrachunek.Saldo,wspPodmiot.IdTypuPodmiotu
        ,case when hanDokumentHandlowy.NumerObcy is not null and hanDokumentHandlowy.NumerObcy<>'' then hanDokumentHandlowy.NumerObcy else hanRozrachunek.[Numer] end NumerObcy
  from hanRozrachunek
  inner join wspPodmiot with (nolock) on hanRozrachunek.IdPodmiotu = wspPodmiot.IdPodmiotu
  left join wspDokument with (nolock) on wspDokument.IdDokumentu = hanRozrachunek.IdDokumentu
  left join hanDokumentHandlowy with (nolock) on hanDokumentHandlowy.IdDokumentu=hanRozrachunek.IdDokumentu
  where hanRozrachunek.IdRozrachunku in (select IdRozrachunku from @table)
    ", idsStr.ToString(), Ops.CurrentSession.SessionId.ToString());

      StoredProcedures.BeginExecuteDataSetQuery(sql, (o, er) =>
      {

      if (er.Error != null)
      {
        cec.Finished(er);
        return;
      }



        // No rows means none of the selection could be taken, so the command ends without creating
        // a document.
        if (er.Key.DataSet.Tables[0].Rows.Count == 0)
        {
          new MsgBox { LocalizationKey = lkDokumentyWTrakcieEdycji, BoxType = MsgBoxType.Info }.Show();
          cec.Finished();
          return;
        }

      // With a partial result the message is shown but the document is still built from the rows
      // that came back; for example, 3 selected and 2 returned gives a two-line document.
      if (ids.Count > er.Key.DataSet.Tables[0].Rows.Count)
      {
        new MsgBox { LocalizationKey = lkDokumentyWTrakcieEdycji, BoxType = MsgBoxType.Info }.Show();
      }

        var rows = new List<System.Data.DataRow>();
        foreach (System.Data.DataRow r in er.Key.DataSet.Tables[0].Rows)
        {
          // The party type is read from the first returned row only; the selection rules keep
          // every row on one IdPodmiotu.
          if (idTypuPodmiotu == 0) idTypuPodmiotu = (int)r["IdTypuPodmiotu"];
          rows.Add(r);
        }

        // The new document gets the chosen type and the currency of the first selected record.
        hanDokumentFinansowy.BeginNew(new hanDokumentFinansowy.TypDokumentuCriteria(typ, "", idWaluty), (oo, ee) =>
        {
          if (ee.Error != null)
          {
            cec.Finished(ee);
            return;
          }
          var dok = ee.Object;
          // The numeric party type picks the loader: 1 is kontrahent, 2 is pracownik and 3 is
          // urzad. Each loader sets the matching reference and the displayed name before building
          // the lines.
          if (idTypuPodmiotu == 1)// kontrahent
          {
            konKontrahent.BeginGet(idPodmiotu, (oo2, ee2) =>
            {
              if (ee2.Error != null)
              {
                cec.Finished(ee2);
                return;
              }

              dok.konKontrahent = ee2.Object;
              // Loading the lookup property with the party's name lets the form show it without
              // fetching it again.
              hanDokumentFinansowy.NazwaKontrahentaLookupProperty.Load(dok, ee2.Object.Nazwa);
              RozliczRozrachunek(cec, rows, dok);
            });
          }
          else if (idTypuPodmiotu == 2)// pracownik
          {
            praPracownik.BeginGet(idPodmiotu, (oo3, ee3) =>
            {
              if (ee3.Error != null)
              {
                cec.Finished(ee3);
                return;
              }
              dok.praPracownik = ee3.Object;
              hanDokumentFinansowy.NazwaKontrahentaLookupProperty.Load(dok, ee3.Object.NazwiskoImie);
              RozliczRozrachunek(cec, rows, dok);
            });
          }
          else if (idTypuPodmiotu == 3)// urzad
          {
            sloUrzad.BeginGet(idPodmiotu, (oo3, ee3) =>
            {
              if (ee3.Error != null)
              {
                cec.Finished(ee3);
                return;
              }
              dok.sloUrzad = ee3.Object;
              hanDokumentFinansowy.NazwaKontrahentaLookupProperty.Load(dok, ee3.Object.Nazwa);
              RozliczRozrachunek(cec, rows, dok);
            });
          }
          else
          {
            // Any other party type ends the command without opening a document.
            cec.Finished();
          }
        });

      });
    }

    /// <summary>
    /// Fills the document and opens it for editing; the caller has already attached the party.
    /// </summary>
    private void RozliczRozrachunek(CommandExecutionContext cec, List<System.Data.DataRow> rows, hanDokumentFinansowy dok)
    {
      // Every returned id is recorded, zero-balance ones included, because all of them were
      // stamped by the SQL batch. Only nonzero balances become lines.
      dok.IdRozrachunkowSemaforowanych = new List<long>();
      foreach (System.Data.DataRow r in rows)
      {
        var accessor = r.GetPropertyValueAccessor();

        dok.IdRozrachunkowSemaforowanych.Add((long)accessor["IdRozrachunku"]);

        if ((decimal)accessor["Saldo"] == 0) continue;
        DodajPozycje(dok, accessor);
      }

      // The document total is recomputed once, after all lines are added.
      dok.PrzeliczWartoscDokumentu();

      var f = new InsertScope(Scope);
      f.ScopedType = typeof(hanDokumentFinansowy);
      f.ObjectToEdit = dok;
      f.Elements["TrypRozliczenie"] = true;
      var parent = Scope.ParentScope;
      // When the commands live in a browser scope, that scope itself is refreshed after saving;
      // otherwise its parent is.
      if (Scope is BrowserScope) parent = Scope;
      // The handler runs at the Executing stage of Save. Clearing the checks stops the settled
      // records from staying selected, and the refresh runs only if the target still exists, isn't
      // disposing and has a Refresh command.
      f.AddCommandHandler(ExecutionStage.Executing, "Save", (o, e) =>
      {
        if (CheckProvider != null) CheckProvider.ClearChecked();
        if (parent != null && !parent.IsDisposing && parent.Commands.ContainsKey("Refresh"))
        {
          parent.Commands["Refresh"].Execute();
        }
      });
      // cec completes when the insert scope's run ends, whether saved or not.
      f.BeginRun(cec.FinishedAsyncHandler);
    }

    /// <summary>
    /// Null when the data set does not implement ICheckProvider; the Save handler tests for that.
    /// </summary>
    public ICheckProvider CheckProvider { get { return Scope.DataSet as ICheckProvider; } }

    public override void AfterCommandsRegistered()
    {
      // Each change of the focused objects re-evaluates which settle commands are visible.
      Scope.DataSet.ObjectsInFocus.Changed += (o, e) => BrowserhanRozrachunekCommands_CheckedChanged(this, EventArgs.Empty);
    }

    /// <summary>
    /// Shows commands only for a consistent selection. Every focused row needs a nonzero Saldo of
    /// the same sign, the same IdPodmiotu (rows with null IdPodmiotu skip that check) and the same
    /// IdWaluty. For example, balances 100 and 50 for one party and currency give side 1; balances
    /// 100 and -50 hide everything.
    /// </summary>
    private void BrowserhanRozrachunekCommands_CheckedChanged(object sender, EventArgs e)
    {
      bool ok = true;
      int side = 0;
      long idPodmiotu = 0;
      int idWaluty = 0;
      foreach (var accessor in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
      {
        // A row without a Saldo property, such as a row from a scope over another type, hides the
        // commands.
        if (!accessor.HasProperty("Saldo")) { ok = false; break; }
        if (accessor["Saldo"] == null || (decimal)accessor["Saldo"] == 0) { ok = false; break; }
        if (side != 0)
        {
          if (side != ((decimal)accessor["Saldo"] > 0 ? 1 : -1)) { ok = false; break; }
        }
        else
          side = (decimal)accessor["Saldo"] > 0 ? 1 : -1;

        // Zero means no party has been seen yet, so the first non-null IdPodmiotu becomes the
        // reference.
        if (idPodmiotu > 0)
        {
          if (accessor["IdPodmiotu"] != null && idPodmiotu != (long)accessor["IdPodmiotu"]) { ok = false; break; }
        }
        else if (accessor["IdPodmiotu"] != null)
          idPodmiotu = (long)accessor["IdPodmiotu"];
        if (idWaluty > 0)
        {
          if (idWaluty != (int)accessor["IdWaluty"]) { ok = false; break; }
        }
        else
          idWaluty = (int)accessor["IdWaluty"];
      }

      // An empty selection leaves side at 0, so every command is hidden.
      if (side != 0 && ok) EnableTypSaldo(side); else
        Disable();
    }

    /// <summary>
    /// Hides all six commands; each is touched only if the scope registered it under that key.
    /// </summary>
    private void Disable()
    {
      if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoKasaPrzyjmie")) Scope.Commands[cmdRozliczZaznaczoneJakoKasaPrzyjmie].SetStatus("typ", GinaCommandStatus.Hidden);
      if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoKasaWyda")) Scope.Commands[cmdRozliczZaznaczoneJakoKasaWyda].SetStatus("typ", GinaCommandStatus.Hidden);
      if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoPrzelewPrzychodzacy")) Scope.Commands[cmdRozliczZaznaczoneJakoPrzelewPrzychodzacy].SetStatus("typ", GinaCommandStatus.Hidden);
      if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoPrzelewWychodzacy")) Scope.Commands[cmdRozliczZaznaczoneJakoPrzelewWychodzacy].SetStatus("typ", GinaCommandStatus.Hidden);
      if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoWplataDoBanku")) Scope.Commands[cmdRozliczZaznaczoneJakoWplataDoBanku].SetStatus("typ", GinaCommandStatus.Hidden);
      if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoWyplataZ_Banku")) Scope.Commands[cmdRozliczZaznaczoneJakoWyplataZ_Banku].SetStatus("typ", GinaCommandStatus.Hidden);
    }

    /// <summary>
    /// Receives the sign (1 or -1) from the selection check. A positive balance shows the outgoing
    /// commands (KasaWyda, PrzelewWychodzacy, WyplataZ_Banku) and hides the incoming ones; a
    /// negative balance does the reverse; zero hides all.
    /// </summary>
    public void EnableTypSaldo(decimal saldo)
    {
      if (saldo == 0)
      {
        Disable();
      }
      else if (saldo > 0)
      {
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoKasaPrzyjmie")) Scope.Commands[cmdRozliczZaznaczoneJakoKasaPrzyjmie].SetStatus("typ", GinaCommandStatus.Hidden);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoKasaWyda")) Scope.Commands[cmdRozliczZaznaczoneJakoKasaWyda].SetStatus("typ", GinaCommandStatus.Visible);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoPrzelewPrzychodzacy")) Scope.Commands[cmdRozliczZaznaczoneJakoPrzelewPrzychodzacy].SetStatus("typ", GinaCommandStatus.Hidden);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoPrzelewWychodzacy")) Scope.Commands[cmdRozliczZaznaczoneJakoPrzelewWychodzacy].SetStatus("typ", GinaCommandStatus.Visible);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoWplataDoBanku")) Scope.Commands[cmdRozliczZaznaczoneJakoWplataDoBanku].SetStatus("typ", GinaCommandStatus.Hidden);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoWyplataZ_Banku")) Scope.Commands[cmdRozliczZaznaczoneJakoWyplataZ_Banku].SetStatus("typ", GinaCommandStatus.Visible);
      }
      else
      {
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoKasaPrzyjmie")) Scope.Commands[cmdRozliczZaznaczoneJakoKasaPrzyjmie].SetStatus("typ", GinaCommandStatus.Visible);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoKasaWyda")) Scope.Commands[cmdRozliczZaznaczoneJakoKasaWyda].SetStatus("typ", GinaCommandStatus.Hidden);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoPrzelewPrzychodzacy")) Scope.Commands[cmdRozliczZaznaczoneJakoPrzelewPrzychodzacy].SetStatus("typ", GinaCommandStatus.Visible);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoPrzelewWychodzacy")) Scope.Commands[cmdRozliczZaznaczoneJakoPrzelewWychodzacy].SetStatus("typ", GinaCommandStatus.Hidden);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoWplataDoBanku")) Scope.Commands[cmdRozliczZaznaczoneJakoWplataDoBanku].SetStatus("typ", GinaCommandStatus.Visible);
        if (Scope.Commands.ContainsKey("RozliczZaznaczoneJakoWyplataZ_Banku")) Scope.Commands[cmdRozliczZaznaczoneJakoWyplataZ_Banku].SetStatus("typ", GinaCommandStatus.Hidden);
      }
    }

    /// <summary>
    /// Adds one document line settling a single record in full. A zero balance adds nothing, even
    /// though the caller already skips it.
    /// </summary>
    private static void DodajPozycje(hanDokumentFinansowy dok, PropertyAccessor accessor)
    {
      if ((decimal)accessor["Saldo"] == 0) return;
      var poz = dok.hanPozycjaDokumentuFinansowegos.AddNew();
      poz.IdRozrachunku = (long)accessor["IdRozrachunku"];
      // Even IdTypuDokumentu values use NumerObcy. The query already replaces an empty foreign
      // number with Numer, so the else branch covers a null column value.
      if (dok.IdTypuDokumentu % 2 == 0)
      {
        //jeżeli wchodzi dok z tyłu istnieje numer obcy, to podajemy go zamiast lokalnego
        if (accessor["NumerObcy"] != null && !string.IsNullOrEmpty((string)accessor["NumerObcy"]))
        {
          poz.NumerDokumentu = (string)accessor["NumerObcy"];
          poz.TytulPlatnosci = (string)accessor["NumerObcy"];
        }
        else
        {
          poz.NumerDokumentu = (string)accessor["Numer"];
          poz.TytulPlatnosci = (string)accessor["Numer"];
        }

      }
      else
      {
        poz.NumerDokumentu = (string)accessor["Numer"];
        poz.TytulPlatnosci = (string)accessor["Numer"];
      }
      // The line takes the absolute balance, so a balance of -120.50 becomes 120.50 for both
      // SaldoRozrachunku and Wartosc. The line is marked as a settlement with its own Saldo at 0.
      poz.SaldoRozrachunku = Math.Abs((decimal)accessor["Saldo"]);
      poz.Wartosc = Math.Abs((decimal)accessor["Saldo"]);
      poz.Rozliczenie = true;
      poz.Saldo = 0;
    }
  }
}
