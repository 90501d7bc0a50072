/*
 * Presents a category-and-parameter filter panel for a parent browser view and turns the user's
 * choices into SQL WHERE fragments for the parent's data query. BeforeShow and AfterShow pick the
 * working category, either a clone from the scope or the first cached category, and hook the
 * parent's ApplyFilterValues and ClearAllParamValues commands. ZastosujFiltr is the central step:
 * it fills two shared query items, publishes them in the parent's DataContext and sets
 * ActiveProps. The first item holds the dictionary, numeric, date and text conditions, and the
 * second holds the category subtree condition. cmdZastosuj, cmdWyczysc and the counting-method
 * lookup call it and then run the parent's Refresh, while cmdRefresh reloads the category cache
 * that parKategorias, the id lookup and the view read.
 */
using DevExpress.XtraNavBar;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.BO;
using Csla;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using System.Collections.Generic;
using System;
using DevExpress.XtraTreeList;
using System.Text;
using System.Globalization;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using static SELTENIX.ERP.Par.Client.Cops;

namespace SELTENIX.ERP.Par.WinForms.Views
{
    public class UstawienieFiltraPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        /// <summary>
        /// Casts the view at once, so a view of any other type fails here with an
        /// InvalidCastException rather than later.
        /// </summary>
        public UstawienieFiltraPresenter(IView view)
        {
            _view = (UstawienieFiltraControl)view;        
        }

        private UstawienieFiltraControl _view;

        public IView View
        {
            get { return _view; }
            set { _view = (UstawienieFiltraControl)value; }
        }

        /// <summary>
        /// Supplies the parent scope, its commands and the elements IdTabeli, parKategoria and
        /// ActiveProps; it must be set before BeforeShow, AfterShow or any filter method runs.
        /// </summary>
        private ViewScope scope;
        public ViewScope Scope
        {
            get { return scope; }
            set { scope = value; }
        }
              

        public void Created() //wywoływana tylko raz kiedy się tworzy presenter
        {
           
        }


        /// <summary>
        /// Query item holding the parameter conditions; the same instance is rewritten by every
        /// ZastosujFiltr call and handed to the parent as "SlownikFilter".
        /// </summary>
        SimpleQueryAndContextItem slownikCi = new SimpleQueryAndContextItem();
        /// <summary>
        /// Query item holding the category subtree condition, handed to the parent as
        /// "KategoriaFilter" and rewritten on each ZastosujFiltr call.
        /// </summary>
        SimpleQueryAndContextItem kategoriaCi = new SimpleQueryAndContextItem();
        
        

        /// <summary>
        /// Labels for the counting-method lookup built in InitSposobLiczeniaIloscLookup, where this
        /// entry gets key 0, the next one key 1 and lkNiePokazujIlosci key 2.
        /// </summary>
        public static LocalizationKey lkIloscDostepna = new LocalizationKey("SELTENIX.ERP.Par")
        {
            PurposeEnum = LocalizationPurposeEnum.DatagridColumn,
            Group = "SposobLiczeniaIlosci",
            Key = "IloscDostepna",
            PL = "Pokaż ilość dostępna"
        };

        public static LocalizationKey lkIloscArsotymentow = new LocalizationKey("SELTENIX.ERP.Par")
        {
            PurposeEnum = LocalizationPurposeEnum.DatagridColumn,
            Group = "SposobLiczeniaIlosci",
            Key = "IloscArsotymentow",
            PL = "Pokaż ilość arsortymentów"
        };


        public static LocalizationKey lkNiePokazujIlosci = new LocalizationKey("SELTENIX.ERP.Par")
        {
            PurposeEnum = LocalizationPurposeEnum.DatagridColumn,
            Group = "SposobLiczeniaIlosci",
            Key = "NiePokazujIlosci",
            PL = "Nie pokazuj ilości"
        };

        public static LocalizationKey lkDuzaLiczbaRekordow = new LocalizationKey("SELTENIX.ERP.Par")
        {
            PurposeEnum = LocalizationPurposeEnum.DatagridColumn,
            Key = "DuzaLiczbaRekordow",
            PL = "Liczenie parametrów został wyłączone przy dużej liczby rekordów."
        };


