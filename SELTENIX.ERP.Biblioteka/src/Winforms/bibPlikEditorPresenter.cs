/*
 * Presenter for the bibPlik editor view, which the constructor and View setter require to be a
 * bibPlikEditorControl. It keeps the remove-link command enabled only while the view's Pozycje
 * list has a current row. On the first current-record change, it initialises the business
 * controller registered for the scope's type. BeginInit completes synchronously, and most other
 * interface members are empty.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Client;
using SELTENIX.ERP.Biblioteka.Interfaces.Custom;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.Biblioteka.Winforms
{
    class bibPlikEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer, IAsyncInit
    {

        [GinaCommand(RootKey = "Powiazania")]
        public void cmdUsunPowiazanie()
        {
            // Removes the selected link row. BeforeShow keeps this command disabled while no row
            // is current.
            _view.Pozycje.RemoveCurrent();
        }

        private bibPlikEditorControl _view;

        public bibPlikEditorPresenter(IView view)
        {
            // Any view that is not a bibPlikEditorControl throws InvalidCastException here.
            _view = (bibPlikEditorControl)view;
        }

        #region IPresenter Members

        public IView View
        {
            get { return _view; }
            set { _view = (bibPlikEditorControl)value; }
        }

        private ViewScope _scope;

        public ViewScope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }

        #endregion

        public void Created()
        {
        }

        public static LocalizationKey lkBrakAktywnejPozycji = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.Information, Key = "BrakAktywnejPozycji", PL = "Brak aktywnej pozycji" };

        public void BeforeShow()
        {
            // Starts disabled with the BrakAktywnejPozycji reason. The handler below re-evaluates
            // the state on every change of the current row.
            Scope.Commands[cmdUsunPowiazanie].SetEnabled(lkBrakAktywnejPozycji.Key, false);
            _view.Pozycje.CurrentChanged += (o, e) =>
            Scope.Commands[cmdUsunPowiazanie].SetEnabled(lkBrakAktywnejPozycji.Key, _view.Pozycje.Current != null);
        }

        private bibPlik bibPlikCurrent
        { get { return (bibPlik) Scope.DataSet.Current; } }

        #region IPresenter Members

        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion



        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // Runs only on the first change. The scope is assumed to be a
                // SingleBusinessViewScope, and a type with no registered controller is skipped.
                var s = Scope as SingleBusinessViewScope;
                var bc = Cops.Business.Controllers[s.ScopedType];
                if (bc != null) bc.Init(s);
            }
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {

        }

        #endregion

        #region IAsyncInit Members

        public void BeginInit(EventHandler finished)
        {
            // Completes immediately; nothing is loaded asynchronously.
            finished(this, EventArgs.Empty);

        }

        #endregion

        internal void InitLookupGrupa( SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem )
        {
            // Applies the standard bibGrupa lookup configuration to the supplied autocomplete
            // editor.
            SELTENIX.ERP.Biblioteka.Client.Lookups.bibGrupaLookupConfiguration.MakeStandardConfiguration(
                autoCompleteRepositoryItem );
        }
    }
}
