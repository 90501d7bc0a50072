/*
 * Lets the user walk a category tree through three list columns and a clickable path, and shows
 * the parameters of the picked category in a nav bar. Each column handler reads the picked
 * category, fills or clears the columns to its right, then calls UstawParametry and UstawLink.
 * UstawParametry loads missing parameter lists through an asynchronous fetch, carries over values
 * from the previous category's parameters, then redraws the nav bar. The presenter holds the
 * current category and the id-to-category lookup used by the path links.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Par.BO;
using Csla.Core;
using SELTENIX.ERP.Par.WinForms.Controls;
using Csla;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Par.Client;

namespace SELTENIX.ERP.Par.WinForms.Views
{
    [FormControlAttribute(Name = "UstawienieParametrow", Description = "FormDescription", Presenter = typeof(UstawienieParametrowPresenter), InputElements = "InputFormElements")]
    public partial class UstawienieParametrowControl : UserControl, ITransferrableView, IView
    {
        /// <summary>
        /// Holds the current category (parKategoriaBindingSource) and the KategorieDict lookup used
        /// when a path link is clicked.
        /// </summary>
        UstawienieParametrowPresenter _presenter;
        /// <summary>
        /// Read-only flag set by UstawReadOnly and passed to every parameter editor, so it only
        /// takes effect on the next redraw of the nav bar.
        /// </summary>
        bool disable = false;

        public UstawienieParametrowControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent so that it receives a fully built
            // view.
            _presenter = new UstawienieParametrowPresenter(this);

            SciezkaDrzewka.LinkClicked += new EventHandler<EventArgs<SELTENIX.ERP.Par.WinForms.Controls.LabelLinkControl.Link>>(SciezkaDrzewka_LinkClicked);
            InitLookups();
        }

        void InitLookups()
        {
        
        }


        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        /// <summary>
        /// A leaf with a parent opens its parent's children in the first column with the leaf
        /// selected; any other category opens its own children there.
        /// </summary>
        public void UstawNaKategorie(parKategoria kategoria)
        {
            var parent = kategoria.ParentTree as parKategoria;
            if (parent != null && kategoria.Children.Count == 0)
            {
                UstawKategorie(parent);
                Kategoria1Control.SelectedItem = kategoria;
            }
            else
            {
                UstawKategorie(kategoria);
            }
        }

        /// <summary>
        /// The link key's IdKategorii must exist in KategorieDict, or the indexer throws; a leaf
        /// keeps the columns as they are and only changes the parameters.
        /// </summary>
        void SciezkaDrzewka_LinkClicked(object sender, EventArgs<Controls.LabelLinkControl.Link> arg)
        {
            parKategoria p = _presenter.KategorieDict[arg.Key.IdKategorii];
            if (p.Children.Count > 0)
                UstawKategorie(p);
            UstawParametry(p);

        }
        /// <summary>
        /// Resets the view to one level: deeper columns are emptied before the first column is
        /// filled, so no stale children stay on screen.
        /// </summary>
        public void UstawKategorie(parKategoria kategoria)
        {
            Kategoria3Control.DataSource = null;
            Kategoria2Control.DataSource = null;
            UstawListBox(Kategoria1Control, kategoria.Children);
            UstawLink(kategoria);
        }
        
        public void UstawParametry(parKategoria kategoria)
        {
            // Work is skipped when the same category is already shown with its parameters loaded;
            // only the nav bar is redrawn.
            if (kategoria.IdKategorii != _presenter.parKategoriaBindingSource.IdKategorii || _presenter.parKategoriaBindingSource.parParametrs == null)
            {
                var p = _presenter.parKategoriaBindingSource;
                // Collects the parameters now on screen by IdParametru so their values can be
                // copied to the new category; Dictionary.Add throws if an id occurs in both the
                // inherited and the own list.
                var dict = new Dictionary<long, parParametr>();
                if (p.ParametryDziedziczone != null)
                    foreach (var p1 in p.ParametryDziedziczone)
                        dict.Add(p1.IdParametru, p1);
                if (p.parParametrs != null)
                    foreach (var p2 in p.parParametrs)
                        dict.Add(p2.IdParametru, p2);
                // No loaded parameters: fetch the category, show the busy state, and return at
                // once; the callback finishes the switch.
                if (kategoria.parParametrs == null)
                {
                    // The callback fills the category's lists after this method has returned, then
                    // copies earlier values and rebuilds the panel.
                    parKategoria.BeginGet(kategoria.IdKategorii, delegate(object o, DataPortalResult<parKategoria> e)
                    {
                        // The busy state set below is lifted before the error or the result is
                        // handled, so a failed fetch does not leave the UI frozen.
                        Cops.Ui.UnFreeze();
                        if (e.Error != null)
                        {
                            e.Error.ShowIt();
                        }
                        else
                        {
                            // The fetched lists are loaded into the category object the caller
                            // holds, not into e.Object, so later lookups see the loaded data.
                            parKategoria.parInterParametrKategoriaWykluczeniesProperty.Load(kategoria, e.Object.parInterParametrKategoriaWykluczenies);
                            parKategoria.parInterSlownikKategoriaWykluczeniesProperty.Load(kategoria, e.Object.parInterSlownikKategoriaWykluczenies);
                            parKategoria.parParametrsProperty.Load(kategoria, e.Object.parParametrs);
                            parKategoria.ParametryDziedziczoneProperty.Load(kategoria, e.Object.ParametryDziedziczone);
                            PrzepisPorzednieWartosci(dict, kategoria.ParametryDziedziczone);
                            PrzepisPorzednieWartosci(dict, kategoria.parParametrs);
                            _presenter.parKategoria = kategoria;
                            UstawParametry();
                        }
                    });
                    Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
                    return;
                }
                // Lists were already loaded: the same carry-over and switch are done
                // synchronously.
                PrzepisPorzednieWartosci(dict, kategoria.ParametryDziedziczone);
                PrzepisPorzednieWartosci(dict, kategoria.parParametrs);
                _presenter.parKategoria = kategoria;
            }
            UstawParametry();
        }
        /// <summary>
        /// For each parameter not marked Wyklucz whose id was on screen before, swaps it at the
        /// same index for a clone of the old one. Example: the old category showed id 7 with a
        /// value and the new list has id 7 at index 2; index 2 becomes a clone of the old id 7,
        /// keeping its value. List change events are off during the swaps and come back on at the
        /// end.
        /// </summary>
        static void PrzepisPorzednieWartosci(Dictionary<long, parParametr> dictt, parParametrs parametry)
        {
            if (parametry == null) return;
            parametry.RaiseListChangedEvents = false;
            for (var i = 0; i < parametry.Count; i++)
            {
                if (parametry[i].Wyklucz) continue;
                var id = parametry[i].IdParametru;
                if (dictt.ContainsKey(id))
                {
                    parametry.RemoveAt(i);
                    parametry.Insert(i, dictt[id].Clone());
                }
            }
            parametry.RemoveDeleted();
            parametry.RaiseListChangedEvents = true;
        }
        /// <summary>
        /// Rebuilds every nav bar group from scratch, inherited parameters first and then own ones,
        /// inside BeginUpdate/EndUpdate so the bar repaints once.
        /// </summary>
        public void UstawParametry()
        {
            ParametryControl.BeginUpdate();
            ParametryControl.Groups.Clear();
            foreach (var p in _presenter.parKategoriaBindingSource.ParametryDziedziczone)
            {
                // Parameters without dictionary entries get no change handler.
                if (p.parSlowniks != null)
                    p.parSlowniks.ListChanged += new ListChangedEventHandler(ParametryDziedziczone_ListChanged);
                parKategoriaEditorControl.DodajParametr(p, ParametryControl, true, false, disable);
            }
            foreach (var p in _presenter.parKategoriaBindingSource.parParametrs)
            {
                if (p.parSlowniks != null)
                    p.parSlowniks.ListChanged += new ListChangedEventHandler(ParametryDziedziczone_ListChanged);
                parKategoriaEditorControl.DodajParametr(p, ParametryControl, true, false, disable);
            }
            ParametryControl.EndUpdate();
        }

        /// <summary>
        /// Only changes to the Zaznacz property of a dictionary entry make the current category
        /// recompute its parameters.
        /// </summary>
        void ParametryDziedziczone_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.PropertyDescriptor != null && e.PropertyDescriptor.Name == "Zaznacz")
            {
                _presenter.parKategoriaBindingSource.ZmianaParametrow();
            }

        }

        /// <summary>
        /// Names and ids come as two separator-joined paths; names are paired with ids by a counter
        /// that advances only for non-empty id segments. Example: ids "\3\8" split to "", "3", "8";
        /// the empty one is skipped, so 3 pairs with the first name and 8 with the second. An id
        /// segment that is not a number makes long.Parse throw.
        /// </summary>
        void UstawLink(SELTENIX.ERP.Par.BO.parKategoria p)
        {
            string str = p.PobierzPelnaSciezka('\\');
            var sciezkaKat = str.Split('\\');
            str = p.PobierzPelnaSciezkaId();
            var sciezkaKatId = str.Split('\\');
            var l = new List<LabelLinkControl.Link>();
            int i = 0;
            foreach (var s in sciezkaKatId)
            {
                if (string.IsNullOrEmpty(s))
                    continue;
                l.Add(new LabelLinkControl.Link(0, 0, sciezkaKat[i], long.Parse(s)));
                i++;
            }
            // The label may already be disposed when this runs from the asynchronous path.
            if (SciezkaDrzewka != null && !SciezkaDrzewka.IsDisposed)
                SciezkaDrzewka.SetLink(l);
        }



        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        private void ListBox1_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A leaf in the second column empties the third; otherwise its children fill the third
        /// column.
        /// </summary>
        private void ListBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            var kategoria = Kategoria2Control.SelectedItem as SELTENIX.ERP.Par.BO.parKategoria;
            if (kategoria == null) return;
            var kategorie = kategoria.Children;
            if (kategorie.Count > 0)
            {
                UstawListBox(Kategoria3Control, kategorie);
            }
            else
            {
                Kategoria3Control.DataSource = null;
            }
            UstawParametry(kategoria);
            UstawLink(kategoria);
        }
        /// <summary>
        /// Picking in the first column always empties the third column; the second shows the
        /// children, or is emptied for a leaf.
        /// </summary>
        private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var kategoria = Kategoria1Control.SelectedItem as SELTENIX.ERP.Par.BO.parKategoria;
            if (kategoria == null) return;
            var kategorie = kategoria.Children;
            if (kategorie.Count > 0)
            {
                Kategoria3Control.DataSource = null;
                UstawListBox(Kategoria2Control, kategorie);
            }
            else
            {
                Kategoria2Control.DataSource = null;
                Kategoria3Control.DataSource = null;
            }
            UstawParametry(kategoria);
            UstawLink(kategoria);

        }


        /// <summary>
        /// Picking a category with children in the last column shifts the view one level deeper:
        /// columns two and three move to columns one and two, and the children fill column three.
        /// </summary>
        private void ListBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            var kategoria = Kategoria3Control.SelectedItem as SELTENIX.ERP.Par.BO.parKategoria;
            if (kategoria == null) return;
            var kategorie = kategoria.Children;
            if (kategorie.Count > 0)
            {
                // Both selections are read before rebinding, since rebinding the columns replaces
                // their selections.
                var kat3 = Kategoria3Control.SelectedItem as parKategoria;
                var kat2 = Kategoria2Control.SelectedItem as parKategoria;
                UstawListBox(Kategoria1Control, Kategoria2Control.DataSource as IList);
                UstawListBox(Kategoria2Control, Kategoria3Control.DataSource as IList);
                // Handlers are detached while the old selections are restored, so the restore does
                // not run the column logic that would clear the third column or reload parameters.
                Kategoria2Control.SelectedIndexChanged -= new EventHandler(ListBox2_SelectedIndexChanged);
                Kategoria2Control.SelectedItem = kat3;
                Kategoria2Control.SelectedIndexChanged += new EventHandler(ListBox2_SelectedIndexChanged);
                Kategoria1Control.SelectedIndexChanged -= new EventHandler(ListBox1_SelectedIndexChanged);
                Kategoria1Control.SelectedItem = kat2;
                Kategoria1Control.SelectedIndexChanged += new EventHandler(ListBox1_SelectedIndexChanged);
                UstawListBox(Kategoria3Control, kategorie);
            }
            UstawParametry(kategoria);
            UstawLink(kategoria);
        }
        /// <summary>
        /// Selection is switched off while the list is bound and set to single selection
        /// afterwards; the designer also starts all three columns with selection off.
        /// </summary>
        private void UstawListBox(ListBoxControl listbox, IList kategorie)
        {
            listbox.SelectionMode = SelectionMode.None;
            listbox.DataSource = kategorie;
            listbox.SelectionMode = SelectionMode.One;
        }

        internal void BeforeShow()
        {
        }

        internal void SetInitialFocus()
        {
        }

        /// <summary>
        /// Disables the columns and the path; the parameter editors pick up the flag when the nav
        /// bar is next rebuilt.
        /// </summary>
        internal void UstawReadOnly(bool ro)
        {
            disable = ro;
            SciezkaDrzewka.Enabled = !ro;
            Kategoria1Control.Enabled = !ro;
            Kategoria2Control.Enabled = !ro;
            Kategoria3Control.Enabled = !ro;
        }

        private void panelControl_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