        public void BeforeShow() //wywoływana przed pokazaniem okienka
        {
            // The counting method is created only on the first show and seeded from the
            // "Parametr.MetodaLiczeniaIlosci" configuration value, which the cast expects to be an
            // int; later shows keep the existing object and its binding.
            if (MetodaLiczenia == null)
            {
                MetodaLiczenia = new MetodaLiczeniaIlosci();
                MetodaLiczenia.IdMetody = (int)Ops.Configurations["Parametr.MetodaLiczeniaIlosci"]; 
            }
            _view.BindingSource.DataSource = MetodaLiczenia;

            // Handlers are attached only when the parent exposes these commands, and they run at
            // the Post stage; ApplyFilterValues rebuilds the filter from the current working
            // category.
            if (Scope.ParentScope.Commands.ContainsKey("ApplyFilterValues"))
                Scope.ParentScope.AddCommandHandler(ExecutionStage.Post, "ApplyFilterValues", (o, e) => 
                        {                      
                            ZastosujFiltr(parKategoria);
                        });
            if (Scope.ParentScope.Commands.ContainsKey("ClearAllParamValues"))
                Scope.ParentScope.AddCommandHandler(ExecutionStage.Post, "ClearAllParamValues", (o, e) =>
                {
                    // Clearing all values discards the edited category and starts from a fresh
                    // clone of the first cached category, then moves the nav bar, rebuilds the
                    // conditions and runs the parent's Refresh so the cleared filter is used.
                    parKategoria = parKategorias[0].Clone();
                    _view.UstawNavBar(parKategoria.IdKategorii, false);
                    ZastosujFiltr(parKategoria);
                    Scope.ParentScope.Commands["Refresh"].Execute();
                });

        }
        /// <summary>
        /// Reads the cached category list anew on each access, so after cmdRefresh replaces the
        /// "Kategorie" entry every caller sees the new list; index 0 serves as the default
        /// category.
        /// </summary>
        public parKategorias parKategorias
        {
            get {
                return (parKategorias)Registry.Cache["Kategorie"];
            }
        }

        /// <summary>
        /// Working category edited in the panel; it is a clone or an object passed in by
        /// UstawKategorie, and ZastosujFiltr reads its parameter values.
        /// </summary>
        parKategoria _parKategoria;
        public parKategoria parKategoria
        {
            get { return _parKategoria; }
            set { _parKategoria = value;    }
        }

        public void AfterShow() //wywoływana po pokazaniu okienka
        {
            // A category passed in the scope is cloned so edits stay off the caller's object, and
            // its numeric and date ranges are cleared before the view loads its parameters.
            if (Scope.Elements.ContainsKey("parKategoria"))
            {
                parKategoria = ((parKategoria)Scope.Elements["parKategoria"]).Clone();
                
                WyczyscWartoscOdDo(parKategoria);
                // The nav bar, link and parameter updates are deferred through
                // Sync.SynchronizeDelayed with a delay of 300 rather than made at once.
                Sync.SynchronizeDelayed(300, () =>
                    {
                        _view.UstawNavBar(parKategoria.IdKategorii, false);
                        _view.UstawLink(false);
                        _view.PobierzParametry(parKategoria);
                    });                
            }
            else
            {
                // Without a category in the scope, the first cached category is used with both
                // parameter lists set to null, so ZastosujFiltr builds no parameter conditions
                // until a category with parameters is set.
                parKategoria = parKategorias[0].Clone();
                parKategoria.parParametrs = null;
                parKategoria.ParametryDziedziczone = null;
                Sync.SynchronizeDelayed(300, () =>
                    {                    
                        _view.UstawNavBar(parKategoria.IdKategorii, false);
                    });
                

            }
        }

