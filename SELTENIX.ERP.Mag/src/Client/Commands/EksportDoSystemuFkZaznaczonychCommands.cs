/*
 * Adds an export command to document browsers that sends the focused documents to whichever FK
 * accounting provider the registry returns. The command first checks that a provider exists, and
 * offers to open the configuration editor when it does not. It turns away non-trade documents when
 * the provider is KaperWinProvider. It then collects document id to document type pairs from the
 * focused rows, asks for confirmation and hands the pairs and the browser scope to the provider's
 * EksportZaznaczonych. FitsScope limits the command to browser scopes over trade, warehouse and
 * finance documents, and AfterCommandsRegistered puts the provider's display name into the command
 * caption.
 */
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.Client.Commands;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  class EksportDoSystemuFkZaznaczonychCommands : IRegisteredCommandsProvider
  {
    #region Przetłumaczone teksty

    /// <summary>
    /// Confirmation text in which {0} takes the provider's display name and {1} the number of
    /// selected documents.
    /// </summary>
    public static LocalizationPattern lpCzyWyeksportowacDokumentyDoSystemuFK = new LocalizationPattern("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Pytanie,
      Pattern = "CzyWyeksportowacDokumentyDoSystemuFK{0}LiczbaZaznaczonychDokumentow{1}",
      PL = "Czy wyeksportować zaznaczone dokumenty do programu {0}? Liczba zaznaczonych dokumentów: {1}",
    };

    public static LocalizationPattern lpEksportDoSystemu = new LocalizationPattern("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Zdanie,
      Pattern = "EksportDoSystemu{0}",
      PL = "Eksport do systemu {0}",
    };

    public static LocalizationKey lkNieZdefiniowanoSystemuFkWKonfiguracji = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Pytanie,
      Key = "NieZdefiniowanoSystemuFkWKonfiguracji",
      PL = "Nie zdefiniowano systemu FK w konfiguracji.\r\nAby kontynuować eksport danych do systemu FK należy wybrać program FK w konfiguracji systemu.",
    };

    public static LocalizationKey lkPrzerwijEksportDoFK = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Pytanie,
      Key = "PrzerwijEksportDoFK",
      PL = "Przerwij eksport do FK"
    };

    public static LocalizationKey lkKonfiguracjaSystemuFK = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Pytanie,
      Key = "KonfiguracjaSystemuFK",
      PL = "Konfiguracja systemu FK"
    };

    public static LocalizationPattern1 lkEksportujeszDaneDokumentuCzyKontynuowac = new LocalizationPattern1("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.UwagaUzytkownika,
      Pattern = "EksportujeszDaneDokumentuCzyKontynuowac.Nr{0}",
      PL = "Eksportujesz dane dokumentu o numerze {0}.\r\nCzy kontynuować?",
    };

    public static LocalizationKey lkDoKaperaMoznaEksportowacTylkoDokumentyHandlowe = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum=LocalizationPurposeEnum.Niezdefiniowane,
      Key="DoKaperaMoznaEksportowacTylkoDokumentyHandlowe",
      PL = "Do systemu WF-Kaper dla Windows możliwy jest eksport tylko dokumentów handlowych"
    };

    public static LocalizationKey lkBrakZaznaczonych = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Komunikat,
      Key = "BrakZaznaczonych",
      PL = "Brak zaznaczonych dokumentów"
    };
    #endregion

    #region Komendy

    [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Eksport do systemu FK")]
    [GinaCommand(RootKey = "Eksport", IsDsChecked = true, IsDsCurrent = true)]
    public void cmdEksportDoSystemuFkZaznaczonych(CommandExecutionContext cec)
    {
      ISystemFkProvider fk = SystemFkRegsitry.GetProvider();
      if (fk == null)
      {
        // Shows Anuluj plus two relabelled buttons: No reads as abort export and Yes as open FK
        // configuration.
        MsgBoxResult rozOdpowiedz = new MsgBox()
        {
          BoxType = MsgBoxType.Pytanie,
          MessageText = lkNieZdefiniowanoSystemuFkWKonfiguracji.Localize(),
          Buttons = MsgBoxButtons.Anuluj,
          CustomButtons = new List<ButtonCustomization>()
          {
            new ButtonCustomization() { Button = DialogResult.No, Text =lkPrzerwijEksportDoFK.Localize()},
            new ButtonCustomization() { Button = DialogResult.Yes, Text = lkKonfiguracjaSystemuFK.Localize()},
          }
        }.Show();
        if (rozOdpowiedz == MsgBoxResult.No)
        {
          cec.Finished();
          return;
        }
        else if (rozOdpowiedz == MsgBoxResult.Yes)
        {
          // Opens the configuration editor modally with the SystemFK.Program item preselected; the
          // command finishes when that form ends, and the export is not resumed afterwards.
          FormScope view = new FormScope(null, "KonfiguracjeEditorControl") { DistinctName = "Kontekstowo" };
          view.UiTarget = Core.Client.UiTargets.ModalTarget.Main;
          view.Elements["ItemNameToSelect"] = "SystemFK.Program";
          view.BeginRun(cec.FinishedAsyncHandler);
          return;
        }
        // Reached on any other answer, such as Anuluj, which simply ends the command.
        cec.Finished();
        return;
      }
      // KaperWinProvider accepts only trade documents, so warehouse or finance browsers stop here
      // with a notice.
      if (fk is KaperWinProvider)
      {
        if ((Scope as SELTENIX.Core.Client.Business.Interfaces.IBusinessScope).ScopedType != typeof(hanDokumentHandlowy))
        {
          new MsgBox()
          {
            BoxType = MsgBoxType.Pytanie,
            Buttons = MsgBoxButtons.OK,
            MessageText = lkDoKaperaMoznaEksportowacTylkoDokumentyHandlowe.Localize()
          }.Show();
          cec.Finished();
          return;
        }
      }

      // Maps document id to document type id; Dictionary.Add throws on a repeated key, so each
      // focused row must carry a distinct IdDokumentu.
      Dictionary<Int64, Int32> doEksportu = new Dictionary<Int64, Int32>();
      foreach (Core.Interfaces.PropertyAccessor p in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
      {
        Int64  idDokumentu = (Int64)p["IdDokumentu"];
        Int32 idTypuDokumentu = (Int32)p["IdTypuDokumentu"];
        doEksportu.Add(idDokumentu, idTypuDokumentu);
      }
      // When nothing is in focus, the command ends without any message.
      if (doEksportu.Count == 0)
      {
        cec.Finished();
        return;
      }
      else
      {
        MsgBoxResult rozOdpowiedz = new MsgBox()
        {
          BoxType = MsgBoxType.Wykrzyknik,
          MessageText = lpCzyWyeksportowacDokumentyDoSystemuFK.Localize(fk.NazwaWyswietlana, doEksportu.Count),
          Buttons = MsgBoxButtons.Anuluj
        }.Show();
        // Only an explicit Yes continues; any other result cancels the export.
        if (rozOdpowiedz != MsgBoxResult.Yes)
        {
          cec.Finished();
          return;
        }
      }
      // Ownership of cec passes to the provider here; RewizorGtProvider finishes it when its
      // export form ends.
      fk.EksportZaznaczonych(cec, Scope.AsBrowserScope(), doEksportu);
    }
    #endregion



    /// <summary>
    /// Business types the command is offered for; FitsScope also requires a BrowserScope, so other
    /// scope kinds over these types do not get the command.
    /// </summary>
    private List<Type> fitsTypeList = new List<Type>() { typeof(hanDokumentHandlowy), typeof(magDokumentMagazynowy), typeof(hanDokumentFinansowy) };
    public bool FitsScope(Scope scope)
    {
      return scope is BrowserScope && fitsTypeList.Contains((scope as SELTENIX.Core.Client.Business.Interfaces.IBusinessScope).ScopedType);
    }

    public void AfterCommandsRegistered()
    {
      ISystemFkProvider fk = SystemFkRegsitry.GetProvider();
      if (fk != null)
      {
        // Replaces the default caption with one naming the provider, for example "Eksport do
        // systemu Rewizor GT"; when there is no provider, the caption set by the attribute stays.
        Scope.Commands[cmdEksportDoSystemuFkZaznaczonych].Text = lpEksportDoSystemu.Localize(fk.NazwaWyswietlana);
      }
    }
    public Scope Scope { get; set; }


    public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
    {
      return null;
    }

    public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
    {
      return null;
    }

    public void Evaluate(CommandObject command)
    {

    }
  }
}
