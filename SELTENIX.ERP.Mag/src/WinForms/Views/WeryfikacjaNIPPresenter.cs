/*
 * Drives a view that loads a company registry page, lets the user run a tax number verification
 * and copies the returned company data into a Firma object. BeforeShow binds the Firma stored in
 * the scope under "Firma" and parks the verify and confirm commands under a loading status key.
 * AfterShow starts the view's load and enables verification when it ends. The view's operacja
 * string selects what the next load does: "start" for the initial load, "weryfikuj" for a
 * verification. cmdZatwierdz then parses the raw HTML held in DaneFirmy into the address fields
 * and closes the form.
 */
namespace SELTENIX.ERP.Mag.WinForms.Views
{
  using Csla;
  using Csla.Data;
  using SELTENIX.Core.Client.Interfaces;
  using SELTENIX.Core.Client.UiTargets;
  using SELTENIX.Core.Interfaces;
  using SELTENIX.ERP.Mag.BO;
  using SELTENIX.ERP.Mag.BO.Helpers.Validators;
  using Microsoft.Win32;
  using System;
  using System.Collections.Generic;
  using System.Text.RegularExpressions;

  public class WeryfikacjaNIPPresenter : IPresenter, IDisposable, IBreakPlaceContainer
  {
    private WeryfikacjaNIPControl _view;

    public WeryfikacjaNIPPresenter(IView view) { _view = (WeryfikacjaNIPControl)view; }

    /// <summary>
    /// Bindable business object holding the company fields; the only validation rule is on NIP.
    /// </summary>
    [Serializable]
    public class Firma : BusinessBase<Firma>
    {
      public static PropertyInfo<string> NIPProperty = RegisterProperty<string>(typeof(Firma), new PropertyInfo<string>("NIP"));

      public string NIP
      {
        get { return GetProperty(NIPProperty); }
        set { SetProperty(NIPProperty, value); }
      }

      public static PropertyInfo<string> NazwaProperty = RegisterProperty<string>(typeof(Firma), new PropertyInfo<string>("Nazwa"));

      public string Nazwa
      {
        get { return GetProperty(NazwaProperty); }
        set { SetProperty(NazwaProperty, value); }
      }

      public static PropertyInfo<string> UlicaLokalProperty = RegisterProperty<string>(typeof(Firma), new PropertyInfo<string>("UlicaLokal"));

      public string UlicaLokal
      {
        get { return GetProperty(UlicaLokalProperty); }
        set { SetProperty(UlicaLokalProperty, value); }
      }

      public static PropertyInfo<string> KodPocztowyProperty = RegisterProperty<string>(typeof(Firma), new PropertyInfo<string>("KodPocztowy"));

      public string KodPocztowy
      {
        get { return GetProperty(KodPocztowyProperty); }
        set { SetProperty(KodPocztowyProperty, value); }
      }

      public static PropertyInfo<string> MiejscowoscProperty = RegisterProperty<string>(typeof(Firma), new PropertyInfo<string>("Miejscowosc"));

      public string Miejscowosc
      {
        get { return GetProperty(MiejscowoscProperty); }
        set { SetProperty(MiejscowoscProperty, value); }
      }

      public static PropertyInfo<string> RegonProperty = RegisterProperty<string>(typeof(Firma), new PropertyInfo<string>("Regon"));

      public string Regon
      {
        get { return GetProperty(RegonProperty); }
        set { SetProperty(RegonProperty, value); }
      }

      public static PropertyInfo<int> SerwisProperty = RegisterProperty<int>(typeof(Firma), new PropertyInfo<int>("Serwis"));

      public int Serwis
      {
        get { return GetProperty(SerwisProperty); }
        set { SetProperty(SerwisProperty, value); }
      }

      public static PropertyInfo<byte[]> CaptchaImageProperty = RegisterProperty<byte[]>(typeof(Firma), new PropertyInfo<byte[]>("CaptchaImage"));
      public byte[] CaptchaImage
      {
        get { return GetProperty(CaptchaImageProperty); }
        set { SetProperty(CaptchaImageProperty, value); }
      }

      public static PropertyInfo<string> CaptchaTextProperty = RegisterProperty<string>(typeof(Firma), new PropertyInfo<string>("CaptchaText"));
      public string CaptchaText
      {
        get { return GetProperty(CaptchaTextProperty); }
        set { SetProperty(CaptchaTextProperty, value); }
      }
      /// <summary>
      /// Holds the raw HTML from which cmdZatwierdz extracts the company fields with regular
      /// expressions.
      /// </summary>
      public static PropertyInfo<string> DaneFirmyProperty = RegisterProperty<string>(typeof(Firma), new PropertyInfo<string>("DaneFirmy"));
      public string DaneFirmy
      {
        get { return GetProperty(DaneFirmyProperty); }
        set { SetProperty(DaneFirmyProperty, value); }
      }
      public static PropertyInfo<string> WojewodztwoProperty = RegisterProperty<string>(typeof(Firma), new PropertyInfo<string>("Wojewodztwo"));
      public string Wojewodztwo
      {
        get { return GetProperty(WojewodztwoProperty); }
        set { SetProperty(WojewodztwoProperty, value); }
      }

      protected override void AddBusinessRules()
      {
        ValidationRules.AddRule<Firma>(NipRuleHandler, NIPProperty);
      }

