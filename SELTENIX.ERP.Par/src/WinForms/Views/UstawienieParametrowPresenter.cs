/*
 * Runs a view that edits the parameters of one category, either for a single record or for a list
 * of records. Categories come from the cached "Kategorie" collection, which is cloned on each read
 * and indexed by id in a dictionary built on first use. AfterShow puts the working category into
 * Scope.Elements["parKategoria"], which parKategoriaBindingSource reads back, and then fills the
 * view after a delay. cmdZatwierdz saves the parameters through the CSLA data portal and closes
 * the view on success. cmdRefresh reloads the cache and rebuilds the dictionary. Scope must be set
 * before AfterShow or any command runs.
 */
using System;
using System.Collections.Generic;

using SELTENIX.ERP.Par.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Par.Client;

namespace SELTENIX.ERP.Par.WinForms.Views
{
    public class UstawienieParametrowPresenter : Core.Client.Interfaces.IPresenter, IDisposable, Core.Interfaces.IBreakPlaceContainer
    {
        /// <summary>
        /// Table id passed both to the category load criteria in cmdRefresh and to the save command
        /// in cmdZatwierdz.
        /// </summary>
        int IDTABELI = 2;
        private UstawienieParametrowControl _view;
        private Dictionary<long, parKategoria> _KategorieDict;
        private parKategoria _parKategoria;
        private ViewScope al;

        #region Constructors

        public UstawienieParametrowPresenter(IView view)
        {
            _view = (UstawienieParametrowControl) view;
        }