        /// <summary>
        /// Resets only range values: numeric (IdTypu 2) and date (IdTypu 4) From/To values become
        /// null in both the own and the inherited lists, while text and dictionary selections stay.
        /// Values are written through the property infos' Load instead of the setters that Wyczysc
        /// uses. A null category or null list is skipped.
        /// </summary>
        public void WyczyscWartoscOdDo(parKategoria p)
        {
            if (p == null)
                return;

            if (p.parParametrs != null)
            {
                foreach (var item in p.parParametrs)
                {
                    parParametr pp = item;
                    if (pp.IdTypu == 2)
                    {
                        parParametr.WartoscLiczbowaOdProperty.Load(pp, null);
                        parParametr.WartoscLiczbowaDoProperty.Load(pp, null);
                    }
                    else if (pp.IdTypu == 4)
                    {
                        parParametr.WartoscDatyOdProperty.Load(pp, null);
                        parParametr.WartoscDatyDoProperty.Load(pp, null);
                    }
                }
            }

            if (p.ParametryDziedziczone != null)
            {
                foreach (var item in p.ParametryDziedziczone)
                {
                    parParametr pp = item;
                    if (pp.IdTypu == 2)
                    {
                        parParametr.WartoscLiczbowaOdProperty.Load(pp, null);
                        parParametr.WartoscLiczbowaDoProperty.Load(pp, null);
                    }
                    else if (pp.IdTypu == 4)
                    {
                        parParametr.WartoscDatyOdProperty.Load(pp, null);
                        parParametr.WartoscDatyDoProperty.Load(pp, null);
                    }
                }
            }
        }
      



        public void Dispose()
        {
        }

        public void BreakPlace()
        {

        }

        

        internal void ZastosujFiltr(parKategoria p)
        {
            // The shared query items are placed in the parent's DataContext before their Where
            // strings are rebuilt below.
            Scope.ParentScope.AsBrowserScope().DataContext["SlownikFilter"] = slownikCi;
            Scope.ParentScope.AsBrowserScope().DataContext["KategoriaFilter"] = kategoriaCi;

            //where na Id Slownika
            StringBuilder sb = new StringBuilder();

            // Dictionary conditions are added first, then range and text conditions, all in one
            // builder joined with " and ". Parameter conditions are built only when the category
            // has its own parameter list.
            if (p != null && p.parParametrs != null)
            {
                Slowniki(sb, p.parParametrs);
                //sprawdzic czy sa w innych katgeoriach
                Slowniki(sb, p.ParametryDziedziczone);
                UstawWarunekParametru(sb, p.parParametrs);
                UstawWarunekParametru(sb, p.ParametryDziedziczone);                                      
            }

            // Becomes true when parameter conditions were built or a category above level 0 is
            // chosen, and sets ActiveProps.IsActive; an empty builder leaves "1=1", an always-true
            // condition.
            bool r = false;
            if (sb.Length > 0)
            {
                slownikCi.Where = sb.ToString();
                r = true;
            }
            else
                slownikCi.Where = "1=1";

            // Level 0 or no category adds no category restriction. Otherwise a record must be in
            // the category itself or in any category whose Sciezka starts with its full id path;
            // for IdKategorii 15 the first part reads parKategoria.IdKategorii=15, and the second
            // matches every Sciezka beginning with the value PobierzPelnaSciezkaId returns.
            if (p == null || p.Poziom == 0)
                kategoriaCi.Where = "1=1";
            else
            {
                r = true;
                kategoriaCi.Where = string.Format("(parKategoria.IdKategorii={1} OR parKategoria.Sciezka like '{0}%')", p.PobierzPelnaSciezkaId(),p.IdKategorii );
            }

            ((ActiveProps)Scope.Elements["ActiveProps"]).IsActive = r;

        }

