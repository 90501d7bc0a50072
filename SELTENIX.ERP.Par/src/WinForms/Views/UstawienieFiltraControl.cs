/*
 * Filter panel that lets the user narrow a parent view by category and by parameter values.
 * Clicking a breadcrumb link or a subcategory item calls UstawNavBar with filtr true, which clears
 * range values, applies the presenter's filter for that category and runs the parent scope's
 * Refresh command. PobierzParametry builds the parent's query, requests the category with
 * per-subcategory counts asynchronously, then rebuilds the subcategory list and the parameter
 * groups. It also subscribes ChildChanged, so the next parameter edit schedules a delayed
 * re-filter. ZastosujFiltr is guarded by a flag so a new refresh does not start until the previous
 * one completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Par.BO;
using Csla;
using SELTENIX.Core.Interfaces.FreeQuery;
using SELTENIX.ERP.Par.WinForms.Controls;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraNavBar;
using Csla.Core;

namespace SELTENIX.ERP.Par.WinForms.Views {
    [FormControl(Name = "UstawienieFiltra", Description = "FormDescription",
        Presenter = typeof(UstawienieFiltraPresenter),
        InputElements = "InputFormElements")]  
    public partial class UstawienieFiltraControl : UserControl, ITransferrableView {
        UstawienieFiltraPresenter _presenter;
        /// <summary>
        /// Adds a header button to KategoriaNavBarControl groups; clicks end in
        /// _buttonBarHelper_ButtonClicked.
        /// </summary>
        private NavBarWithButtonInHeader _buttonBarHelper;

        /// <summary>
        /// InitializeComponent must run first because the presenter setup and every subscription
        /// below use designer-created controls.
        /// </summary>
        public UstawienieFiltraControl() {
            InitializeComponent();
            _presenter = new UstawienieFiltraPresenter(this);
            SciezkaDrzewka.LinkClicked += new EventHandler<SELTENIX.Core.Interfaces.EventArgs<LabelLinkControl.Link>>(SciezkaDrzewka_LinkClicked);
            InitLookups();
            _buttonBarHelper = new NavBarWithButtonInHeader(KategoriaNavBarControl);
            _buttonBarHelper.CustomButtons.Add(new SimpleButton { Image = imageList1.Images[0] });
            _buttonBarHelper.HideHeader(navBarGroup1, false);
            _buttonBarHelper.ButtonClicked += new ButtonClickedEventHandler(_buttonBarHelper_ButtonClicked);
        }

        /// <summary>
        /// Finds the parameter whose IdParametru, as text, equals the clicked group's Name,
        /// searching inherited parameters before the category's own. Numeric and date parameters
        /// get both bounds loaded with null, text values are set to null, and enumerated entries
        /// are unchecked.
        /// </summary>
        void _buttonBarHelper_ButtonClicked(object sender, ButtonClickEventArgs e) {
            // reset the values of the parameters pertaining to this group
            parParametr parametr = null;
            foreach (parParametr p in _presenter.parKategoria.ParametryDziedziczone) {
                if (p.IdParametru.ToString() == e.Group.Name) {
                    parametr = p;
                    break;
                }
            }
            if (parametr == null){
                foreach (parParametr p in _presenter.parKategoria.parParametrs) {
                    if (p.IdParametru.ToString() == e.Group.Name) {
                        parametr = p;
                        break;
                    }
                }
            }
            if (parametr != null) {
                if (parametr.IdTypu == (int)TypParametruEnum.Liczbowy) {
                    parParametr.WartoscLiczbowaOdProperty.Load(parametr, null);
                    parParametr.WartoscLiczbowaDoProperty.Load(parametr, null);
                }
                else if (parametr.IdTypu == (int)TypParametruEnum.Data) {
                    parParametr.WartoscDatyOdProperty.Load(parametr, null);
                    parParametr.WartoscDatyDoProperty.Load(parametr, null);
                }
                else if (parametr.IdTypu == (int)TypParametruEnum.Tekstowy) {
                    parParametr.WartoscTekstowaProperty.Load(parametr, null);
                }
                else if (parametr.IdTypu == (int)TypParametruEnum.Wyliczeniowy) {
                    if (parametr.parSlowniks != null) {
                        foreach (parSlownik s in parametr.parSlowniks) {
                            parSlownik.ZaznaczProperty.Load(s, false);
                        }
                    }
                }
            }
            // Re-filters even when no parameter matched the group.
            ZastosujFiltr();
        }

        private void InitLookups() {
            _presenter.InitSposobLiczeniaIloscLookup(SposobLiczeniaIloscControl.Properties);
        }

        void SciezkaDrzewka_LinkClicked(object sender, SELTENIX.Core.Interfaces.EventArgs<LabelLinkControl.Link> e) {
            UstawNavBar(e.Key.IdKategorii, true);
        }
        
        /// <summary>
        /// An idKategorii of zero or less leaves p null, and that null is passed on. With filtr
        /// true, ranges are cleared, the filter is applied and the parent refreshes. Otherwise the
        /// subcategory items are rebuilt from the category's children, with each item's ItemName
        /// holding the child id as text.
        /// </summary>
        public void UstawNavBar(long idKategorii, bool filtr) {
            parKategoria p = null;
            if (idKategorii > 0)
                p = _presenter.PobierzKategorie(idKategorii);
            parKategoriaEditorControl.SetLink2(p, SciezkaDrzewka);
            if (filtr) {
                _presenter.WyczyscWartoscOdDo(p);
                _presenter.ZastosujFiltr(p);
                _presenter.Scope.ParentScope.Commands["Refresh"].Execute();
            }
            else {
                KategoriaNavBarControl.BeginUpdate();
                navBarGroup1.ItemLinks.Clear();
                foreach (parKategoria c in _presenter.PobierzKategorie(p.IdKategorii).Children) {
                    var link = navBarGroup1.AddItem();
                    link.ItemName = c.IdKategorii.ToString();
                    link.Item.Caption = c.Nazwa;
                }
                KategoriaNavBarControl.EndUpdate();
            }                                        
            // A null category leaves the presenter's previous parKategoria in place.
            if (p == null) return;
            _presenter.parKategoria = p;
        }

        /// <summary>
        /// Updates only the breadcrumb; no filter is applied.
        /// </summary>
        public void SetLink(long idKategorii) {
            var p = _presenter.PobierzKategorie(idKategorii);
            parKategoriaEditorControl.SetLink2(p,SciezkaDrzewka);
        }

        private void UstawParametry(parKategoria p) {
            WspolnyNavBar(p);
        }

        /// <summary>
        /// Inherited parameters are added before the category's own, the same order WspolnyNavBar
        /// uses.
        /// </summary>
        public void PrametryNavBar(parKategoria p) {
            ParametryControl.BeginUpdate();
            ParametryControl.Groups.Clear();
            foreach (parParametr c in p.ParametryDziedziczone) {
                parKategoriaEditorControl.DodajParametr(c, ParametryControl, true, true);
            }
            foreach (parParametr c in p.parParametrs) {
                parKategoriaEditorControl.DodajParametr(c, ParametryControl, true, true);
            }
            ParametryControl.EndUpdate();   
        }

        /// <summary>
        /// Groups are collected first and then removed, so the Groups collection is not changed
        /// while it is enumerated. Every group except navBarGroup1 is dropped before the parameter
        /// groups are added.
        /// </summary>
        private void WspolnyNavBar(parKategoria p) {
            List<NavBarGroup> lista = new List<NavBarGroup>();
            foreach (var o in KategoriaNavBarControl.Groups) {
                var g = (NavBarGroup)o;
                if (g != navBarGroup1) {
                    lista.Add(g);
                }
            }
            foreach (var g in lista) {
                KategoriaNavBarControl.Groups.Remove(g);
            }
            foreach (parParametr c in p.ParametryDziedziczone) {
                parKategoriaEditorControl.DodajParametr(c, KategoriaNavBarControl, true, true);
            }
            foreach (parParametr c in p.parParametrs) {
                parKategoriaEditorControl.DodajParametr(c, KategoriaNavBarControl, true, true);
            }
        }

        parKategorias parKategorias { get { return _presenter.parKategorias; } }

        public IList<Control> TransferrableControls {
            get { return null; }
        }

        public IPresenter IPresenter {
            get { return _presenter; }
        }

        /// <summary>
        /// ItemName holds the subcategory id written when the item was built; long.Parse throws if
        /// it is not numeric.
        /// </summary>
        void KategoriaNavBarControl_LinkClicked(object sender, NavBarLinkEventArgs e) {
            UstawNavBar(long.Parse(e.Link.ItemName), true);
        }

        /// <summary>
        /// The request carries the category id, the query text from the first "from" onward, and
        /// the scoped type's name after its last dot (e.g. "Ns.Item" gives "Item"). It also carries
        /// IdMetody from BindingSource.DataSource, which must be a MetodaLiczeniaIlosci.
        /// </summary>
        public void PobierzParametry(parKategoria p) {
            var api = _presenter.Scope.ParentScope as MultipleBusinessViewScope;

            var query = SqlQueryMaker.MakeQuery(api.ScopedType,
                (Dictionary<string, object>)api.DataContext, null, false, false, 0, false, null);
            var index = query.IndexOf("from");
            var filterPart = query.Substring(index, query.Length - index);
            var ss = api.ScopedType.ToString();
            int lastInd = ss.LastIndexOf(".");

            var klucz = ss.Substring(lastInd + 1, ss.Length - lastInd - 1);
            var hh = new parKategoria.QuerCriteria(p.IdKategorii, filterPart, klucz,
                ((UstawienieFiltraPresenter.MetodaLiczeniaIlosci)BindingSource.DataSource).IdMetody);

            parKategoria.BeginGet(hh,
                (o, e) => {
                if (e.Error != null)
                    e.Error.ShowIt();
                else {
                    var kat = e.Object;
                    var dic = new Dictionary<long, decimal>();
                    var cc = (parKategoria.QuerCriteria)kat.criteria;
                    if (cc.PodKategorie != null) {
                        foreach (var z in cc.PodKategorie) {
                            dic.Add(z.IdKategorii, z.Ilosc);
                        }
                    }
                    // When the count query timed out, the presenter turns counting off.
                    if (cc.TimeOutReached)
                        _presenter.WylaczLiczenia();
                    KategoriaNavBarControl.BeginUpdate();
                    navBarGroup1.ItemLinks.Clear();
                    foreach (parKategoria c in _presenter.PobierzKategorie(p.IdKategorii).Children) {
                        var link = navBarGroup1.AddItem();
                        link.ItemName = c.IdKategorii.ToString();
                        decimal t;
                        // A count of 12.7 shows "Name (12)" because the cast truncates; a missing,
                        // zero or negative count shows the name alone.
                        if (dic.TryGetValue(c.IdKategorii, out t))
                            if (t > 0)
                                link.Item.Caption = string.Format("{0} ({1})", c.Nazwa, (int)t);
                            else link.Item.Caption = c.Nazwa;
                        else link.Item.Caption = c.Nazwa;
                    }
                    // The loaded category is cleared, set on the presenter, and only then used to
                    // build parameter groups and subscribe ChildChanged.
                    _presenter.WyczyscWartoscOdDo(kat);
                    _presenter.UstawKategorie(kat);
                    UstawParametry(_presenter.parKategoria);
                    _presenter.parKategoria.ChildChanged += new EventHandler<ChildChangedEventArgs>(p_ChildChanged);
                    KategoriaNavBarControl.EndUpdate();
                }
                });
        }

        /// <summary>
        /// Unsubscribes itself, so only the first change after PobierzParametry schedules a
        /// re-filter.
        /// </summary>
        void p_ChildChanged(object sender, ChildChangedEventArgs e) {
            _presenter.parKategoria.ChildChanged -= new EventHandler<ChildChangedEventArgs>(p_ChildChanged);
            ZastosujLc();
        }

        /// <summary>
        /// Created on first use with Latency 1000 and ZastosujFiltr as its action; each change
        /// calls Schedule on the same instance.
        /// </summary>
        LatencyController lc = null;
        private void ZastosujLc() {
            if (lc == null) {
                lc = new LatencyController {Latency = 1000, ToExecute = () => {ZastosujFiltr();}};
            }
            lc.Schedule();
        }

        /// <summary>
        /// Set before filtering and cleared only when the Refresh command reports completion; calls
        /// made meanwhile return at once and are dropped, not queued.
        /// </summary>
        private bool UruchomionyZastosuj = false;
        private void ZastosujFiltr() {
            if (UruchomionyZastosuj) return; 
            UruchomionyZastosuj = true;
            _presenter.ZastosujFiltr(_presenter.parKategoria); 
            var context = _presenter.Scope.ParentScope.Commands["Refresh"].Execute();
            context.AfterExecutionCompleted += (o, e) => {UruchomionyZastosuj = false;};
        }

        internal void UstawLink(bool p) {
            this.SciezkaDrzewka.Enabled = p;
        }
    }
}
