/*
 * Drives the magLokalizacja editor view, reading the record being edited from the scope's current
 * item. It initializes the business controller for the scoped type on the first current change. It
 * also configures the sales-point lookup, which queries hanLokalizacja entries and copies the
 * chosen entry's identifier, address and short name back into the edited record.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Controls.AutoComplete;
using System.ComponentModel;
using SELTENIX.Core.Client.Business.Interfaces;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.WinForms
{
    class magLokalizacjaEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber
    {
        magLokalizacjaEditorControl _view;
        ViewScope _scope;

        /// <summary>
        /// The view is cast directly, so passing any view other than magLokalizacjaEditorControl
        /// throws InvalidCastException.
        /// </summary>
        public magLokalizacjaEditorPresenter(IView view)
        {
            _view = (magLokalizacjaEditorControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (magLokalizacjaEditorControl)value; }
        }

        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
            _view.Shown();
        }

        /// <summary>
        /// Reads the current record at call time, so the value follows whatever row the scope's
        /// DataSet currently points to.
        /// </summary>
        magLokalizacja magLokalizacja
        {
            get { return (magLokalizacja)Scope.DataSet.Current; }
        }

        public void Dispose()
        {
        }

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #region ICurrentChangedSubscriber Members
 
        /// <summary>
        /// Acts only on the first notification. It looks up the business controller registered for
        /// the scope's ScopedType and initializes it with the scope, and it skips that step when no
        /// controller is found. Later notifications do nothing.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                SingleBusinessViewScope sbvs = Scope as SingleBusinessViewScope;
                IBusinessController businessController = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[sbvs.ScopedType];
                if (businessController != null) businessController.Init(sbvs);
            }
        }
        #endregion
        internal void InitLookupPunktSprzedazy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            PunktSprzedazyLookupConfiguration.MakePunktSprzedazyConfiguration(autoCompleteRepositoryItem, false);

            // Before every lookup query starts, the SQL string maker is given a fresh
            // hanLokalizacjaQuery as its settings, so each search builds its SQL from those
            // settings.
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object sender,CancelEventArgs e)
            {
                FreeQueryEngine fqe = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;

                SqlQueryStringMaker sqlQueryStringMaker = fqe.QueryStringMaker as SqlQueryStringMaker;
                hanLokalizacjaQuery query = new hanLokalizacjaQuery();                

                sqlQueryStringMaker.Settings = query;
            };

            (autoCompleteRepositoryItem.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;


            // Applies a lookup selection to the edited record. A non-null selection sets the trade
            // location id and the display text. It copies the four address fields only when both
            // records have an address. A null selection clears only the id.
            CurrentApplier<magLokalizacja,hanLokalizacja> currentApplier =
                new CurrentApplier<magLokalizacja,hanLokalizacja>()
            {
                GetCurrent = delegate() { return magLokalizacja; },
                ApplyObject = delegate(magLokalizacja current,hanLokalizacja selected)
                {
                    if (selected != null)
                    {
                        current.IdLokalizacjiHandlowej = selected.IdLokalizacji;                            
                        if(current.wspAdres != null && selected.wspAdres != null)
                        {
                            current.wspAdres.Miejscowosc = selected.wspAdres.Miejscowosc;
                            current.wspAdres.UlicaLokal = selected.wspAdres.UlicaLokal;
                            current.wspAdres.KodKraju = selected.wspAdres.KodKraju;
                            current.wspAdres.KodPocztowy = selected.wspAdres.KodPocztowy;
                        }
                        current.PunktSprzedazyLookup = selected.NazwaKrotka;
                    }
                    else current.IdLokalizacjiHandlowej = null;
                }
            };
            // Registers the applier with the editor's binding operator, so it runs whenever a
            // lookup result is applied.
            currentApplier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }
    }
}