        /// <summary>
        /// Appends range and text conditions for one parameter list. Each parameter maps to a
        /// column named C plus its IdParametru; for IDTABELI 2 the column is qualified with
        /// partowTowar, for 47 both partowTowar and parmagPartia are checked, and otherwise it is
        /// left unqualified.
        /// </summary>
        private void UstawWarunekParametru(StringBuilder sb, parParametrs parParametrs)
        {
            // en-US formatting writes decimals with a dot, as SQL literals need, whatever the
            // user's culture.
            CultureInfo us = new CultureInfo("en-US");
            foreach (var p in parParametrs)
            {
                if (p.IdTypu == 2)
                {
                    // Lower bound: a row passes when the column is at least the value. For
                    // IDTABELI 47 either table's column may meet it, and a NULL column does not.
                    if (p.WartoscLiczbowaOd.HasValue)
                    {
                        if (sb.Length > 0)
                            sb.Append(" and ");
                        if (IDTABELI == 2)
                            sb.Append(string.Format("{2}.C{0} >= {1}", p.IdParametru, p.WartoscLiczbowaOd.Value.ToString(us), "partowTowar"));
                        else if (IDTABELI == 47)
                            sb.Append(string.Format("({2}.C{0} >= {1} OR {3}.C{0} >= {1})", p.IdParametru, p.WartoscLiczbowaOd.Value.ToString(us), "partowTowar", "parmagPartia"));
                        else
                            sb.Append(string.Format("C{0} >= {1}", p.IdParametru, p.WartoscLiczbowaOd.Value.ToString(us)));
                    }
                    // Upper bound: NULL becomes -999999999999, so rows without a value pass. With
                    // IdParametru 12, an upper value of 5.5 and IDTABELI 2, this gives
                    // "isnull(partowTowar.C12,-999999999999) <= 5.5". For 47 the parmagPartia
                    // column is used when it is not NULL, otherwise the partowTowar one.
                    if (p.WartoscLiczbowaDo.HasValue)
                    {
                        if (sb.Length > 0)
                            sb.Append(" and ");
                        if (IDTABELI == 2)
                            sb.Append(string.Format("isnull({2}.C{0},-999999999999) <= {1}", p.IdParametru, p.WartoscLiczbowaDo.Value.ToString(us), "partowTowar"));
                        else if (IDTABELI == 47)
                            sb.Append(string.Format("isnull(isnull({3}.C{0},{2}.C{0}),-999999999999) <= {1}", p.IdParametru, p.WartoscLiczbowaDo.Value.ToString(us), "partowTowar", "parmagPartia"));
                        else
                            sb.Append(string.Format("isnull(C{0},-999999999999) <= {1}", p.IdParametru, p.WartoscLiczbowaDo.Value.ToString(us)));
                    }
                }
                else if (p.IdTypu == 4)
                {
                    // Date bounds are written as quoted yyyyMMdd strings, compared in the same way
                    // as the numeric bounds above.
                    if (p.WartoscDatyOd.HasValue)
                    {
                        if (sb.Length > 0)
                            sb.Append(" and ");
                        if (IDTABELI == 2)
                            sb.Append(string.Format("{2}.C{0} >= '{1}'", p.IdParametru, p.WartoscDatyOd.Value.ToString("yyyyMMdd"), "partowTowar"));
                        else if (IDTABELI == 47)
                            sb.Append(string.Format("({2}.C{0} >= '{1}' OR {3}.C{0} >= '{1}')", p.IdParametru, p.WartoscDatyOd.Value.ToString("yyyyMMdd"), "partowTowar", "parmagPartia"));
                        else
                            sb.Append(string.Format("C{0} >= '{1}'", p.IdParametru, p.WartoscDatyOd.Value.ToString("yyyyMMdd")));
                            
                    }
                    // Upper date bound: a NULL column is replaced by the fixed early date literal,
                    // so rows without a date pass. The unqualified form tests IS NULL directly
                    // instead.
                    if (p.WartoscDatyDo.HasValue)
                    {
                        if (sb.Length > 0)
                            sb.Append(" and ");
                        if (IDTABELI == 2)
                            sb.Append(string.Format("isnull({2}.C{0},'19000101') <= '{1}'", p.IdParametru, p.WartoscDatyDo.Value.ToString("yyyyMMdd"), "partowTowar"));
                        else if (IDTABELI == 47)
                            sb.Append(string.Format("isnull(isnull({3}.C{0},{2}.C{0}),'19000101') <= '{1}'", p.IdParametru, p.WartoscDatyDo.Value.ToString("yyyyMMdd"), "partowTowar", "parmagPartia"));
                        else
                            sb.Append(string.Format("(C{0} is null OR C{0} <= '{1}')", p.IdParametru, p.WartoscDatyDo.Value.ToString("yyyyMMdd")));
                    }
                }
                else if (p.IdTypu == 3)
                {
                    // Text is matched as a substring with LIKE '%...%'. Quotes are doubled, "--"
                    // is removed, and [ and % are bracketed so that LIKE reads them as literal
                    // characters: 50% becomes 50[%] and the clause reads like '%50[%]%'. Null or
                    // empty text adds nothing.
                    if (!String.IsNullOrEmpty(p.WartoscTekstowa))
                    {

                        string word = p.WartoscTekstowa;
                        word = word.Replace("'", "''");
                        word = word.Replace("--", "");
                        word = word.Replace("[", "[[]");
                        word = word.Replace("%", "[%]");

                        if (sb.Length > 0)
                            sb.Append(" and ");

                        if (IDTABELI == 2)
                            sb.Append(string.Format("{2}.C{0} like '%{1}%'", p.IdParametru, word, "partowTowar"));
                        else if (IDTABELI == 47)
                            sb.Append(string.Format("({2}.C{0} like '%{1}%' OR {3}.C{0} like '%{1}%')", p.IdParametru, word, "partowTowar", "parmagPartia"));
                        else
                            sb.Append(string.Format("C{0} like '%{1}%'", p.IdParametru, word));
                    }

                }

            }
        }