        #endregion

        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (UstawienieParametrowControl)value;
            }
        }

        public Core.Client.Interfaces.ViewScope Scope { get => al; set => al = value; }

        #endregion

        public void Created()
        {
        }

        #region Viewstate

        public parKategorias parKategorias
        {
            get
            {
                // Each read calls Clone on the cached entry, so code such as parKategorias[0]
                // builds a new copy every time it is evaluated.
                return ((SELTENIX.ERP.Par.BO.parKategorias)Cops.Registry.Cache["Kategorie"]).Clone();
            }
        }

        #endregion


        #region Dictionary pomocnicze

        public void BeforeShow()
        {
            _view.BeforeShow();
            _view.SetInitialFocus();
        }

        /// <summary>
        /// Dictionary służący do pobrania obiektu kategorii o zadanym id
        /// </summary>
        public Dictionary<long, parKategoria> KategorieDict
        {
            get
            {
                // Built only on the first read; cmdRefresh rebuilds it directly after replacing
                // the cache.
                if (_KategorieDict == null)
                {
                    UstawKategorieDict();
                }
                return _KategorieDict;
            }
            set { _KategorieDict = value; }
        }

        private void UstawKategorieDict()
        {
            _KategorieDict = new Dictionary<long, parKategoria>();
            foreach (parKategoria m in this.parKategorias)
            {
                // Add throws if two categories share an IdKategorii.
                _KategorieDict.Add(m.IdKategorii, m);
            }
        }
        #endregion

        public void AfterShow()
        {
            bool czyOperacjaGrupowa = false;
            // A "ListaRekordow" entry marks a group operation. The category is then taken from
            // IdKategorii when that value is above zero, and otherwise the first cached category
            // is used.
            if (Scope.Elements.ContainsKey("ListaRekordow"))
            {
               if (Scope.Elements.ContainsKey("IdKategorii") && (long)Scope.Elements["IdKategorii"]>0)
                {
                    // Throws KeyNotFoundException if the id is not among the cached categories.
                    Scope.Elements["parKategoria"] = KategorieDict[(long)Scope.Elements["IdKategorii"]].Clone();
                }
                else
                {
                    Scope.Elements["parKategoria"] = this.parKategorias[0].Clone();
                }
               Scope.Commands[cmdZatwierdz].SetStatus("operacjagrupowa", Core.Interfaces.GinaCommandStatus.Visible);
     
               czyOperacjaGrupowa = true;
            }
            else
            {
                Scope.Commands[cmdZatwierdz].SetStatus("operacjagrupowa", Core.Interfaces.GinaCommandStatus.Disabled);
                // In single-record mode a category already placed in Scope is kept, and the first
                // category is only a default.
                if (Scope.Elements["parKategoria"] == null)
                {
                    Scope.Elements["parKategoria"] = this.parKategorias[0].Clone();
                }
            }

            if (Scope.Elements.ContainsKey("ReadOnly") && (bool)Scope.Elements["ReadOnly"])
            {
                _view.UstawReadOnly(true);
            }

            // The category is looked up now, and the delayed callback only checks that the view
            // and Scope are still alive, since the view can be closed within the 300 ms.
            parKategoria p = this.KategorieDict[parKategoriaBindingSource.IdKategorii];
            parKategoriaBindingSource.CzyOperacjaGrupowa = czyOperacjaGrupowa;
            Core.Interfaces.Sync.SynchronizeDelayed(300, delegate()
            {
                if (_view != null && !_view.IsDisposed && Scope != null && !Scope.IsDisposing)
                {
                    _view.UstawNaKategorie(p);
                    _view.UstawParametry(p);
                }
            });
        }

        public void Dispose()
        {
        }

        #region Commands definitions

        public void BreakPlace()
        {
        }

        #endregion

        #region  Helpers

        /// <summary>
        /// Loads the first category into the view, then signals completion to the caller's handler
        /// with this presenter as sender.
        /// </summary>
        private void UstawView(EventHandler finished)
        {
            _view.UstawKategorie(this.parKategorias[0]);
            finished(this, new EventArgs());
        }
        #endregion

        [Core.Interfaces.GinaCommandAttribute(IsDsEditable = true)]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // Inherited parameters go in first, followed by the category's own ones, and each
            // collection is skipped when it is null.
            parParametrs parmetry = parParametrs.New();
            if (parKategoriaBindingSource.ParametryDziedziczone != null)
                parmetry.AddRange(parKategoriaBindingSource.ParametryDziedziczone);
            if (parKategoriaBindingSource.parParametrs != null)
                parmetry.AddRange(parKategoriaBindingSource.parParametrs);

            
            
            ZapisParametryRekorduCommand c = new ZapisParametryRekorduCommand(
            (List<long>)Scope.Elements["ListaRekordow"], parKategoriaBindingSource.IdKategorii,
            parmetry,IDTABELI,parKategoriaBindingSource);
            // Group mode is decided by the same "ListaRekordow" check used in AfterShow.
            c.OperacjaGrupowa=Scope.Elements.ContainsKey("ListaRekordow");

         
            Csla.DataPortal.BeginExecute<ZapisParametryRekorduCommand>(c,
            delegate(object o, Csla.DataPortalResult<ZapisParametryRekorduCommand> e)
            {
                // The result is reported first, and Close runs only when the save had no error, so
                // a failed save leaves the view open.
                cec.Finished(e);
                if (e.Error == null)
                    Scope.Commands["Close"].Execute();
            });
        }


        [Core.Interfaces.GinaCommandAttribute(IsDsEditable = true, RootKey = "Serwis")]
        public void cmdOdblokuj(CommandExecutionContext cec)
        {
            // Clears read-only mode and reloads the parameters through the overload that takes no
            // category.
            _view.UstawReadOnly(false);
            _view.UstawParametry();
            cec.Finished();
        }


        [Core.Interfaces.GinaCommandAttribute(RootKey = "ViewOperations")]
        public void cmdRefresh(CommandExecutionContext cec)
        {
            parKategorias.BeginGet(new parKategorias.StructuredCriteria(IDTABELI), delegate(object o, Csla.DataPortalResult<parKategorias> e)
            {
                // On failure the cache and dictionary stay untouched.
                if (e.Error != null)
                {
                    cec.Finished(e);
                }
                else
                {
                    Cops.Registry.Cache["Kategorie"] = e.Object;
                    // The dictionary must be rebuilt here because it still holds objects from the
                    // replaced collection, and the lookup below would otherwise use stale data.
                    UstawKategorieDict();
                    parKategoria aktywnaKategoria = KategorieDict[parKategoriaBindingSource.IdKategorii];
                    
                    _view.UstawNaKategorie(aktywnaKategoria);
                    _view.UstawParametry(aktywnaKategoria);
                    cec.Finished();
                }
            });
        }

        [Core.Interfaces.GinaCommandAttribute(RootKey = "ViewOperations", InUi = false)]
        public void cmdRefreshView(CommandExecutionContext cec)
        {
            // Completion is reported before AfterShow reselects the category and schedules the
            // delayed view update.
            cec.Finished();
            AfterShow();
        }

        public parKategoria parKategoria
        {
            get
            {
                return _parKategoria;
            }
            // Copies the fields of the new value onto the existing binding-source object instead
            // of replacing it, cloning both parameter collections, and sets the category id last
            // through SetKategorii.
            set
            {
                _parKategoria = value;
                parKategoria p = (parKategoria)parKategoriaBindingSource;
                p.parParametrs = _parKategoria.parParametrs.Clone();
                p.ParametryDziedziczone = _parKategoria.ParametryDziedziczone.Clone();
                p.IdTabeli = _parKategoria.IdTabeli;
                

                p.Nazwa = _parKategoria.Nazwa;
                p.IdNadKategorii = _parKategoria.IdNadKategorii;
                p.Sciezka = _parKategoria.Sciezka;
                p.Poziom = _parKategoria.Poziom;
                p.Kolejnosc = _parKategoria.Kolejnosc;

                p.SetKategorii(_parKategoria.IdKategorii);
            }
        }

        public parKategoria parKategoriaBindingSource
        {
            get
            {
                // Returns whatever AfterShow or the caller stored under "parKategoria", cast to
                // parKategoria.
                return (parKategoria)Scope.Elements["parKategoria"];
            }
        }
    }
}
