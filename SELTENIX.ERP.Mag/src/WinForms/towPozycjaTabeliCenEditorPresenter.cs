/*
 * Presents the editor for one price-table row, which is the current object of Scope.DataSet. On
 * the first CurrentChanged call it initialises the business controller registered for the scope's
 * type, then attaches UstawKontrolki to the row's PropertyChanged event and calls it once. The two
 * Init methods set up autocomplete editors. The product lookup copies the id, the towTowar object,
 * the name and the index into the row, and fetches the product when the found object is not a
 * towTowar. The price-type lookup applies its selection through a CurrentApplier.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using Csla;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Client.Editors;

namespace SELTENIX.ERP.Mag.WinForms
	{
internal class towPozycjaTabeliCenEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
	{
        private towPozycjaTabeliCenEditorControl _view;
        private ViewScope _scope;

        public towPozycjaTabeliCenEditorPresenter(IView view)
        {
            _view = (towPozycjaTabeliCenEditorControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (towPozycjaTabeliCenEditorControl)value; }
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
            // A scope named "DlaZaznaczonych" switches the view to multi mode before it is shown.
            if (Scope.DistinctName == "DlaZaznaczonych")
                _view.PrzelaczWTrybMulti();
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// Reads Scope.DataSet.Current at each access, so the lookup handlers act on whichever row
        /// is current when they run.
        /// </summary>
        private towPozycjaTabeliCen towPozycjaTabeliCenCurrent
        {
            get { return (towPozycjaTabeliCen)Scope.DataSet.Current; }
        }

        public void Dispose()
        {
        }

        public List<ViewScope> GetSubScopes()
        {
            // Returns null rather than an empty list.
            return null;
        }

        /// <summary>
        /// Only the first call does any work, so the handler is attached once; the scope must be a
        /// SingleBusinessViewScope, or the null from the as-cast throws on ScopedType.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (!firstTime)
                return;
            var scope = Scope as SingleBusinessViewScope;
            var controller = Client.Cops.Business.Controllers[scope.ScopedType];
            if (controller != null)
                controller.Init(scope);
            towPozycjaTabeliCenCurrent.PropertyChanged += (o, e) => _view.UstawKontrolki();
            _view.UstawKontrolki();
        }

        public void BreakPlace()
        {
        }

        internal void InitLookupTowary(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            TowarLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, Scope);
            
            autoCompleteRepositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
            
            // Standardowa obsługa wybranego obiektu
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData +=
                (o, e) =>
                {
                    // When no object was found, the row is left unchanged.
                    if (e.FoundObject == null)
                        return;
                    var poz = towPozycjaTabeliCenCurrent;
                    // IdTowaru is set first, whatever the found object's type, so the id is in
                    // place while the product fetch below is still running.
                    poz.IdTowaru = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdTowaru");
                    if (e.FoundObject is towTowar)
                    {
                        poz.towTowar = (towTowar) e.FoundObject;
                        poz.NazwaTowaru = poz.towTowar.Nazwa;
                        poz.IndeksTowaru = poz.towTowar.Indeks;
                        
                    }
                    else
                    {
                        // A null IdTowaru fetches id 0. Because poz is captured here, the result
                        // lands on this row even if the current row has changed. On an error, the
                        // name and index keep their old values while IdTowaru is already new.
                        towTowar.BeginGet(poz.IdTowaru ?? 0, (o2, e2) =>
                            {
                                if (e2.Error != null)
                                {
                                    return;
                                }
                                poz.towTowar = e2.Object;
                                poz.NazwaTowaru = poz.towTowar.Nazwa;
                                poz.IndeksTowaru = poz.towTowar.Indeks;

                            });
                        
                    }
                }
            ;
        } 


        internal void InitLookupTypCeny(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {

            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, false);
            
            // A null selection clears towTypCeny but keeps the previous NazwaTypuCeny and
            // IdTypuCeny.
            var ca = new CurrentApplier<towPozycjaTabeliCen, towTypCeny>()
            {
                GetCurrent = () => towPozycjaTabeliCenCurrent,
                ApplyObject = (current,selected) =>
                               {
                                   current.towTypCeny = selected;
                                   if (selected!=null)
                                   {
                                   	current.NazwaTypuCeny = selected.Nazwa;
                                   	current.IdTypuCeny =(int?) selected.IdTypuCeny;
                                   }
                               }
            };
            ca.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

	}
}