        /// <summary>
        /// Maps IdKategorii to cached categories; PobierzKategorie builds it on first use, and
        /// cmdRefresh rebuilds it.
        /// </summary>
        Dictionary<long, parKategoria> dict = null;

        /// <summary>
        /// Returns the cached category with the given id, or null when no category has that id.
        /// </summary>
        public parKategoria PobierzKategorie(long idKategorii)
        {
            if (dict == null)
            {
                UstawDict();
            }

            parKategoria ping = null;
            dict.TryGetValue(idKategorii, out ping);
            return ping;
           
           
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if two cached categories share an id.
        /// </summary>
        private void UstawDict()
        {
            dict = new Dictionary<long, parKategoria>();

            foreach (var item in parKategorias)
            {
                dict.Add(item.IdKategorii, item);
            }


        }

        /// <summary>
        /// Id of the category last passed to UstawKategorie; comparing against it decides whether a
        /// new category replaces the working one or only refreshes its counts.
        /// </summary>
        public System.Nullable<long> IdKategoriiOld = null;

        

        /// <summary>
        /// Clears values in both lists, ends the command, then rebuilds the filter and runs the
        /// parent's Refresh.
        /// </summary>
        [GinaCommand]
        public void cmdWyczysc(CommandExecutionContext cec)
        {                        
            Wyczysc(parKategoria.ParametryDziedziczone);
            Wyczysc(parKategoria.parParametrs);
            cec.Finished();
            ZastosujFiltr(parKategoria);
            Scope.ParentScope.Commands["Refresh"].Execute();

        }

        /// <summary>
        /// Clears input by parameter type, skipping parameters flagged Wyklucz. Dates (4) and
        /// numbers (2) lose both bounds and text (3) is nulled. For dictionary parameters (1), each
        /// entry not flagged Wyklucz is unselected. Unlike WyczyscWartoscOdDo, this goes through
        /// the property setters.
        /// </summary>
        private static void Wyczysc(parParametrs parametry)
        {
            if (parametry == null)
                return;

            foreach (var item in parametry)
            {
                if (item.Wyklucz)
                { 
                }
                else
                {
                    switch (item.IdTypu)
                    {
                        case 4:
                            item.WartoscDatyOd = null;
                            item.WartoscDatyDo = null;
                            break;
                        case 2:
                            item.WartoscLiczbowaOd = null;
                            item.WartoscLiczbowaDo = null;
                            break;
                        case 3:
                            item.WartoscTekstowa = null;
                            break;
                        case 1:
                            foreach (var s in item.parSlowniks)
                            {
                                if (s.Wyklucz)
                                {
                                }
                                else
                                {
                                    s.Zaznacz = false; 
                                }
                            }                        
                            break;
                        default:
                            break;
                    }
                }
            }    
        }
       

        [GinaCommand]
        public void cmdZastosuj(CommandExecutionContext cec)
        {            
            // Ends the command first, then rebuilds the filter from the working category and runs
            // the parent's Refresh command.
            cec.Finished();
            ZastosujFiltr(parKategoria);                              
            Scope.ParentScope.Commands["Refresh"].Execute();
        }

        [GinaCommand(RootKey = "ViewOperations")]
        public void cmdRefresh(CommandExecutionContext cec)
        {

            // Reloads categories for the current table id asynchronously. On error the command
            // ends with that error and nothing else changes. On success the cache entry, the id
            // dictionary, the view's parameters and the nav bar are updated in that order before
            // the command finishes.
            parKategorias.BeginGet(new parKategorias.StructuredCriteria(IDTABELI), (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                    }
                    else
                    {
                        ((ExtendedDictionary<string, object>)SELTENIX.ERP.Par.Client.Cops.Registry.Cache)["Kategorie"] = e.Object;
                        UstawDict();
                        _view.PobierzParametry(parKategoria);
                        _view.UstawNavBar(parKategoria.IdKategorii, false);

                        cec.Finished();
                    }
                });                
        }

