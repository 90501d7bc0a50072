/*
 * Edits the current sloRodzajOperacjiFinansowej record of the scope's data set through a
 * sloRodzajOperacjiFinansowejEditorControl view. It restricts the document-type lookup to a fixed
 * category and starts the type's business controller the first time a record is shown. The hosting
 * framework sets View and Scope; the lifecycle and breakpoint methods do nothing here.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.WinForms
{
  internal class sloRodzajOperacjiFinansowejEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
  {

    #region IPresenter Members

    private sloRodzajOperacjiFinansowejEditorControl _view;
    
    public sloRodzajOperacjiFinansowejEditorPresenter(IView view)
    {
      // The hard cast means any IView other than sloRodzajOperacjiFinansowejEditorControl throws
      // InvalidCastException, both here and in the View setter.
      _view = (sloRodzajOperacjiFinansowejEditorControl)view;

    }

    public IView View
    {
      get
      {
        return _view;
      }
      set
      {
        _view = (sloRodzajOperacjiFinansowejEditorControl)value;
      }
    }


    ViewScope _scope;

    public ViewScope Scope
    {
      get
      {
        return _scope; ;
      }
      set
      {
        _scope = value;
      }
    }

    public void Created()
    {

    }

    public void BeforeShow()
    {

    }

    public void AfterShow()
    {
    }

    private sloRodzajOperacjiFinansowej sloRodzajOperacjiFinansowej
    {
      get
      {
        // Scope must already be assigned; the current record is cast directly, so a record of
        // another type throws rather than yielding null.
        return (sloRodzajOperacjiFinansowej)Scope.DataSet.Current;
      }

    }
    #endregion

    #region IDisposable Members

    public void Dispose()
    {
    }
    #endregion

    #region Lookups

    internal void InitLookupTypDokumentuRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      TypDokumentuLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
      // The handler runs before every query of this lookup, so the filter is reapplied each time
      // and overwrites any StaticWhere set earlier on those settings.
      autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
      {
        //filtr s³ownika
        Core.Controls.AutoComplete.FreeQueryEngine FindTest = autoCompleteRepositoryItem.QueryOperator.QueryEngine as Core.Controls.AutoComplete.FreeQueryEngine; //rzutowanie no
        Core.Controls.AutoComplete.SqlQueryStringMaker z = FindTest.QueryStringMaker as Core.Controls.AutoComplete.SqlQueryStringMaker; //rzutowanie na v
        z.Settings.StaticWhere = "KodKategorii = 2";
      };
    }
    #endregion


    public List<ViewScope> GetSubScopes()
    {
      return null;//domyœlna implementacja
    }

    public void CurrentChanged(bool firstTime)
    {
      if (firstTime)//true - pierwszy raz, false - gdy ponownie wyœwietlane
      {
        // Scope is expected to be a SingleBusinessViewScope; with "as" any other scope gives null
        // and the ScopedType read below fails.
        var scope = Scope as SingleBusinessViewScope;
        // The controller is looked up by the scope's scoped type and initialised only on the first
        // display, so re-showing the record does not initialise it again.
        var businessController = Mag.Client.Cops.Business.Controllers[scope.ScopedType];
        if (businessController != null)
        {
          businessController.Init(scope);
        }
      }
    }


    public void BreakPlace()
    {
    }
  }
}