      /// <summary>
      /// Every "PL" occurrence is removed before checking, so a PL-prefixed number is validated
      /// without the prefix; a failure is reported with Warning severity rather than as an error.
      /// </summary>
      private static bool NipRuleHandler(Firma db, Csla.Validation.RuleArgs args)
      {
        if (!NipValidator.Validate(db.NIP.Replace("PL", "")))
        {
          args.Description = konKontrahent.lkNipNieprawidlowy.Localize();
          args.Severity = Csla.Validation.RuleSeverity.Warning;
          return false;
        }

        return true;
      }
    }

    /// <summary>
    /// The key is used both as a message text and as the status key under which the verify and
    /// confirm command states are set and later changed.
    /// </summary>
    public static LocalizationKey lkTrwaLadowaniaStronyGUS = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.UserMessages,
      Key = "TrwaLadowaniaStronyGUS",
      PL = "trwa ładowania strony GUS proszę czekać."
    };

    #region IPresenter Members

    public IView View
    {
      get { return _view; }
      set { _view = (WeryfikacjaNIPControl)value; }
    }

    ViewScope cfo;
    public ViewScope Scope
    {
      get { return cfo; }
      set { cfo = value; }
    }

    public void Created()
    {

    }

    public void BeforeShow()
    {
      var f = (Firma)Scope.Elements["Firma"];
      _view.BindingSource.DataSource = f;

      // Verification waits until the initial page load ends, and confirmation stays hidden under
      // this key.
      Scope.Commands[cmdWeryfikujNIP].SetStatus(lkTrwaLadowaniaStronyGUS.Key, GinaCommandStatus.WaitOnConditions);
      Scope.Commands[cmdZatwierdz].SetStatus(lkTrwaLadowaniaStronyGUS.Key, GinaCommandStatus.Hidden);
    }

    /// <summary>
    /// When the view's first load ends, the callback sets the verify command's status under the
    /// loading key to Enabled.
    /// </summary>
    public void AfterShow()
    {
      _view.operacja = "start";
      _view.BeginInit((o, e) =>
        {
          Scope.Commands[cmdWeryfikujNIP].SetStatus(lkTrwaLadowaniaStronyGUS.Key, GinaCommandStatus.Enabled);
        });
    }

    public void Dispose()
    {

    }

    public void BreakPlace()
    {
      
    }
    #endregion

    /// <summary>
    /// Starts the same initial load as AfterShow but reports completion to the caller's handler.
    /// </summary>
    public void BeginInit(EventHandler finished)
    {
      _view.operacja = "start";

      _view.BeginInit(finished);
    }

    #region Command methods
    [GinaCommand]
    public void cmdRefresh(CommandExecutionContext cec)
    {
      _view.Reload();

      cec.Finished();
    }

    [GinaCommand]
    public void cmdWeryfikujNIP(CommandExecutionContext cec)
    {
      // Any earlier verification message is removed before a new verification load is started.
      Scope.Messages.Remove("verifCodeTF");
      _view.operacja = "weryfikuj";
      _view.Wczytaj();

      cec.Finished();
    }

    [GinaCommand]
    public void cmdZatwierdz(CommandExecutionContext cec)
    {
      string ds = _view.Firma.DaneFirmy;

      string pattern = "";
      MatchCollection mc = null;

      // Each pattern lazily captures the right-hand cell of the row with the given label; only the
      // first match is used, and a field stays unchanged when its label is absent.
      pattern = "<TD class=L>Nazwa</TD>\\s*?<TD class=R>(.*?)</TD></TR>";
      mc = Regex.Matches(ds, pattern);
      if (mc.Count > 0 && mc[0].Groups.Count > 1)
          _view.Firma.Nazwa = mc[0].Groups[1].Value;

      pattern = "<TD class=L>Numer identyfikacyjny REGON</TD>\\s*?<TD class=R>(.*?)</TD></TR>";
      mc = Regex.Matches(ds, pattern);
      if (mc.Count > 0 && mc[0].Groups.Count > 1)
          _view.Firma.Regon = mc[0].Groups[1].Value;

      pattern = "<TD class=L>Województwo</TD>\\s*?<TD class=R>(.*?)</TD></TR>";
      mc = Regex.Matches(ds, pattern);
      if (mc.Count > 0 && mc[0].Groups.Count > 1)
          _view.Firma.Wojewodztwo = mc[0].Groups[1].Value;

      pattern = "<TD class=L>Ulica, miejscowość</TD>\\s*?<TD class=R>(.*?)</TD></TR>";
      mc = Regex.Matches(ds, pattern);
      if (mc.Count > 0 && mc[0].Groups.Count > 1)
      {
          // The cell is split on commas, so "Street 1, Town" gives UlicaLokal "Street 1" and
          // Miejscowosc " Town" with its leading space kept.
          string[] temp = mc[0].Groups[1].Value.Split(',');
          _view.Firma.UlicaLokal = temp[0];
          if (temp.Length > 1)
              _view.Firma.Miejscowosc = temp[1];
      }

      pattern = "<TD class=L>Poczta</TD>\\s*?<TD class=R>(.*?)</TD></TR>";
      mc = Regex.Matches(ds, pattern);
      if (mc.Count > 0 && mc[0].Groups.Count > 1)
          _view.Firma.KodPocztowy = mc[0].Groups[1].Value.Split(' ')[0];

      cec.Finished();
      // The form is closed only after the command has reported that it finished.
      Scope.Commands["Close"].Execute();
    }
    #endregion
  }
}