        [GinaCommand(InUi = false)]
        public void cmdAktualizujIlosci(CommandExecutionContext cec)
        {
            
            
            // Reloads the view's parameters for the working category; InUi = false keeps the
            // command out of the UI.
            _view.PobierzParametry(parKategoria);
            cec.Finished();
        }


        [GinaCommand(InUi = false)]
        public void cmdUstawNaKategorie(CommandExecutionContext cec)
        {
            cec.Finished();
            // Moves the nav bar to the category id placed in the scope, passing true where the
            // other calls pass false; without an IdKategorii element nothing happens.
            if (Scope.Elements.ContainsKey("IdKategorii"))
            {
                
                _view.UstawNavBar((long)Scope.Elements["IdKategorii"], true);
                

            }
        }


        /// <summary>
        /// Adds one EXISTS condition for each non-excluded parameter with selected dictionary
        /// entries, joining the selected IdSlownika values with commas. With entries 7 and 9 and
        /// IDTABELI 2 it tests irs.IdTabeli=2, irs.IdRekordu=towTowar.IdTowaru and irs.IdSlownika
        /// in (7,9). For 47 a record qualifies through its magPartia row (IdTabeli 47) or its
        /// towTowar row (IdTabeli 2). Other table ids append nothing.
        /// </summary>
        private void Slowniki(StringBuilder sb, parParametrs pr)
        {
            foreach (var p in pr)
            {
                if (p.Wyklucz)
                { 
                }
                else
                {
                    StringBuilder sl = new StringBuilder();

                    foreach (var item in p.parSlowniks)
                    {
                        if (item.Zaznacz)
                        {
                            if (sl.Length > 0)
                                sl.Append(",");
                            sl.Append(item.IdSlownika);
                        }                            
                    }
                    if (sl.Length > 0)
                    {
                        // The separator is added only for the table ids that also append a clause,
                        // so no dangling " and " is left.
                        if (sb.Length > 0 && (IDTABELI == 2 || IDTABELI == 47))
                            sb.Append(" and ");

                        if (IDTABELI == 2)
                        {
                            sb.Append(string.Format(@"exists(select * from parInterRekordSlownik as irs with(nolock) where irs.IdTabeli={0} and irs.IdRekordu={1}.{2} and irs.IdSlownika in ({3}))",
                                            IDTABELI, "towTowar", "IdTowaru", sl.ToString()));
                        }
                        else if (IDTABELI == 47) //patrzymy czy jestw tabeli tow
                        {
                            sb.Append(string.Format(@"
                            (
                                exists(select * from parInterRekordSlownik as irs with(nolock) where irs.IdTabeli={0} and irs.IdRekordu={1}.{2} and irs.IdSlownika in ({3}))
                            or  exists(select * from parInterRekordSlownik as irs with(nolock) where irs.IdTabeli={4} and irs.IdRekordu={5}.{6} and irs.IdSlownika in ({3}))
                            )
                            ",
                                            IDTABELI, "magPartia", "IdPartii", sl.ToString(), 2, "towTowar", "IdTowaru"));
                        }
                    }
                 
                }
            }

                
            
        }

        /// <summary>
        /// Id tabeli do ktorej przypisane jest okienko
        /// </summary>
        int IDTABELI
        {
            // Reads IdTabeli from the scope elements as an int, falling back to 2; every SQL
            // branch in the filter builders depends on this value.
            get
            {
                if (Scope.Elements.ContainsKey("IdTabeli"))
                {
                    return (int)Scope.Elements["IdTabeli"];
                }
                else
                    return 2;//towar
            }
        }

        

