/*
 * Loads the category list for table id IDTABELI and lets the user edit that list as a tree. It
 * supports adding categories before or after the selection, adding subcategories, editing, moving
 * and deleting categories, clearing a category's links, and exporting or importing the whole list.
 * PobierzKategorie fetches the list asynchronously, stores it in _parKategorias and the registry
 * cache, and passes the level-0 entries to the view. Most commands read the selected category from
 * the view and fall back to _parKategorias[0] when nothing is selected. Edit commands open an
 * insert or update scope whose Save handler reloads the list and reselects the edited object.
 * Every command path ends by calling the execution context's Finished, so BeginInit must have
 * loaded _parKategorias before any command runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;

using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.Client;
using SELTENIX.ERP.Par.Client.Views;

using Csla;

namespace SELTENIX.ERP.Par.WinForms.Views
{
    public class ZarzadzajKategoriamiPresenter : IPresenter, IAsyncInit
    {
        private ZarzadzajKategoriamiControl _view;
        /// <summary>
        /// Table identifier sent with every fetch and new-object criteria; import also compares the
        /// first loaded category's IdTabeli against it.
        /// </summary>
        private int IDTABELI = 2;
        /// <summary>
        /// Full flat list from the last load; index 0 is the fallback when nothing is selected, and
        /// that category can never be deleted.
        /// </summary>
        private parKategorias _parKategorias;

        /// <summary>
        /// Confirmation text for cmdWyczyscPowiazania; {0} receives the category name.
        /// </summary>
        public static LocalizationPattern1 lkCzyUsunacPowiazaniaZKategoria = new LocalizationPattern1("SELTENIX.ERP.Par") { PurposeEnum = LocalizationPurposeEnum.MessageBox, Pattern = "CzyUsunacPowiazaniaZKategoria{0}", PL = ("Czy usunąć wszystkie powiązania z ketegorią {0} ?") };

        public ZarzadzajKategoriamiPresenter(IView view)
        {
            _view = (ZarzadzajKategoriamiControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (ZarzadzajKategoriamiControl)value; }
        }

        private ViewScope _scope;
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
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        public void BeginInit(EventHandler finished)
        {
            // Both the success and the error path of the load call finished, so initialisation
            // always completes.
            PobierzKategorie(finished);
        }

        /// <summary>
        /// Fetches the categories and calls finished on both outcomes; on success it refreshes the
        /// cache, the view and the command statuses before signalling.
        /// </summary>
        private void PobierzKategorie(EventHandler finished)
        {
            parKategorias.BeginGet(new parKategorias.StructuredCriteria(IDTABELI), 
                delegate(object o, DataPortalResult<parKategorias> e)
                {
                    if (e.Error != null)
                    {
                        e.Error.ShowIt();
                        finished(this, EventArgs.Empty);
                    }
                    else
                    {
                        // Published in the registry cache under "Kategorie" before the view is
                        // updated.
                        Cops.Registry.Cache["Kategorie"] = e.Object;

                        DxStructuredList bg = null;

                        bg = new DxStructuredList();
                        _parKategorias = e.Object;
                        foreach (parKategoria parKategoria in _parKategorias)
                        {
                            // Only level-0 categories go into the list handed to the view.
                            if (parKategoria.Poziom == 0) bg.Add(parKategoria);
                        }
                        _view.SetKategorie(bg);
                        // Passing null takes the no-selection branch, which marks the subcategory,
                        // delete and modify commands Visible under "brakkategorii".
                        UstawKommende(null);
                       
                        // Selects the "all categories" position, which matches the null selection
                        // just applied to the commands.
                        _view.UstawNaWszystkie();
                        finished(this, EventArgs.Empty);
                    }
                 }
            );
        }

        [GinaCommand(RootKey = "ViewOperations")]
        public void cmdRefresh(CommandExecutionContext cec)
        {
            // Adapts the EventHandler completion used by PobierzKategorie to the command context.
            PobierzKategorie(delegate(object o, EventArgs e) { cec.Finished(e); });
        }

        [GinaCommand(IsDsEditable = true)]
        public void cmdDodajKategorieWyzej(CommandExecutionContext cec)
        {
            // With no selection, the first loaded category is used.
            parKategoria k = _view.GetCurrentKategorie();
            if (k == null) k = _parKategorias[0];
            long? idOstatiej = null;
            decimal kolejnosc = 0;
            parKategoria nadk = k.ParentTree as parKategoria;
            long? idNadKategorii = null;

            // A category without a tree parent falls back to the first loaded category as its
            // parent.
            if (nadk == null) nadk = _parKategorias[0];
            if (nadk != null)
            {
                // Walks the parent's children until it reaches the selected one, leaving its id
                // and order; e.g. for siblings A(1), B(2), C(3) with B selected, idOstatiej is B's
                // id and kolejnosc is 2. If the selection is not among the children, the last
                // child's values remain, and with no children they stay null and 0.
                foreach (parKategoria k1 in nadk.Children)
                {
                    idOstatiej = k1.IdKategorii;
                    kolejnosc = k1.Kolejnosc;
                    if (k1.IdKategorii == k.IdKategorii) break;
                }
                idNadKategorii = nadk.IdKategorii;
            }
            parKategoria.BeginNew(new parKategoria.NadKategoriaCriteria(idNadKategorii, IDTABELI),
                delegate(object o, DataPortalResult<parKategoria> e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);                       
                    }
                    else
                    {
                        parKategoria p = e.Object;
                        // Takes the selected sibling's order and records that sibling as the one
                        // it is placed before.
                        p.IdKategoriiPrzed = idOstatiej;
                        parKategoria.KolejnoscProperty.Load(p, kolejnosc);
                        p.AktualizujKolejnosc = true;
                        DodajKategorie(cec, p);
                    }

                });
        }

        [GinaCommand(IsDsEditable = true)]
        public void cmdDodajKategorieNizej(CommandExecutionContext cec)
        {
            parKategoria k = _view.GetCurrentKategorie();
            if (k == null) k = _parKategorias[0];
            long? idOstatiej = null;
            decimal kolejnosc = 0;
            parKategoria nadk = k.ParentTree as parKategoria;
            long? idNadKategorii = null;

            // Same fallback as in cmdDodajKategorieWyzej: with no tree parent, the first loaded
            // category is used as the parent.
            if (nadk == null) nadk = _parKategorias[0];
            if (nadk != null)
            {
                // Same walk as in cmdDodajKategorieWyzej, but the order is one higher; with B(2)
                // selected, kolejnosc becomes 3 and the new category is linked as following B.
                foreach (parKategoria k1 in nadk.Children)
                {
                    idOstatiej = k1.IdKategorii;
                    kolejnosc = k1.Kolejnosc+1;
                    if (k1.IdKategorii == k.IdKategorii) break;
                }
                idNadKategorii = nadk.IdKategorii;
            }
            parKategoria.BeginNew(new parKategoria.NadKategoriaCriteria(idNadKategorii, IDTABELI),
                delegate(object o, DataPortalResult<parKategoria> e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                    }
                    else
                    {
                        parKategoria p = e.Object;
                        p.IdKategoriiPo = idOstatiej;
                        parKategoria.KolejnoscProperty.Load(p, kolejnosc);
                        p.AktualizujKolejnosc = true;
                        DodajKategorie(cec, p);
                    }
                });
        }

        /// <summary>
        /// Shared by all three add commands: the new object is marked clean and opened in an insert
        /// scope. The full list is passed to the scope as "parKategorias", and the scope's
        /// completion finishes the command.
        /// </summary>
        private void DodajKategorie(CommandExecutionContext cec, parKategoria p)
        {
            p.MarkClean();
            InsertScope cesp = new InsertScope(Scope);
            cesp.ScopedType = typeof(parKategoria);
            cesp.Elements["parKategorias"] = _parKategorias;
            cesp.ObjectToEdit = p;
            cesp.UiTarget = EqualsTarget.Main;         
            // After Save the list is reloaded, and the view is asked to select the same object
            // instance p.
            cesp.AddCommandHandler(ExecutionStage.Execute, "Save", delegate { 
                PobierzKategorie(delegate(object op, EventArgs ep) {
                    _view.Select(p);
                }); });
            cesp.BeginRun(cec.FinishedAsyncHandler);
        }

       

        [GinaCommand(IsDsEditable = true)]
        public void cmdDodajPodkategorie(CommandExecutionContext cec)
        {
            parKategoria k = _view.GetCurrentKategorie();
            if (k == null) k = _parKategorias[0];

            // The selected category, or the first loaded one, becomes the parent of the new
            // category.
            parKategoria.BeginNew(new parKategoria.NadKategoriaCriteria(k.IdKategorii, IDTABELI),
                delegate(object o, DataPortalResult<parKategoria> e)
                {
                    
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                    }
                    else
                    {
                        parKategoria p = e.Object;
                       
                        decimal su = 0;
                        // Takes the last child's order rather than the largest one; children
                        // ordered 1, 2, 5 give 6, and no children give 1.
                        foreach (parKategoria k1 in k.Children)
                        {
                            su = k1.Kolejnosc;
                        }
                        parKategoria.KolejnoscProperty.Load(p, (su+1));
                        DodajKategorie(cec, p);
                    }
                });
        }

        /// <summary>
        /// Copies placement data from the parent; e.g. a parent at level 1 produces a level-2 child
        /// with the parent's id path and full path.
        /// </summary>
        private static void UstawNadkategorie(parKategoria p, parKategoria nadk)
        {
            p.IdNadKategorii = nadk.IdKategorii;
            p.Sciezka = nadk.PobierzPelnaSciezkaId();
            p.PelnaSciezka = nadk.PobierzPelnaSciezka();
            p.Poziom = (nadk.Poziom + 1);
        }


        private static parKategoria NowaKategoria()
        {
            parKategoria p = parKategoria.New();
            // Uses the literal 2, the same value IDTABELI holds.
            p.IdTabeli = 2;
            return p;
        }


        [GinaCommand(RootKey = "ImportExport", IsDsEditable = true, IsDeveloper = true)]
        public void cmdExportujKategorie(CommandExecutionContext cec)
        {
            // Pending counter that starts at 1, so ZapiszKategorie cannot run while fetches are
            // still being started. Each started fetch adds 1, each callback subtracts 1, and the
            // decrement after the loop removes the initial 1. With no categories to fetch, the
            // counter goes from 1 to 0 and the save runs at once.
            int pozostalo = 1;
            bool blad = false;
            foreach (parKategoria k in _parKategorias)
            {
                // Only categories whose parameter collection is not loaded yet are fetched
                // individually.
                if (k.parParametrs == null)
                {
                    // Captures the list element so the callback fills that object, not the
                    // separately fetched copy.
                    parKategoria p = k;
                    pozostalo++;
                    parKategoria.BeginGet(p.IdKategorii,
                        delegate(object o, DataPortalResult<parKategoria> e)
                        {
                            // Each callback lifts the UI freeze that was applied after its fetch
                            // started.
                            Cops.Ui.UnFreeze();
                            if (e.Error != null)
                            {
                                e.Error.ShowIt();
                                // One failed fetch makes ZapiszKategorie skip the save dialog, but
                                // the counter still has to reach zero.
                                blad = true;
                                if (--pozostalo == 0) ZapiszKategorie(cec, blad);
                                return;
                            }
                            // Copies the fetched child collections onto the list element, so the
                            // serialized list carries them.
                            parKategoria.parInterParametrKategoriaWykluczeniesProperty.Load(p, e.Object.parInterParametrKategoriaWykluczenies);
                            parKategoria.parInterSlownikKategoriaWykluczeniesProperty.Load(p, e.Object.parInterSlownikKategoriaWykluczenies);
                            parKategoria.parParametrsProperty.Load(p, e.Object.parParametrs);
                            parKategoria.ParametryDziedziczoneProperty.Load(p, e.Object.ParametryDziedziczone);
                            if (--pozostalo == 0) ZapiszKategorie(cec, blad);
                        }
                    );
                    Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
                }
            }
            
            if (--pozostalo == 0) ZapiszKategorie(cec, blad);
        }

        /// <summary>
        /// Runs once all export fetches have ended; on error, or when the dialog is cancelled, it
        /// only finishes the command.
        /// </summary>
        private void ZapiszKategorie(CommandExecutionContext cec, bool blad)
        {
            if (blad)
            {
                cec.Finished();
                return;
            }
            SaveFileDialog saveFileDialog1 = DialogOps.CreateSaveFileDialog();
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Filter = "Data|*.dat";
            saveFileDialog1.Title = "Save an data file";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = (FileStream)saveFileDialog1.OpenFile();
                BinaryFormatter serializer = new BinaryFormatter();
                // The whole _parKategorias list, including the collections loaded above, is
                // binary-serialized to the chosen file.
                serializer.Serialize(fs, _parKategorias);
                fs.Close();
            }
            cec.Finished();
        }

        [GinaCommand(RootKey = "ImportExport", IsDsEditable = true, IsDeveloper = true)]
        public void cmdImportujKategorie(CommandExecutionContext cec)
        {
            OpenFileDialog openFileDialog1 = DialogOps.CreateOpenFileDialog();
            openFileDialog1.Filter = "Data|*.dat";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = new System.IO.FileStream(openFileDialog1.FileName, System.IO.FileMode.Open);
                // Deserialization goes through ImportTypesBinder, which decides how the stored
                // type names are mapped when reading.
                BinaryFormatter deserializer = new BinaryFormatter() { Binder = new ImportTypesBinder() };
                parKategorias parKategorias = (parKategorias)deserializer.Deserialize(fs);
                fs.Close();
                // Import proceeds only if a list is loaded and its first entry belongs to
                // IDTABELI; the first entry's id is passed to the save command together with the
                // imported list.
                if(_parKategorias.Count > 0 && _parKategorias[0].IdTabeli == IDTABELI){
                var t = new ZapisKategorieCommand(parKategorias, _parKategorias[0].IdKategorii);
                    DataPortal.BeginExecute<ZapisKategorieCommand>(t,
                        delegate(object o, DataPortalResult<ZapisKategorieCommand> e)
                        {
                            // The command finishes before the reload starts, and the reload's
                            // completion callback does nothing.
                            cec.Finished(e);
                            PobierzKategorie(delegate(object os, EventArgs es)
                            {
                            });
                        });
                }
                else
                    cec.Finished();
            }
            else cec.Finished();
        }

        [GinaCommand(IsDsEditable = true)]
        public void cmdUsunKategorie(CommandExecutionContext cec)
        {
            parKategoria k = _view.GetCurrentKategorie();
            // Nothing happens when nothing is selected, when the category has children or when it
            // is the first loaded category; UstawKommende applies the same conditions to the
            // "niemoznausunac" status.
            if (k == null || k.Children.Count > 0 || k.IdKategorii  ==_parKategorias[0].IdKategorii)
            {
                cec.Finished();
                return;
            }
            parKategoria.BeginDelete(_view.GetCurrentKategorie().IdKategorii,
                delegate(object o, DataPortalResult<parKategoria> e)
                {
                    // The list is reloaded whether or not the delete succeeded.
                    cec.Finished(e);
                    PobierzKategorie(delegate(object op, EventArgs ep)
                    {
                    });
                });
        }


        [GinaCommand(IsService = true, IsDsEditable = true)]
        public void cmdWyczyscPowiazania(CommandExecutionContext cec)
        {
            // Requires a selection, and deletes a category's links only after the user answers
            // Yes.
            parKategoria k = _view.GetCurrentKategorie();
            if (k == null)
            {
                cec.Finished();
                return;
            }
            var q = new MsgBox();
            q.MessageText = lkCzyUsunacPowiazaniaZKategoria.Localize(k.Nazwa);
            q.BoxType = MsgBoxType.Question;
            q.Buttons = MsgBoxButtons.YesNo;
            if (q.Show() == MsgBoxResult.Yes)
            {
                // The category id is formatted into a call to the parPrWyczyscPowiazaniaKategorii
                // procedure, which runs through the stored-procedure service.
                var j = String.Format("exec parPrWyczyscPowiazaniaKategorii {0}", k.IdKategorii);
                StoredProcedures.BeginExecuteSqlQuery(j, delegate(object o, EventArgs<ExecuteSqlQuery> e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }
                    cec.Finished();
                });
            }
            else cec.Finished();
        }
        [GinaCommand(IsDsEditable = true)]
        public void cmdModyfikujKategorie(CommandExecutionContext cec)
        {
            parKategoria p = _view.GetCurrentKategorie();
            if (p == null)
            {
                cec.Finished();
            }
            else
                parKategoria.BeginGet(p.IdKategorii,
                    delegate(object o, DataPortalResult<parKategoria> e)
                    {
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                            return;
                        }

                        UpdateScope cemo = new UpdateScope(Scope);

                        cemo.Elements["parKategorias"] = _parKategorias;

                        cemo.ScopedType = typeof(parKategoria);
                        cemo.ObjectToEdit = e.Object;
                        // A category with a tree parent gets that parent's full path loaded onto
                        // the fetched copy.
                        if(p.ParentTree != null)
                        parKategoria.PelnaSciezkaProperty.Load(e.Object, ((parKategoria)p.ParentTree).PobierzPelnaSciezka());
                        cemo.UiTarget = EqualsTarget.Main;
                        // After Save the list is reloaded, and the fetched object is passed to the
                        // view for selection.
                        cemo.AddCommandHandler(ExecutionStage.Execute, "Save", delegate { 
                            PobierzKategorie(delegate(object op, EventArgs ep)
                        {
                            _view.Select(e.Object);
                        }); });
                        cemo.BeginRun(cec.FinishedAsyncHandler);
                    }
                );
        }

        /// <summary>
        /// Sets command statuses for the given selection, with each status grouped under a key.
        /// Level-0 categories leave the sibling-add commands only Visible under
        /// "wszystkiekategorie", while deeper levels enable them. A null selection changes only the
        /// "brakkategorii" statuses.
        /// </summary>
        internal void UstawKommende(parKategoria p)
        {
            if (p != null)
            {
                if (p.Poziom == 0)
                {
                    Scope.Commands[cmdDodajKategorieNizej].SetStatus("wszystkiekategorie", GinaCommandStatus.Visible);
                    Scope.Commands[cmdDodajKategorieWyzej].SetStatus("wszystkiekategorie", GinaCommandStatus.Visible);
                    

                }
                else
                {
                    Scope.Commands[cmdDodajKategorieNizej].SetStatus("wszystkiekategorie", GinaCommandStatus.Enabled);
                    Scope.Commands[cmdDodajKategorieWyzej].SetStatus("wszystkiekategorie", GinaCommandStatus.Enabled);
                    
                }

                Scope.Commands[cmdDodajPodkategorie].SetStatus("brakkategorii", GinaCommandStatus.Enabled);
                Scope.Commands[cmdUsunKategorie].SetStatus("brakkategorii", GinaCommandStatus.Enabled);
                Scope.Commands[cmdModyfikujKategorie].SetStatus("brakkategorii", GinaCommandStatus.Enabled);

                // Same rule as the guard in cmdUsunKategorie: a category with children, or the
                // first loaded category, cannot be deleted.
                if (p.Children.Count > 0 || p.IdKategorii == _parKategorias[0].IdKategorii)
                {
                    Scope.Commands[cmdUsunKategorie].SetStatus("niemoznausunac", GinaCommandStatus.Visible);
                }
                else
                {
                    Scope.Commands[cmdUsunKategorie].SetStatus("niemoznausunac", GinaCommandStatus.Enabled);
                    
                }
            }
            else
            {
                Scope.Commands[cmdDodajPodkategorie].SetStatus("brakkategorii", GinaCommandStatus.Visible);
                Scope.Commands[cmdUsunKategorie].SetStatus("brakkategorii", GinaCommandStatus.Visible);
                Scope.Commands[cmdModyfikujKategorie].SetStatus("brakkategorii", GinaCommandStatus.Visible);
            }
        
        }

        /// <summary>
        /// Moves category k under kt. It fetches k again, sets the new parent only when the fetched
        /// object is editable, and opens an update scope. Errors are only shown, and a null in
        /// either argument does nothing.
        /// </summary>
        internal void PrzeniesKategoria(parKategoria k, parKategoria kt)
        {
            if (k == null || kt == null) return;
            parKategoria.BeginGet(k.IdKategorii,
                delegate(object o, DataPortalResult<parKategoria> e)
                {
                    if (e.Error != null)
                    {
                        e.Error.ShowIt();
                        return;
                    }

                    UpdateScope cemo = new UpdateScope(Scope);

                    cemo.Elements["parKategorias"] = _parKategorias;
                    if (e.Object.IsEditable)
                    {
                        e.Object.IdNadKategorii = kt.IdKategorii;
                    }
                    cemo.ScopedType = typeof(parKategoria);
                    cemo.ObjectToEdit = e.Object;
                    if (k.ParentTree != null)
                        parKategoria.PelnaSciezkaProperty.Load(e.Object, ((parKategoria)k.ParentTree).PobierzPelnaSciezka());
                    cemo.UiTarget = EqualsTarget.Main;
                    cemo.AddCommandHandler(ExecutionStage.Execute, "Save", delegate { 
                            PobierzKategorie(delegate(object op, EventArgs ep)
                                    {
                                        _view.Select(e.Object);
                                    }); });
                    // Started without a completion handler, because no command context is involved
                    // here.
                    cemo.BeginRun();
                }
            );        

        }

    }
}
