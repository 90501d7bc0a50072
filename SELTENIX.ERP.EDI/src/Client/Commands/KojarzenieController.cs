/*
 * Client-side commands that match the rows of the scoped EDI document type against konKontrahent
 * and towTowar records and undo those matches. BeginSkojarzWszystko runs a bulk match with the UI
 * frozen. The two per-row methods first try an automatic match and, if that fails, offer a dialog:
 * pick an existing record in a modal select scope, or create a new one in a modal insert scope
 * prefilled from the current row. Every entry point starts its work asynchronously and reports
 * back through the caller's finished callback. GetTableNameFromScope turns the scoped type into
 * the table name used by the fallback SQL updates and the removal objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.Core.Client.Business.Scopes;
using System.Windows.Forms;
using SELTENIX.Core.Client.UiTargets;
using Csla;
using SELTENIX.ERP.Mag.BO;
using StoredProcedures = SELTENIX.ERP.Mag.BO.StoredProcedures;

namespace SELTENIX.ERP.EDI.Client.Commands
{
  /// <summary>
  /// Holds no per-call state; each method captures the scope and callback in closures, so several
  /// commands can be in flight at once.
  /// </summary>
  static class KojarzenieController
  {
    #region BeginSkojarzWszystko
    public static void BeginSkojarzWszystko(Scope scope, AsyncHandler finished)
    {

      // The freeze goes through Sync.Synchronize while the unfreeze in the completion callback
      // does not, so the callback must already arrive on a thread where UnFreeze is allowed.
      Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaKojarzenieWszystkichDokumentow));
      var skojarzWszystko = new SkojarzWszystko(scope.AsBrowserScope().ScopedType);
      skojarzWszystko.BeginExecute((o, e) =>
                                     {
                                       // Unfreezing comes before both the error and success
                                       // branches, so a failed bulk match does not leave the UI
                                       // frozen.
                                       Cops.Ui.UnFreeze();
                                       if (e.Error != null)
                                         finished(null, new AsyncArgs { Error = e.Error });
                                       else
                                         finished(null, AsyncArgs.Empty);
                                     });
    }
    #endregion

    #region BeginSkojarzRecznieKontrahenta
    /// <summary>
    /// Ends in one of three ways: on an automatic-match error, on an automatic-match success, or
    /// from the dialog branch; the dialog branch calls finished only when the modal scope it opens
    /// finishes running.
    /// </summary>
    public static void BeginSkojarzRecznieKontrahenta(Scope scope, AsyncHandler finished)
    {
      // CurrentId is cast to long, so the current row must hold a long identifier.
      var skojarzRecznieKontrahenta = new SkojarzKontrahentaAuto(scope.AsBrowserScope().ScopedType)
      {
        IdDokumentu = (long) scope.DataSet.CurrentId
      };
      skojarzRecznieKontrahenta.BeginExecute((o , e) =>
        {
          if (e.Error != null)
          {
            finished(null, new AsyncArgs { Error = e.Error });
            return;
          }
          // A successful automatic match ends here with no dialog and no refresh.
          if (e.Object.CzuUdaloSieSkojarzyc)
          {
            finished(null, AsyncArgs.Empty);
            return;
          }
          // Show blocks until the user answers; Yes and No are relabelled, so Yes means pick an
          // existing konKontrahent and No means create a new one.
          var rv = new MsgBox
            {
              LocalizationKey = lkNieUdaloSieSkojarzycKontrahenta,
              BoxType = MsgBoxType.Question,
              Buttons = MsgBoxButtons.YesNoCancel,
              CustomButtons = new List<ButtonCustomization>
          {
            new ButtonCustomization { Button = DialogResult.Yes, Text = lkSkojarzRecznieKontrahenta.Localize() },
            new ButtonCustomization { Button = DialogResult.No, Text = lkDodajNowegoKontrahenta.Localize() }
          }
            }.Show();
          if (rv == MsgBoxResult.Cancel)
          {
            finished(null, AsyncArgs.Empty);
            return;
          }
          // The table name is only needed by the create-new branch, where it goes into the SQL run
          // after Save.
          var tableName = GetTableNameFromScope(scope);
          //skojarzenie recznie
          if (rv == MsgBoxResult.Yes)
          {
            var selectScope = new SelectScope(scope)
            {
              ScopedType = typeof(konKontrahent),
              SelectMode = SelectModeEnum.Single,
              DefaultUiTarget = ModalTarget.Main
            };
            // The handler is registered before BeginRun so it is in place when the user confirms a
            // selection. It pairs the chosen record's id with the KontrahentGLN of the row that
            // was current in the outer scope.
            selectScope.AddCommandHandler(ExecutionStage.Executed, "Select", (o1, e1) =>
              {
                var selectScopeValue = (long)selectScope.DataSet.CurrentId;
                var existingValue = (string)scope.DataSet.Current.GetPropertyValue("KontrahentGLN");
                var skojarzRecznie = new SkojarzKontrahentaRecznie(scope.AsBrowserScope().ScopedType)
                {
                  IdKontrahenta = selectScopeValue,
                  NumerGLN = existingValue
                };
                skojarzRecznie.BeginExecute((_, __) =>
                  {
                    // Refresh runs whether or not the manual match succeeded; a failure is shown
                    // to the user first.
                    if (__.Error != null)
                      Cops.Ui.MsgException(__.Error);
                    scope.Commands["Refresh"].Execute();
                  });
              });
            // finished fires when the modal select scope ends, which does not wait for the
            // manual-match call started by the Select handler; that call refreshes the scope on
            // its own.
            selectScope.BeginRun((o2, e2) =>
            {
              finished(null, AsyncArgs.Empty);
              return;
            });
            return;
          }
          //tworzenie nowego
          if (rv == MsgBoxResult.No)
          {
            // Each accessor value is cast to string, so null values pass through unchanged, while
            // a non-string value would throw InvalidCastException inside this callback.
            var accesor = scope.DataSet.Current.GetPropertyValueAccessor();
            konKontrahent k = konKontrahent.New();
            k.NumerGLN = (string)accesor["KontrahentGLN"];
            k.PeselNip = (string)accesor["KontrahentNIP"];
            k.NazwaKrotka = (string)accesor["KontrahentNazwa"];
            k.wspAdres = wspAdres.NewChild();
            k.wspAdres.UlicaLokal = (string)accesor["KontrahentUlicaLokal"];
            k.wspAdres.Miejscowosc = (string)accesor["KontrahentMiejscowosc"];
            k.wspAdres.KodPocztowy = (string)accesor["KontrahentKodPocztowy"];
            k.wspAdres.KodKraju = (string)accesor["KontrahentKraj"];
            var kontoBankowe = (string)accesor["KontrahentKontoBankowe"];
            // A bank account row is added only for a non-empty account number; an empty or null
            // value leaves finRachunekBankowys untouched.
            if (!string.IsNullOrEmpty(kontoBankowe))
            {
              var bankAcc = k.finRachunekBankowys.AddNew();
              bankAcc.NumerKonta = kontoBankowe;
            }
            var insertScope = new InsertScope(scope)
            {
              ScopedType = typeof(konKontrahent),
              DefaultUiTarget = ModalTarget.Main,
              ObjectToEdit = k
            };
            // After Save, every row in the table that has the same KontrahentGLN and no
            // IdKontrahenta is linked to k, not just the current row.
            insertScope.AddCommandHandler(ExecutionStage.Executed, "Save", (os, es) =>
            {
              // Single quotes in the GLN are doubled to fit inside the quoted SQL literal; for a
              // value of A'B the condition becomes KontrahentGLN = 'A''B'. Convert.ToString turns
              // a null GLN into an empty string.
              var sql = string.Format("update {0} set IdKontrahenta = {1} where KontrahentGLN = '{2}' and IdKontrahenta is null", tableName, k.IdKontrahenta, Convert.ToString(scope.DataSet.Current.GetPropertyValue("KontrahentGLN")).Replace("'", "''"));
              // The scope is refreshed even if the update fails; the error is shown first.
              StoredProcedures.BeginExecuteSqlQuery(sql, (osp, esp) =>
              {
                if (esp.Error != null)
                  Cops.Ui.MsgException(esp.Error);
                scope.Commands["Refresh"].Execute();
              });
            });
            insertScope.BeginRun((os, es) =>
            {
              finished(null, AsyncArgs.Empty);
              return;
            });
            return;
          }
        });
    }
    #endregion

    #region BeginSkojarzRecznieTowar
    /// <summary>
    /// Mirrors the konKontrahent flow, except that the new towTowar is created asynchronously
    /// through BeginNew. An error there calls finished directly and opens no insert scope.
    /// </summary>
    public static void BeginSkojarzRecznieTowar(Scope scope, AsyncHandler finished)
    {
      var skojarzRecznieTowar = new SkojarzTowarAuto(scope.AsBrowserScope().ScopedType)
      {
        IdPozycji = (long)scope.DataSet.CurrentId
      };
      skojarzRecznieTowar.BeginExecute((o, e) =>
        {
          if (e.Error != null)
          {
            finished(null, new AsyncArgs { Error = e.Error });
            return;
          }
          if (e.Object.CzuUdaloSieSkojarzyc)
          {
            finished(null, AsyncArgs.Empty);
            return;
          }
          var rv = new MsgBox
          {
            LocalizationKey = lkNieUdaloSieSkojarzycTowaru,
            BoxType = MsgBoxType.Question,
            Buttons = MsgBoxButtons.YesNoCancel,
            CustomButtons = new List<ButtonCustomization>
          {
            new ButtonCustomization { Button = DialogResult.Yes, Text = lkSkojarzRecznieTowar.Localize() },
            new ButtonCustomization { Button = DialogResult.No, Text = lkDodajNowyTowar.Localize() }
          }
          }.Show();
          if (rv == MsgBoxResult.Cancel)
          {
            finished(null, AsyncArgs.Empty);
            return;
          }
          // Used only by the SQL update that runs after a new towTowar is saved.
          var tableName = GetTableNameFromScope(scope);
          //skojarzenie recznie
          if (rv == MsgBoxResult.Yes)
          {
            var selectScope = new SelectScope(scope)
            {
              ScopedType = typeof(towTowar),
              SelectMode = SelectModeEnum.Single,
              DefaultUiTarget = ModalTarget.Main
            };
            // Reads KodKreskowy from the outer scope's current row and pairs it with the id
            // selected in the modal scope.
            selectScope.AddCommandHandler(ExecutionStage.Executed, "Select", (o1, e1) =>
            {
              var selectScopeValue = (long)selectScope.DataSet.CurrentId;
              var existingValue = (string)scope.DataSet.Current.GetPropertyValue("KodKreskowy");
              var skojarzRecznie = new SkojarzTowarRecznie(scope.AsBrowserScope().ScopedType)
              {
                IdTowaru = selectScopeValue,
                KodKreskowy = existingValue
              };
              skojarzRecznie.BeginExecute((_, __) =>
              {
                if (__.Error != null)
                  Cops.Ui.MsgException(__.Error);
                scope.Commands["Refresh"].Execute();
              });
            });
            // As in the konKontrahent branch, finished depends only on the select scope ending,
            // not on the manual-match call.
            selectScope.BeginRun((o2, e2) =>
            {
              finished(null, AsyncArgs.Empty);
              return;
            });
            return;
          }
          //tworzenie nowego
          if (rv == MsgBoxResult.No)
          {
            // The accessor is taken before BeginNew, so the new towTowar is filled from the row
            // that was current when the user answered the dialog.
            var accesor = scope.DataSet.Current.GetPropertyValueAccessor();            
            towTowar.BeginNew((on, en) => 
            {
              if (en.Error != null)
              {
                finished(null, new AsyncArgs { Error = en.Error });
                return;
              }
              en.Object.Nazwa = (string)accesor["NazwaProduktu"];
              var kodKreskowy = (string)accesor["KodKreskowy"];
              // A barcode entry is added only for a non-empty KodKreskowy. Its unit fields are
              // copied from the new towTowar's base unit as it is at creation time; changing that
              // unit later in the insert form does not update this entry.
              if (!string.IsNullOrEmpty(kodKreskowy))
              {
                var kod = en.Object.towKodKreskowys.AddNew();
                kod.KodKreskowy = kodKreskowy;
                kod.towJednostkaMiary = en.Object.towJednostkaMiary;
                kod.NazwaJednostki = en.Object.JmPodstawowaNazwa;
              }
              var insertScope = new InsertScope(scope)
              {
                ScopedType = typeof(towTowar),
                DefaultUiTarget = ModalTarget.Main,
                ObjectToEdit = en.Object
              };
              insertScope.AddCommandHandler(ExecutionStage.Executed, "Save", (os, es) =>
              {
                // Links every row with the same KodKreskowy and no IdTowaru to the newly saved
                // towTowar, with single quotes doubled the same way as for the GLN.
                var sql = string.Format("update {0} set IdTowaru = {1} where KodKreskowy = '{2}' and IdTowaru is null", tableName, en.Object.IdTowaru, Convert.ToString(scope.DataSet.Current.GetPropertyValue("KodKreskowy")).Replace("'", "''"));
                StoredProcedures.BeginExecuteSqlQuery(sql, (osp, esp) =>
                {
                  if (esp.Error != null)
                    Cops.Ui.MsgException(esp.Error);
                  scope.Commands["Refresh"].Execute();
                });
              });
              insertScope.BeginRun((os, es) =>
              {
                finished(null, AsyncArgs.Empty);
                return;
              });
            });
            // Returns right after starting BeginNew; finished is called later from inside its
            // callback.
            return; 
          }
        });
    }
    #endregion

    #region BeginUsunSkojarzenieZKontrahentem
    /// <summary>
    /// ListaIdDokumentow is copied with ToList before the call starts, so later changes to the
    /// caller's sequence do not reach the business object. An empty sequence is passed on as an
    /// empty list.
    /// </summary>
    public static void BeginUsunSkojarzenieZKontrahentem(Scope scope, IEnumerable<long> ListaIdDokumentow, bool czyUsuwacGLN, AsyncHandler finished)
    {

      // The business object gets the table name derived from the scoped type, not the type itself.
      var tableName = GetTableNameFromScope(scope);
      var usunSkojarzenieZKontrahentem = new UsunSkojarzenieZKontrahentem(tableName)
      {
        ListIds = ListaIdDokumentow.ToList(),
        CzyUsuwacGLN = czyUsuwacGLN
      };

      usunSkojarzenieZKontrahentem.BeginExecute((o, e) =>
      {
        if (e.Error != null)
          finished(null, new AsyncArgs { Error = e.Error });
        else
          finished(null, AsyncArgs.Empty);
      });
    }
    #endregion

    #region BeginUsunSkojarzenieZTowarem
    /// <summary>
    /// Same pattern as the konKontrahent removal, with the list of position ids and a flag for
    /// barcodes.
    /// </summary>
    public static void BeginUsunSkojarzenieZTowarem(Scope scope, IEnumerable<long> ListaIdPozycji, bool czyUsuwacKodyKreskowe, AsyncHandler finished)
    {
      var tableName = GetTableNameFromScope(scope);
      var usunSkojarzenieZTowarem = new UsunSkojarzenieZTowarem(tableName)
      {
        ListIdPozycji = ListaIdPozycji.ToList(),
        CzyUsuwacKodyKreskowe = czyUsuwacKodyKreskowe
      };

      usunSkojarzenieZTowarem.BeginExecute((o, e) =>
      {
        if (e.Error != null)
          finished(null, new AsyncArgs { Error = e.Error });
        else
          finished(null, AsyncArgs.Empty);
      });
    }
    #endregion

    #region Helpers
    /// <summary>
    /// Type.ToString returns the full name, and everything after the last dot is kept: for A.B.Foo,
    /// LastIndexOf gives 3 and the result is Foo. A name with no dot gives -1 + 1 = 0, so the whole
    /// string is returned. A nested type keeps its outer name, as in Outer+Inner.
    /// </summary>
    static string GetTableNameFromScope(Scope scope)
    {
      var scopeType = scope.AsBrowserScope().ScopedType.ToString();
      var tableName = scopeType.Substring(scopeType.LastIndexOf(".") + 1);
      return tableName;
    }
    #endregion

    #region Localization
    /// <summary>
    /// The {0} slot in both the pattern and the PL text takes a count of rows.
    /// </summary>
    public static LocalizationPattern lpNieUdaloSieKojarzycWszystkichZaznaczonychKontrahentow = new LocalizationPattern("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Error,
      Pattern = "NieUdaloSieKojarzycWszystkichZaznaczonychKontrahentow.LiczbaNieSkojarzonych{0}",
      PL = "Nie udało się skojarzyć wszystkich zaznaczonych kontrahentów.\r\n" +
           "Liczba zamówień z nieskojarzonym kontrahentem: {0}"
    };
    /// <summary>
    /// Used as the Yes button label in the konKontrahent dialog, through Localize().
    /// </summary>
    public static LocalizationKey lkSkojarzRecznieKontrahenta = new LocalizationKey("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Ui,
      Key = "SkojarzRecznieKontrahenta",
      PL = "Skojarz wybierając kontrahenta"
    };
    /// <summary>
    /// Used as the Yes button label in the towTowar dialog.
    /// </summary>
    public static LocalizationKey lkSkojarzRecznieTowar = new LocalizationKey("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Error,
      Key = "SkojarzRecznieTowar",
      PL = "Skojarz wybierając towar"
    };
    /// <summary>
    /// Used as the No button label in the konKontrahent dialog.
    /// </summary>
    public static LocalizationKey lkDodajNowegoKontrahenta = new LocalizationKey("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Error,
      Key = "DodajNowegoKontrahenta",
      PL = "Dodaj nowego kontrahenta"
    };
    public static LocalizationKey lkDodajNowyTowar = new LocalizationKey("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Error,
      Key = "DodajNowyTowar",
      PL = "Dodaj nowy towar"
    };
    /// <summary>
    /// Dialog text shown when the automatic konKontrahent match fails; the towTowar counterpart
    /// follows.
    /// </summary>
    public static LocalizationKey lkNieUdaloSieSkojarzycKontrahenta = new LocalizationKey("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Error,
      Key = "NieUdaloSieSkojarzycKontrahenta",
      PL = "Nie udało się automatycznie skojarzyć kontrahenta"
    };
    public static LocalizationKey lkNieUdaloSieSkojarzycTowaru = new LocalizationKey("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Error,
      Key = "NieUdaloSieSkojarzycTowaru",
      PL = "Nie udało się automatycznie skojarzyć towaru"
    };
    public static LocalizationKey lkTrwaKojarzenieZamowienia = new LocalizationKey("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Ui,
      Key = "TrwaKojarzenieZamowienia",
      PL = "Trwa kojerzenie zamówienia."
    };
    public static LocalizationKey lkTrwaKojarzenieKontrahenta = new LocalizationKey("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Ui,
      Key = "TrwaKojarzenieKontrahenta",
      PL = "Trwa kojarzenie kontrahenta..."
    };
    /// <summary>
    /// Shown while the UI is frozen in BeginSkojarzWszystko.
    /// </summary>
    public static LocalizationKey lkTrwaKojarzenieWszystkichDokumentow = new LocalizationKey("SELTENIX.ERP.EDI")
    {
      PurposeEnum = LocalizationPurposeEnum.Ui,
      Key = "TrwaKojarzenieWszystkichDokumentow",
      PL = "Trwa kojarzenie wszystkich dokumentów ..."
    };
    #endregion
  }
}