        /// <summary>
        /// Takes a category chosen in the view. If it has the same id as last time and the working
        /// category has parameters, the existing objects are kept and only Ilosc and Nazwa are
        /// copied from p, so selections on them stay. If the entry dictionary is missing in that
        /// case, p is adopted and indexed first. Otherwise p becomes the working category and the
        /// dictionary is rebuilt.
        /// </summary>
        internal void UstawKategorie(parKategoria p)
        {                 
            //jeżeli zmienila się kategoria to od zera
            if (parKategoria != null && IdKategoriiOld == p.IdKategorii && parKategoria.parParametrs != null)
            {
                //update
                if (slownikDict == null)
                {
                    //usatwić dla aktualnego wyboru

                    parKategoria = p;
                    NowySlownikDict(p);
                }

                AktualizujSlownik(p.ParametryDziedziczone);
                AktualizujSlownik(p.parParametrs);
            }
            else
            {
                //od zera
                parKategoria = p;
                NowySlownikDict(p);
            }

            IdKategoriiOld = p.IdKategorii;

            
        }

        /// <summary>
        /// Maps IdSlownika to the dictionary entry objects of the working category, covering both
        /// inherited and own parameters.
        /// </summary>
        Dictionary<long, parSlownik> slownikDict = null;

        private void NowySlownikDict(parKategoria p)
        {
            slownikDict = new Dictionary<long, parSlownik>();
            // Dictionary.Add throws if the same IdSlownika appears twice across the two lists.
            DodajSlownikDoDict(p.ParametryDziedziczone);
            DodajSlownikDoDict(p.parParametrs);
        }

        /// <summary>
        /// Copies counts and names into matching entries with Load instead of the setters; entries
        /// of p with no match in the dictionary are ignored.
        /// </summary>
        private void AktualizujSlownik(parParametrs parametry)
        {
            foreach (var item in parametry)
            {
                foreach (var s in item.parSlowniks)
                {
                    parSlownik p=null;
                    
                    if (slownikDict.TryGetValue(s.IdSlownika,out p))
                    {
                        parSlownik.IloscProperty.Load(p, s.Ilosc);
                        parSlownik.NazwaProperty.Load(p, s.Nazwa);
                    }
                }
            }

        }

        private void DodajSlownikDoDict(parParametrs parametry)
        {
            foreach (var item in parametry)
            {
                foreach (var s in item.parSlowniks)
                {
                    slownikDict.Add(s.IdSlownika, s);
                }
            }
        }

        internal void InitSposobLiczeniaIloscLookup(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            // Keys 0, 1 and 2 are the values stored in IdMetody and in the configuration;
            // highlighting is off.
            UstawienieFiltraPresenter.MakeSelectFromStringsWithIds(
                lookupItem,
                new List<IdWithName>(){
                        new IdWithName() { Key = 0, Value = lkIloscDostepna.Localize() },
                        new IdWithName() { Key = 1, Value = lkIloscArsotymentow.Localize() },
                        new IdWithName() { Key = 2, Value = lkNiePokazujIlosci.Localize() },                    
                    },
                false);
            ((GridResultsViewOperator)lookupItem.ResultsViewOperator).AdjustResultsHeight = true;

            // On selection, the chosen key is saved to configuration and flushed asynchronously
            // with an empty callback. The filter is then rebuilt and the parent refreshed without
            // waiting for the flush.
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                int g = ((IdWithName)e.FoundObject).Key;
              
                Ops.Configurations["Parametr.MetodaLiczeniaIlosci"] = g;
                ((IAsyncCS)Ops.Configurations).BeginFlush((os, es) => { 
                
                });
                ZastosujFiltr(parKategoria);
                Scope.ParentScope.Commands["Refresh"].Execute();

            };

            


