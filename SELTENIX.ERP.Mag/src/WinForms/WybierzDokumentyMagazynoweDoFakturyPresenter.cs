/*
 * Connects a WybierzDokumentyMagazynoweDoFakturyControl view to the scope's "DS" element and runs
 * two bulk commands against it. BeforeShow binds that element to the view's BindingSource, and
 * both commands cast it back to Client.Editors.WybierzDokumentyMagazynowy, so it must be of that
 * type. Each bulk command disables the check boxes and both bulk commands, then starts the
 * asynchronous operation on the bound object. Its callback restores them, refreshes the bindings
 * and finishes the command context. ChangeZaznaczony toggles a single document.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;
using System.Web;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
  internal class WybierzDokumentyMagazynoweDoFakturyPresenter : IPresenter
  {
    private WybierzDokumentyMagazynoweDoFakturyControl _view;

    public WybierzDokumentyMagazynoweDoFakturyPresenter(IView view)
    {
      // The cast throws for a view of any other type, and the setter below does the same.
      _view = (WybierzDokumentyMagazynoweDoFakturyControl)view;
    }

    public IView View
    {
      get { return _view; }
      set { _view = (WybierzDokumentyMagazynoweDoFakturyControl)value; }
    }

    public ViewScope Scope { get; set; }

    #region IPresenter Members

    public void Created()
    {
    }

    public void BeforeShow()
    {
      // Scope must be set before showing; the bound object is what the commands later read back as
      // their data source.
      _view.BindingSource.DataSource = Scope.Elements["DS"];
    }

    public void AfterShow()
    {
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
    }

    #endregion

    /// <summary>
    /// Status text shown while the UI is frozen during cmdZaznaczWszystkie.
    /// </summary>
    public static LocalizationKey lkTrwaZaznaczanie = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.ShortString,
      Key = "TrwaZaznaczanie",
      PL = "Trwa zaznaczanie."
    };
    /// <summary>
    /// Its Key is the reason passed to SetEnabled, both when disabling and when re-enabling the two
    /// bulk commands.
    /// </summary>
    public static LocalizationKey lkRunning = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Status,
      Key = "Running",
      PL = "Polecenie jest w trakcie wykonywania"
    };
    #region Commands

    [GinaCommand()]
    public void cmdZaznaczWszystkie(CommandExecutionContext cec)
    {
      _view.SetCheckBoxEditabe(false);
      // Both bulk commands are disabled, so neither can start while one is running.
      Scope.Commands[new Action<CommandExecutionContext>(cmdZaznaczWszystkie)].SetEnabled(lkRunning.Key, false);
      Scope.Commands[new Action<CommandExecutionContext>(cmdUsunZaznaczone)].SetEnabled(lkRunning.Key, false);
      var wdm = (Client.Editors.WybierzDokumentyMagazynowy)_view.BindingSource.DataSource;
      wdm.cmdZaznaczWszystkie((o, e) =>
      {
        // The freeze is lifted and the check boxes are re-enabled before the error check, so both
        // paths restore them; an error ends the command with it and skips the rebinding.
        Client.Cops.Ui.UnFreeze();
        _view.SetCheckBoxEditabe(true);
        if (e.Error != null) { cec.Finished(e); return; }
        // ResetBindings(false) makes bound controls reread item values changed by the operation,
        // without treating it as a schema change.
        _view.BindingSource.ResetBindings(false);
        Scope.Commands[new Action<CommandExecutionContext>(cmdZaznaczWszystkie)].SetEnabled(lkRunning.Key, true);
        Scope.Commands[new Action<CommandExecutionContext>(cmdUsunZaznaczone)].SetEnabled(lkRunning.Key, true);
        cec.Finished();
      });
      // Freezing happens after the asynchronous call has been started; UnFreeze in the callback
      // ends it.
      Client.Cops.Ui.Freeze(lkTrwaZaznaczanie);
    }

    [GinaCommand()]
    public void cmdZamknij(CommandExecutionContext cec)
    {
      cec.FinishAndCloseScope();
    }

    [GinaCommand()]
    public void cmdUsunZaznaczone(CommandExecutionContext cec)
    {
      _view.SetCheckBoxEditabe(false);
      Scope.Commands[new Action<CommandExecutionContext>(cmdZaznaczWszystkie)].SetEnabled(lkRunning.Key, false);
      Scope.Commands[new Action<CommandExecutionContext>(cmdUsunZaznaczone)].SetEnabled(lkRunning.Key, false);
      var wdm = (Client.Editors.WybierzDokumentyMagazynowy)_view.BindingSource.DataSource;
      // Same sequence as cmdZaznaczWszystkie, but without freezing the UI.
      wdm.cmdUsunZaznaczone((o, e) =>
      {
        _view.SetCheckBoxEditabe(true);
        if (e.Error != null) { cec.Finished(e); return; }
        _view.BindingSource.ResetBindings(false);
        Scope.Commands[new Action<CommandExecutionContext>(cmdZaznaczWszystkie)].SetEnabled(lkRunning.Key, true);
        Scope.Commands[new Action<CommandExecutionContext>(cmdUsunZaznaczone)].SetEnabled(lkRunning.Key, true);
        cec.Finished();
      });
    }

    #endregion
    #region Methods

    /// <summary>
    /// Toggles one document's Zaznaczony flag by passing its negation to AktualizujPozycje; an
    /// object that is not a Dokument is ignored, and the completion callback does nothing.
    /// </summary>
    internal void ChangeZaznaczony(Client.Editors.WybierzDokumentyMagazynowy wdm, object ob)
    {
      var dok = ob as Client.Editors.WybierzDokumentyMagazynowy.Dokument;
      if (dok != null)
        wdm.AktualizujPozycje(dok, !dok.Zaznaczony, (s, ee) =>
        {
        });
    }
    #endregion
  }
}