            lookupItem.ActLikePopupLink = true;
            // Removes the editor buttons after the lookup setup above, and ActLikePopupLink is set
            // just before.
            lookupItem.Buttons.Clear();



        }

        /// <summary>
        /// Single-property business object so the view's BindingSource can bind the chosen
        /// counting-method key; the lookup writes 0, 1 or 2.
        /// </summary>
        public class MetodaLiczeniaIlosci : Csla.BusinessBase<MetodaLiczeniaIlosci>
        {
            public static Csla.PropertyInfo<int> IdMetodyProperty = RegisterProperty<int>(typeof(MetodaLiczeniaIlosci), new Csla.PropertyInfo<int>("IdMetody"));
            /// <summary>
            /// Metoda liczenia parametrów i ilości
            /// </summary>
            public int IdMetody
            {
                get { return GetProperty(IdMetodyProperty); }
                set { SetProperty(IdMetodyProperty, value); }
            }
        }

        public MetodaLiczeniaIlosci MetodaLiczenia;
        /// <summary>
        /// Configures an autocomplete editor to pick from a fixed id/name list. One in-memory
        /// engine serves both searching and locating entry text, shown in a header-less
        /// single-column grid of Value with a ShowAll action and a clear button.
        /// </summary>
        public static void MakeSelectFromStringsWithIds(AutoCompleteRepositoryItem repositoryItem, ICollection<IdWithName> values, bool highlightMatches)
        {
           
            var queryEngine = new SimpleAsyncQueryEngine<IdWithName>
            {
                Collection = values,
                Selector = (element, searchObject) =>
                {
                    #region Wersja fuzzy
                    // Typed text matches when every non-empty space-separated term occurs in the
                    // lower-cased name; the terms themselves are not lower-cased. "ilość dost"
                    // against "Pokaż ilość dostępna" finds both terms, so i = 2 = length and it
                    // matches. Blank pieces from repeated spaces lower the required count.
                    if (searchObject is string)
                    {
                        string s = (string)searchObject;
                        string[] splits = s.Split(' ');

                        string elementS = element.Value.ToLower();
                        int i = 0;
                        int length = splits.Length;
                        foreach (var item in splits)
                        {

                            if (item == string.Empty || item == " ")
                            {
                                length--;
                                continue;
                            }

                            if (elementS.Contains(item))
                                i++;
                        }

                        if (i == length)
                        {
                            return true;
                        }
                    }
                    #endregion
                    #region wersja zwykla
                    else
                    {
                        // Any other search object is a stored value and matches by string form
                        // against the key, so 1 and "1" both select key 1; null never matches.
                        if (searchObject == null)
                            return false;

                        if (element.Key.ToString().Equals(searchObject.ToString()))
                        {
                            return true;
                        }
                    }
                    #endregion

                    return false;
                }
            };

            (repositoryItem.QueryOperator = repositoryItem.QueryOperator ?? new QueryOperator()).QueryEngine = queryEngine;
            repositoryItem.QueryOperator.LocateEntryStringEngine = queryEngine;
            // The text shown for a chosen element is its Value, and a null element gives null.
            repositoryItem.QueryOperator.GetStringFromResult = element => element == null ? (string)null : ((IdWithName)element).Value;

            var gridResultView = new GridResultsViewOperator();

            gridResultView.ColumnSettings = new List<ColumnSettings>();

            gridResultView.ShowHeader = false;

            string type = null;
            // With highlightMatches set, the Value column is formatted as HTML; otherwise the
            // format type stays null.
            if (highlightMatches)
                type = "html";

            gridResultView.ColumnSettings.Add(new ColumnSettings() { Name = "Value", FormatType = type});

            var extraActions = new ExtraActionsOperator();
            extraActions.Add(new ShowAll());  //trzeba tworzyc nowy zawsze

            repositoryItem.MakeActionButtons(ExtraActionButtons.ClearButton, true);

            repositoryItem.ExtraActionsOperator = extraActions;
            repositoryItem.ResultsViewOperator = gridResultView;


            // A binding operator is created only when none exists, so callers such as
            // InitSposobLiczeniaIloscLookup can subscribe to its OnApplyData afterwards.
            if (repositoryItem.BusinessBindingOperator == null)
                repositoryItem.BusinessBindingOperator = new BusinessBindingOperator();


        }

        internal void WylaczLiczenia()
        {
            // Sets the counting method to key 2, the lookup entry labelled by lkNiePokazujIlosci.
            MetodaLiczenia.IdMetody= 2;
        }
    }


   






}
