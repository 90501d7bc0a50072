/*
 * A WinForms editor for one parKategoria, bound through the designer's BindingSource, with the
 * presenter holding the edited object and the full category list. UstawNavBar is the central step:
 * it fills the nav bar with the sibling categories under a chosen parent and re-parents the edited
 * category there. It then locates that category's link in the shared field l, redraws the
 * breadcrumb and starts the inherited-parameter fetch. Clicks, drops and breadcrumb links all
 * route into UstawNavBar, and reordering writes the link order back through UstawKolejnosc. Static
 * DodajParametr builds the preview groups for each parameter, and BeforeShow and Created must run
 * before the grid-current handlers can switch the form's functionality groups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.WinForms.Controls;
using BindingSource = System.Windows.Forms.BindingSource;
using Control = System.Windows.Forms.Control;
using DataFormats = System.Windows.Forms.DataFormats;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using UserControl = System.Windows.Forms.UserControl;
using SELTENIX.ERP.Par.Client;

namespace SELTENIX.ERP.Par.WinForms
{
   [SELTENIX.Core.Client.Business.Interfaces.EditorControlAttribute(ScopedType = typeof(SELTENIX.ERP.Par.BO.parKategoria))]
   public partial class parKategoriaEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
   {
      /// <summary>
      /// Caption used by DodajParametr for a parameter whose IsNew is true, in place of its name
      /// and category.
      /// </summary>
      public static LocalizationKey lkNowyParametr = new LocalizationKey("SELTENIX.ERP.Par") { PurposeEnum = LocalizationPurposeEnum.Console, Key = "NowyParametr", PL = "Nowy parametr" };
      /// <summary>
      /// Appended to the group caption of an excluded (Wyklucz) parameter, whose group is also
      /// collapsed.
      /// </summary>
      public static LocalizationKey lkParametrWykluczony = new LocalizationKey("SELTENIX.ERP.Par") { PurposeEnum = LocalizationPurposeEnum.Console, Key = "ParametrWykluczony", PL = "parametr Wykluczony" };
      /// <summary>
      /// Labels of the two RadioGroup items that DodajParametr adds for grouped-operation
      /// categories: index 0 uses lkUstaw and keeps the editor active, index 1 uses lkWyczysc and
      /// clears the value.
      /// </summary>
      public static LocalizationKey lkUstaw = new LocalizationKey("SELTENIX.ERP.Par") { PurposeEnum = LocalizationPurposeEnum.Console, Key = "Ustaw", PL = "Ustaw" };
      public static LocalizationKey lkWyczysc = new LocalizationKey("SELTENIX.ERP.Par") { PurposeEnum = LocalizationPurposeEnum.Console, Key = "Wyczysc", PL = "Wyczyść" };
      /// <summary>
      /// Extra pixels added to every preview group's GroupClientHeight, together with two odstep
      /// spacer rows.
      /// </summary>
      private static int h = 5;
      /// <summary>
      /// Height of the absolute spacer rows at the top and bottom of each preview TableLayoutPanel,
      /// and counted twice in GroupClientHeight.
      /// </summary>
      private static int odstep = 1;

      private CustomPainter _CustomPainter;

      private ICurrencyProvider<parParametr> _Parametry;

      private ICurrencyProvider<parSlownik> _Slowniki;
      private parKategoriaEditorPresenter _presenter;

      /// <summary>
      /// Link of the edited category inside navBarGroup1, found by matching ItemName to IdKategorii
      /// at the end of UstawNavBar; it stays null when no link matches, and the reorder methods and
      /// the caption mirror do nothing then.
      /// </summary>
      private NavBarItemLink l = null;
      /// <summary>
      /// Gate for PobierzParametryDziedziczone: while false the inherited-parameter fetch is
      /// skipped. Every navigation handler sets it to true before calling UstawNavBar, and nothing
      /// here sets it back to false.
      /// </summary>
      public bool PobierzAsync = false;

      /// <summary>
      /// Designer controls exist only after InitializeComponent, so InitFormat follows it.
      /// InitLookup needs the presenter, so it runs after _presenter is created.
      /// </summary>
      public parKategoriaEditorControl()
      {
         _CustomPainter = new CustomPainter(new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarNavGroupPainter(KategoriaNavBarControl));
         InitializeComponent();
         InitFormat();
         _presenter = new parKategoriaEditorPresenter(this);
         InitLookup();
         SciezkaDrzewka.LinkClicked += SciezkaDrzewka_LinkClicked;
      }
      /// <summary>
      /// Breadcrumb click: re-parents the edited category under the clicked path element and lists
      /// that element's children.
      /// </summary>
      void SciezkaDrzewka_LinkClicked(object sender, SELTENIX.Core.Interfaces.EventArgs<LabelLinkControl.Link> e)
      {
         PobierzAsync = true;
         UstawNavBar(e.Key.IdKategorii);
      }

      /// <summary>
      /// The auto-complete item is set up by the presenter, added to the grid's RepositoryItems so
      /// the grid holds it, and then used as the editor of the parameter-type column.
      /// </summary>
      private void InitLookup()
      {
         SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem r = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();

         _presenter.InitLookupTypRepositoryItem(r);

         ParametryGridControl.RepositoryItems.Add(r);

         colNazwaTypuParametru.ColumnEdit = r;
      }

      /// <summary>
      /// Created lazily on first access and then reused, so every caller shares the one wrapper
      /// over PrametryGridView and its CurrentChanged subscribers.
      /// </summary>
      public ICurrencyProvider<parParametr> Parametry
      {
         get
         {
            if (_Parametry == null)
               _Parametry = new CurrentChildGridHelper<parParametr>(PrametryGridView);
            return _Parametry;
         }
      }

      /// <summary>
      /// Same lazy single wrapper, over SlownikGridView, for the dictionary entries of the current
      /// parameter.
      /// </summary>
      public ICurrencyProvider<parSlownik> Slowniki
      {
         get
         {
            if (_Slowniki == null)
               _Slowniki = new CurrentChildGridHelper<parSlownik>(SlownikGridView);
            return _Slowniki;
         }
      }

      /// <summary>
      /// Applies the "n0" format to all four Kolejnosc columns: own parameters, own dictionary
      /// entries, and the inherited parameters and entries.
      /// </summary>
      private void InitFormat()
      {
         FormattingHelper.ApplyFormat(null, "n0",
                                      colKolejnosc,
                                      colKolejnosc1,
                                      colKolejnosc2,
                                      colKolejnosc3);
      }

      /// <summary>
      /// Hands NazwaControl to the hosting form as the control to focus at startup; it needs
      /// _presenter.Scope to be available.
      /// </summary>
      internal void SetInitialFocus()
      {
         _presenter.Scope.ViewForm.StartupControl = this.NazwaControl;
      }

      #region ITransferrableView Members

      public IList<Control> TransferrableControls
      {
         get { return null; }
      }

      #endregion

      #region IBindingSourceContainer Members

      /// <summary>
      /// Exposes the presenter created in the constructor.
      /// </summary>
      public IPresenter IPresenter
      {
         get
         {
            return _presenter;
         }
      }

      /// <summary>
      /// Explicit implementation returning the designer's top-level BindingSource, whose data type
      /// is parKategoria.
      /// </summary>
      BindingSource IBindingSourceContainer.BindingSource
      {
         get { return BindingSource; }
      }

      #endregion

      /// <summary>
      /// Example: with idKategorii 7, the children of category 7 are listed, and the edited
      /// category gets IdNadKategorii 7, the parent's id path and Poziom one deeper. With 0 or
      /// less, the level-0 categories are listed and the edited one becomes a root category.
      /// </summary>
      public void UstawNavBar(long idKategorii)
      {
         // Clears the previous listing so only the new sibling set is shown.
         KategoriaNavBarControl.Items.Clear();

         parKategoria parentKategoria = null;
         parKategoria kat;

         if (idKategorii > 0)
         {
            // Looked up in the cached dictionary; the parent must be present in the presenter's
            // ParKategorias.
            parentKategoria = PobierzKategorie(idKategorii);
            foreach (var item in parentKategoria.Children)
            {
               kat = (parKategoria)item;
               DodajDoNavBar(kat, idKategorii);
            }
            _presenter.parKategoria.IdNadKategorii = idKategorii;
            _presenter.parKategoria.Sciezka = parentKategoria.PobierzPelnaSciezkaId();
            _presenter.parKategoria.Poziom = parentKategoria.Poziom + 1;
            // The parent's id path selects which inherited parameters to fetch; the root case
            // passes an empty path.
            PobierzParametryDziedziczone(parentKategoria.PobierzPelnaSciezkaId());
         }
         else
         {
            foreach (var item in _presenter.ParKategorias)
            {
               kat = (parKategoria)item;
               if (kat.Poziom == 0)
                  DodajDoNavBar(kat, idKategorii);
            }
            _presenter.parKategoria.IdNadKategorii = null;
            _presenter.parKategoria.Sciezka = null;
            _presenter.parKategoria.Poziom = 0;
            PobierzParametryDziedziczone("");
         }

         // Reset here so that l is reassigned only by the search below, for the listing just
         // built.
         l = null;
         // The edited category is added only when it is not already one of the listed children. A
         // new one is never stored under a parent. An existing one is added at root when
         // SciezkaOld is non-empty, or under a parent whose id path differs from SciezkaOld.
         if (_presenter.parKategoria.IsNew)
         {
            DodajDoNavBar(_presenter.parKategoria, idKategorii);
         }
         else
         {
            if (parentKategoria == null)
            {
               if (!string.IsNullOrEmpty(_presenter.parKategoria.SciezkaOld))
                  DodajDoNavBar(_presenter.parKategoria, idKategorii);
            }
            else
            {
               if (parentKategoria.PobierzPelnaSciezkaId() != _presenter.parKategoria.SciezkaOld)
                  DodajDoNavBar(_presenter.parKategoria, idKategorii);
            }
         }

         // Links are matched by the string form of the id that DodajDoNavBar stores in ItemName;
         // no match leaves l null and clears the selection.
         foreach (NavBarItemLink item in navBarGroup1.ItemLinks)
         {
            if (item.ItemName == _presenter.parKategoria.IdKategorii.ToString())
               l = item;
         }
         navBarGroup1.SelectedLink = l;

         // For the root case SetLink looks up idKategorii itself, which normally finds nothing and
         // leaves the breadcrumb unchanged.
         if (parentKategoria != null)
         {
            SetLink2(parentKategoria, SciezkaDrzewka);
         }
         else
         {
            SetLink(idKategorii);
         }
      }

      /// <summary>
      /// Asynchronous fetch of parameters inherited along the path s. Cops.Ui.Freeze is called once
      /// the request has been started, and the callback unfreezes first on both the error and the
      /// success branch. On success it stores the result on the edited category, lets the category
      /// process it, and rebuilds the inherited preview.
      /// </summary>
      private void PobierzParametryDziedziczone(string s)
      {
         if (!PobierzAsync)
            return;
         parParametrs.BeginGetChild(new parParametrs.DziedziczoneCriteria(s), delegate(object o, Csla.DataPortalResult<parParametrs> e)
         {
            Cops.Ui.UnFreeze();
            if (e.Error != null)
            {
               e.Error.ShowIt();
            }
            else
            {
               _presenter.parKategoria.ParametryDziedziczone = e.Object;
               _presenter.parKategoria.UstawParametryDziedziczone();
               UstawParametryDziedziczone();
            }
         });
         Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
      }

      /// <summary>
      /// Id-to-category cache over the presenter's ParKategorias, filled on first use by
      /// PobierzKategorie.
      /// </summary>
      Dictionary<long, parKategoria> dict;

      /// <summary>
      /// Builds the dictionary once and then answers lookups from it, so categories added to
      /// ParKategorias later are not found. Dictionary.Add throws if two categories share an
      /// IdKategorii, and an unknown id returns null.
      /// </summary>
      private parKategoria PobierzKategorie(long idKategorii)
      {
         if (dict == null)
         {
            dict = new Dictionary<long, parKategoria>();
            foreach (parKategoria item in _presenter.ParKategorias)
            {
               dict.Add(item.IdKategorii, item);
            }
         }

         parKategoria r = null;
         dict.TryGetValue(idKategorii, out r);
         return r;
      }

      /// <summary>
      /// ItemName carries the id as a string; later code recovers it with long.Parse or compares it
      /// to IdKategorii.ToString().
      /// </summary>
      private void DodajDoNavBar(parKategoria item, long idKategorii)
      {
         NavBarItemLink link = navBarGroup1.AddItem();
         link.ItemName = item.IdKategorii.ToString();
         link.Item.Caption = item.Nazwa;
      }

      internal void SetLink(long idKategorii)
      {
         parKategoria p = PobierzKategorie(idKategorii);
         SetLink2(p, SciezkaDrzewka);
      }

      /// <summary>
      /// Pairs the n-th non-empty id with elements[n]; i advances only for non-empty ids, so empty
      /// segments of the id path are skipped without shifting names. Example: an id path of "3\7"
      /// with a name path of "A\B" gives links (A, 3) and (B, 7). A null category leaves the
      /// breadcrumb as it was.
      /// </summary>
      public static void SetLink2(parKategoria p, LabelLinkControl sd)
      {
         if (p == null)
            return;
         string[] elements = p.PobierzPelnaSciezka('\\').Split('\\');
         string[] ids = p.PobierzPelnaSciezkaId().Split('\\');
         List<LabelLinkControl.Link> list = new List<LabelLinkControl.Link>();
         int i = 0;
         foreach (string id in ids)
         {
            if (string.IsNullOrEmpty(id))
               continue;
            list.Add(new LabelLinkControl.Link(0, 0, elements[i], long.Parse(id)));
            i++;
         }
         sd.SetLink(list);
      }

      /// <summary>
      /// Clicking the edited category's own link does nothing; any other link becomes the new
      /// parent.
      /// </summary>
      private void KategoriaNavBarControl_LinkClicked(object sender, NavBarLinkEventArgs e)
      {
         if (e.Link.ItemName == _presenter.parKategoria.IdKategorii.ToString())
            return;
         PobierzAsync = true;
         UstawNavBar(long.Parse(e.Link.ItemName));
      }

      /// <summary>
      /// Mirrors the typed name into the edited category's link while editing, before the value is
      /// committed.
      /// </summary>
      private void NazwaControl_EditValueChanged(object sender, EventArgs e)
      {
         if (l != null)
            l.Item.Caption = NazwaControl.Text;
      }

      /// <summary>
      /// Moves the edited category one place up when it is not already first. The order is
      /// recomputed and the category marked dirty even when no move happened.
      /// </summary>
      internal void PrzeniesWGore()
      {
         if (l == null)
            return;
         int i = navBarGroup1.ItemLinks.IndexOf(l);
         if (i > 0)
         {
            navBarGroup1.ItemLinks.Move(i, i - 1);
            navBarGroup1.SelectedLink = l;
         }
         UstawKolejnosc();
         _presenter.parKategoria.MarkDirty();
      }

      /// <summary>
      /// Mirror of PrzeniesWGore: moves one place down unless already last, then always records the
      /// order and marks the category dirty.
      /// </summary>
      internal void PrzeniesWDol()
      {
         if (l == null)
            return;
         int i = navBarGroup1.ItemLinks.IndexOf(l);
         if (i < navBarGroup1.ItemLinks.Count - 1)
         {
            navBarGroup1.ItemLinks.Move(i, i + 1);
            navBarGroup1.SelectedLink = l;
         }
         UstawKolejnosc();
         _presenter.parKategoria.MarkDirty();
      }

      /// <summary>
      /// Places the edited link relative to IdKategoriiPrzed or, failing that, IdKategoriiPo.
      /// Example for the first case: with links [X, A, B, C], X current at 0 and C target at 3,
      /// indexP becomes 2 and the result is [A, B, X, C]. The decrement makes up for X leaving a
      /// slot ahead of C, and the second case increments for the mirror situation.
      /// </summary>
      internal void UstawPozycje()
      {
         if (l == null)
            return;
         NavBarItemLink link;
         int indexC, indexP;

         if (_presenter.parKategoria.IdKategoriiPrzed.HasValue)
         {
            link = PobierzLink(_presenter.parKategoria.IdKategoriiPrzed.Value);
            indexC = navBarGroup1.ItemLinks.IndexOf(l);
            indexP = navBarGroup1.ItemLinks.IndexOf(link);
            if (indexC < indexP)
               indexP--;
            navBarGroup1.ItemLinks.Move(indexC, indexP);
            navBarGroup1.SelectedLink = l;
         }
         else if (_presenter.parKategoria.IdKategoriiPo.HasValue)
         {
            link = PobierzLink(_presenter.parKategoria.IdKategoriiPo.Value);
            indexC = navBarGroup1.ItemLinks.IndexOf(l);
            indexP = navBarGroup1.ItemLinks.IndexOf(link);
            if (indexC > indexP)
               indexP++;
            navBarGroup1.ItemLinks.Move(indexC, indexP);
            navBarGroup1.SelectedLink = l;
         }
         UstawKolejnosc();
      }

      /// <summary>
      /// Replaces Kolejnosci with the ids in on-screen order and flags AktualizujKolejnosc.
      /// Example: links showing ids 5, 2 and 9 give Kolejnosci [5, 2, 9].
      /// </summary>
      private void UstawKolejnosc()
      {
         _presenter.parKategoria.Kolejnosci = new List<long>();
         foreach (NavBarItemLink item in navBarGroup1.ItemLinks)
         {
            _presenter.parKategoria.Kolejnosci.Add(long.Parse(item.ItemName));
         }
         _presenter.parKategoria.AktualizujKolejnosc = true;
      }

      /// <summary>
      /// Linear search by ItemName string; returns null when no link has the id.
      /// </summary>
      private NavBarItemLink PobierzLink(long id)
      {
         NavBarItemLink link = null;
         foreach (NavBarItemLink item in navBarGroup1.ItemLinks)
         {
            if (item.ItemName == id.ToString())
            {
               link = item;
               break;
            }
         }
         return link;
      }

      /// <summary>
      /// Shrinks the header of navBarGroup1 to 4 px with no caption, image or button, so only the
      /// list shows. A delayed invalidate of a 30 px strip starting one pixel below the group's top
      /// repaints the area the header used to cover.
      /// </summary>
      private void KategoriaNavBarControl_CustomDrawGroupCaption(object sender, CustomDrawNavBarElementEventArgs e)
      {
         DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs args = e.ObjectInfo as DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs;
         args.ButtonBounds = Rectangle.Empty;
         if (args.Group == navBarGroup1)
         {
            Sync.SynchronizeDelayed(1, delegate
            {
               Rectangle rec = e.ObjectInfo.Bounds;
               rec.Y += 1;
               rec.Height = 30;
               this.KategoriaNavBarControl.Invalidate(rec);
            });
            args.ImageBounds = Rectangle.Empty;
            e.Caption = string.Empty;
            Rectangle ee = args.Bounds;
            ee.Height = 4;
            args.Bounds = ee;
            var ib = args.CaptionClientBounds;
            args.CaptionClientBounds = ib;
         }
      }

      /// <summary>
      /// Pulls the group content up so it starts 2 px below the header's top. Example: header at Y
      /// 0 and client at Y 20 give y = 18 and an offset of -18; a gap of 2 or less is left alone.
      /// </summary>
      private void KategoriaNavBarControl_CustomDrawGroupClientBackground(object sender, CustomDrawObjectEventArgs e)
      {
         DevExpress.XtraNavBar.ViewInfo.NavGroupClientInfoArgs args = (DevExpress.XtraNavBar.ViewInfo.NavGroupClientInfoArgs)e.ObjectInfo;
         if (args.Group == navBarGroup1)
         {
            int y = args.Bounds.Y - args.NavGroupInfo.Bounds.Y - 2;
            if (y > 0) args.OffsetContent(0, -y);
         }
      }

      /// <summary>
      /// The shorter overloads fill binding, filtr and disable with false, in that order.
      /// </summary>
      internal static void DodajParametr(parParametr p, NavBarControl nav)
      {
         DodajParametr(p, nav, false);
      }

      public static void DodajParametr(parParametr p, NavBarControl nav, bool binding)
      {
         DodajParametr(p, nav, binding, false);
      }

      public static void DodajParametr(parParametr p, NavBarControl nav, bool binding, bool filtr)
      {
         DodajParametr(p, nav, binding, filtr, false);
      }

      /// <summary>
      /// Builds one NavBarGroupWithButton per parameter, named by IdParametru, holding a one-column
      /// TableLayoutPanel: a spacer row, an optional radio row, the editor row and a spacer row.
      /// binding ties editors to the parameter's properties, filtr switches number and date to
      /// Od/Do range editors, and disable turns editors off at build time. In bound mode an
      /// excluded parameter gets no group at all.
      /// </summary>
      public static void DodajParametr(parParametr p, NavBarControl nav, bool binding, bool filtr, bool disable)
      {
         if (binding && p.Wyklucz)
            return;
         NavBarGroupControlContainer container = new NavBarGroupControlContainer();
         NavBarGroupWithButton group = new NavBarGroupWithButton();
         group.Name = p.IdParametru.ToString();
         if (p.IsNew)
         {
            group.Caption = lkNowyParametr.Localize();
         }
         else
         {
            group.Caption = String.Format("{0} [{1}]", p.Nazwa, p.NazwaKategorii);
         }
         group.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
         group.Expanded = true;
         nav.Controls.Add(container);
         group.ControlContainer = container;
         group.Visible = true;

         // A parent category with CzyOperacjaGrupowa adds one row (dr = 1) for the set/clear radio
         // group, and every editor then moves down one row.
         bool dziedziczone = false;
         if (p.GetParentparKategoria() != null && p.GetParentparKategoria().CzyOperacjaGrupowa)
            dziedziczone = true;

         int dr = 0;
         if (dziedziczone)
            dr = 1;

         var d = new TableLayoutPanel();
         d.AutoSize = true;
         d.Name = "Desk";
         d.ColumnCount = 1;
         d.RowCount = 3 + dr;
         d.AutoSizeMode = AutoSizeMode.GrowAndShrink;
         d.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
         d.RowStyles.Add(new RowStyle(SizeType.Absolute, odstep));
         d.RowStyles.Add(new RowStyle(SizeType.AutoSize));
         if (dr > 0)
            d.RowStyles.Add(new RowStyle(SizeType.AutoSize));
         d.RowStyles.Add(new RowStyle(SizeType.Absolute, odstep));
         d.Dock = DockStyle.Fill;
         group.ControlContainer.Controls.Add(d);

         // Height of the radio row plus margin, added to GroupClientHeight. Example: a 25 px radio
         // gives hwal 33, and a 20 px editor then needs 20 + 5 + 2 + 33 = 60 px; without the radio
         // it needs 27.
         int hwal = 0;


         RadioGroup rg = null;
         TextEdit t = null;
         // This local SpinEdit named l is unrelated to the instance field l, which a static method
         // cannot reach.
         SpinEdit l = null;
         DateEdit dd = null;
         CheckedListBoxControl list = null;


         if (binding && !filtr)
         {
            if (dr > 0)
            {
               rg = new RadioGroup();
               rg.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, lkUstaw.Localize()));
               rg.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, lkWyczysc.Localize()));
               rg.SelectedIndex = 0;
               rg.Height = 25;
               rg.Width = 200;
               rg.Dock = DockStyle.Left;
               d.Controls.Add(rg, 0, 1);
               hwal = rg.Height + 8;
            }
         }
         // Type 3 binds WartoscTekstowa. Leaving the editor sets ErrorText when the text is longer
         // than LiczbaZnakow, or when it is empty and the parameter is required. A required empty
         // value is flagged immediately at build time.
         if (p.IdTypu == 3)
         {
            t = new TextEdit();
            t.Dock = DockStyle.Left;
            d.Controls.Add(t, 0, 1 + dr);
            group.GroupClientHeight = t.Height + h + 2 * odstep + hwal;
            if (binding)
            {
               t.DataBindings.Add("EditValue", p, parParametr.WartoscTekstowaProperty.Name, true);
               if (!filtr)
               {
                  t.Validated += delegate
                  {
                     if (!string.IsNullOrEmpty(p.WartoscTekstowa))
                     {
                        if (p.LiczbaZnakow.HasValue && p.WartoscTekstowa.Length > p.LiczbaZnakow.Value)
                        {
                           t.ErrorText = parParametr.lpParametrPrzekroczonoIloscZnakow.Localize(p.Nazwa, p.LiczbaZnakow.Value);
                        }
                     }
                     else
                     {
                        if (p.CzyWymagany)
                        {
                           t.ErrorText = parParametr.lkParametrWymagany.Localize(p.Nazwa);
                        }
                     }
                  };
                  if (string.IsNullOrEmpty(p.WartoscTekstowa) && p.CzyWymagany)
                  {
                     t.ErrorText = parParametr.lkParametrWymagany.Localize(p.Nazwa);
                  }
               }
            }
            // In filter mode the group button is enabled only when a text filter is already
            // present.
            if (filtr)
            {
               if (!string.IsNullOrEmpty(p.WartoscTekstowa))
                  group.EnableButton = true;
            }
         }
         else if (p.IdTypu == 2)
         {
            if (!filtr)
            {
               l = new SpinEdit();
               l.Dock = DockStyle.Left;
               d.Controls.Add(l, 0, 1 + dr);
               group.GroupClientHeight = l.Height + h + 2 * odstep + hwal;
               if (binding)
               {
                  l.DataBindings.Add("EditValue", p, parParametr.WartoscLiczbowaProperty.Name, true);
                  l.Validated += delegate
                  {
                     if (p.WartoscLiczbowa.HasValue)
                     {
                        if (p.WartoscLiczbowaOd.HasValue && p.WartoscLiczbowa.Value < p.WartoscLiczbowaOd.Value)
                        {
                           l.ErrorText = parParametr.lpParametrPozazakresem.Localize(p.Nazwa, p.WartoscLiczbowaOd == null ? "-" : p.WartoscLiczbowaOd.Value.ToString(), p.WartoscLiczbowaDo == null ? "-" : p.WartoscLiczbowaDo.Value.ToString());
                        }
                        if (p.WartoscLiczbowaDo.HasValue && p.WartoscLiczbowa.Value > p.WartoscLiczbowaDo.Value)
                        {
                           l.ErrorText = parParametr.lpParametrPozazakresem.Localize(p.Nazwa, p.WartoscLiczbowaOd == null ? "-" : p.WartoscLiczbowaOd.Value.ToString(), p.WartoscLiczbowaDo == null ? "-" : p.WartoscLiczbowaDo.Value.ToString());
                        }
                     }
                     else
                     {
                        if (p.CzyWymagany)
                        {
                           l.ErrorText = parParametr.lkParametrWymagany.Localize(p.Nazwa);
                        }
                     }
                  };
                  if (p.CzyWymagany && !p.WartoscLiczbowa.HasValue)
                  {
                     l.ErrorText = parParametr.lkParametrWymagany.Localize(p.Nazwa);
                  }
               }
               if (p.LiczbaMiejscPoPrzecinku.HasValue)
               {
                  UstawFormatLiczbowy(p, l);
               }
            }
            else
            {
               // The filter variant shows two spin editors, bound to the lower and upper bound,
               // docked left and right in one panel; the button is enabled if either bound is set.
               if (p.WartoscLiczbowaOd.HasValue || p.WartoscLiczbowaDo.HasValue)
                  group.EnableButton = true;
               PanelControl panel = new PanelControl();
               panel.Dock = DockStyle.Fill;
               panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
               SpinEdit l1 = new SpinEdit();
               l1.Dock = DockStyle.Left;
               panel.Controls.Add(l1);
               if (binding) l1.DataBindings.Add("EditValue", p, parParametr.WartoscLiczbowaOdProperty.Name, true);
               SpinEdit l2 = new SpinEdit();
               l2.Dock = DockStyle.Right;
               panel.Controls.Add(l2);
               group.GroupClientHeight = l1.Height + h + 2 * odstep + hwal;
               if (binding) l2.DataBindings.Add("EditValue", p, parParametr.WartoscLiczbowaDoProperty.Name, true);


               if (p.LiczbaMiejscPoPrzecinku.HasValue)
               {
                  UstawFormatLiczbowy(p, l1);
                  UstawFormatLiczbowy(p, l2);
               }

               d.Controls.Add(panel, 0, 1 + dr);
            }
         }
         else if (p.IdTypu == 4)
         {
            if (!filtr)
            {
               dd = new DateEdit();
               dd.Dock = DockStyle.Left;
               d.Controls.Add(dd, 0, 1 + dr);
               group.GroupClientHeight = dd.Height + h + 2 * odstep + hwal;
               if (binding)
               {
                  dd.DataBindings.Add("EditValue", p, parParametr.WartoscDatyProperty.Name, true);
                  dd.Validated += delegate
                  {
                     if (p.WartoscDaty.HasValue)
                     {
                        if (p.WartoscDatyOd.HasValue && p.WartoscDaty.Value < p.WartoscDatyOd.Value)
                        {
                           dd.ErrorText = parParametr.lpParametrPozazakresem.Localize(p.Nazwa, p.WartoscDatyOd == null ? "-" : p.WartoscDatyOd.Value.ToString("yyyy-MM-dd"), p.WartoscDatyDo == null ? "-" : p.WartoscDatyDo.Value.ToString("yyyy-MM-dd"));
                        }
                        if (p.WartoscDatyDo.HasValue && p.WartoscDaty.Value > p.WartoscDatyDo.Value)
                        {
                           dd.ErrorText = parParametr.lpParametrPozazakresem.Localize(p.Nazwa, p.WartoscDatyOd == null ? "-" : p.WartoscDatyOd.Value.ToString("yyyy-MM-dd"), p.WartoscDatyDo == null ? "-" : p.WartoscDatyDo.Value.ToString("yyyy-MM-dd"));
                        }
                     }
                     else
                     {
                        if (p.CzyWymagany)
                        {
                           dd.ErrorText = parParametr.lkParametrWymagany.Localize(p.Nazwa);
                        }
                     }
                  };
                  if (p.CzyWymagany && !p.WartoscDaty.HasValue)
                  {
                     dd.ErrorText = parParametr.lkParametrWymagany.Localize(p.Nazwa);
                  }
               }
            }
            else
            {
               if (p.WartoscDatyOd.HasValue || p.WartoscDatyDo.HasValue)
                  group.EnableButton = true;
               PanelControl panel = new PanelControl();
               panel.Dock = DockStyle.Fill;
               panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
               DateEdit d1 = new DateEdit();
               d1.Dock = DockStyle.Left;
               panel.Controls.Add(d1);
               if (binding) d1.DataBindings.Add("EditValue", p, parParametr.WartoscDatyOdProperty.Name, true);
               DateEdit d2 = new DateEdit();
               d2.Dock = DockStyle.Right;
               panel.Controls.Add(d2);
               group.GroupClientHeight = d2.Height + h + 2 * odstep + hwal;
               if (binding) d2.DataBindings.Add("EditValue", p, parParametr.WartoscDatyDoProperty.Name, true);

               d.Controls.Add(panel, 0, 1 + dr);
            }
         }
         else if (p.IdTypu == 1)
         {
            list = new CheckedListBoxControl();
            list.DisplayMember = "Nazwa";
            list.GetItemEnabled += delegate(object o, DevExpress.XtraEditors.Controls.GetItemEnabledEventArgs e)
            {
               parSlownik item = list.GetItem(e.Index) as parSlownik;
               if (p.Wyklucz || (item != null && item.Wyklucz))
                  e.Enabled = false;
            };
            list.DataSource = p.parSlowniks;
            int currentPosition = 0;
            foreach (parSlownik item in p.parSlowniks)
            {
               if (item.Zaznacz)
               {
                  list.SetItemChecked(currentPosition, true);
                  group.EnableButton = true;
               }
               currentPosition++;
            }
            d.Controls.Add(list, 0, 1 + dr);
            group.GroupClientHeight = list.Height + h + 2 * odstep + hwal;
            list.MultiColumn = true;
            list.Dock = DockStyle.Fill;
            list.CheckOnClick = true;
            // Multiple checks are allowed for multi-choice parameters, in filter mode, or when
            // Wyczysc is set; otherwise one.
            if (p.CzyMultiwybor || filtr || p.Wyczysc)
               list.SelectionMode = SelectionMode.MultiExtended;
            else
               list.SelectionMode = SelectionMode.One;
            list.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(list_ItemCheck);
         }

         if (p.Wyklucz)
         {
            group.Expanded = false;
            group.Caption = group.Caption + " " + lkParametrWykluczony.Localize();
         }


         // Choosing index 1 sets Wyczysc, nulls the bound value and disables the editor; index 0
         // re-enables it. For a list, returning to single choice while anything is selected
         // unchecks and unselects everything.
         if (rg != null)
            rg.SelectedIndexChanged += delegate
            {
               bool active = rg.SelectedIndex == 0;
               p.Wyczysc = !active;
               if (t != null)
               {
                  if (!active)
                  {
                     p.WartoscTekstowa = null;
                  }
                  t.Enabled = active;
               }
               if (l != null)
               {
                  if (!active)
                  {
                     p.WartoscLiczbowa = null;
                  }
                  l.Enabled = active;
               }
               if (dd != null)
               {
                  if (!active)
                  {
                     p.WartoscDaty = null;
                  }
                  dd.Enabled = active;
               }
               if (list != null)
               {
                  if (p.CzyMultiwybor || filtr || p.Wyczysc)
                     list.SelectionMode = SelectionMode.MultiExtended;
                  else
                  {
                     list.SelectionMode = SelectionMode.One;
                     if (list.SelectedItems.Count > 0)
                     {
                        list.UnCheckAll();
                        list.UnSelectAll();
                     }
                  }
               }
            };

         // The disable flag is applied last, after construction.
         if (t != null)
            t.Enabled = !disable;
         if (dd != null)
            dd.Enabled = !disable;
         if (l != null)
            l.Enabled = !disable;
         if (list != null)
            list.Enabled = !disable;

         nav.Groups.Add(group);
      }

      /// <summary>
      /// Example: 0 decimals use mask "D"; 2 decimals use "###,###,###,##0.00". The mask doubles as
      /// the display format, and an empty value stays allowed. It is called only when
      /// LiczbaMiejscPoPrzecinku has a value.
      /// </summary>
      private static void UstawFormatLiczbowy(parParametr p, SpinEdit l)
      {

         if (p.LiczbaMiejscPoPrzecinku.Value == 0)
         {
            l.Properties.Mask.EditMask = "D";
            l.Properties.Mask.UseMaskAsDisplayFormat = true;
            l.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
         }
         else
         {
            string format = "###,###,###,##0.";

            for (int i = 0; i < p.LiczbaMiejscPoPrzecinku.Value; i++)
            {
               format += "0";
            }
            l.Properties.Mask.EditMask = format;
            l.Properties.Mask.UseMaskAsDisplayFormat = true;
            l.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
         }
      }

      /// <summary>
      /// Re-entry guard shared by every list built by DodajParametr, because SetItemCheckState
      /// raises ItemCheck again.
      /// </summary>
      static bool setting = false;
      /// <summary>
      /// Keeps each entry's Zaznacz equal to its check state. In single mode, checking one entry
      /// unchecks all the others and clears their Zaznacz.
      /// </summary>
      private static void list_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
      {
         if (setting)
            return;
         setting = true;
         var control = (CheckedListBoxControl)sender;
         parSlownik slo = (parSlownik)control.GetItemValue(e.Index);
         if (e.State == CheckState.Checked)
         {
            slo.Zaznacz = true;
            if (control.SelectionMode == SelectionMode.One)
            {
               for (int i = 0; i < control.ItemCount; i++)
               {
                  if (i == e.Index)
                     continue;
                  control.SetItemCheckState(i, CheckState.Unchecked);
                  ((parSlownik)control.GetItemValue(i)).Zaznacz = false;
               }
            }
         }
         else
         {
            slo.Zaznacz = false;
         }
         setting = false;
      }

      /// <summary>
      /// Adds groups for the category's own parameters without clearing ParametrPogladControl
      /// first, then rebuilds the inherited preview.
      /// </summary>
      internal void UstawParametry()
      {
         foreach (var item in _presenter.parKategoria.parParametrs)
         {
            DodajParametr(item, ParametrPogladControl);
         }
         UstawParametryDziedziczone();
      }

      /// <summary>
      /// Cleared first, so repeated calls after each fetch replace rather than append; a null
      /// inherited list leaves the preview empty.
      /// </summary>
      private void UstawParametryDziedziczone()
      {
         ParametryDziedziczonePogladControl.Groups.Clear();
         if (_presenter.parKategoria.ParametryDziedziczone != null)
         {
            foreach (var item in _presenter.parKategoria.ParametryDziedziczone)
            {
               DodajParametr(item, ParametryDziedziczonePogladControl);
            }
         }
      }

      /// <summary>
      /// Dropping the edited category onto a different link makes that category its new parent. Any
      /// other drop, including moving a different category, keeps the new on-screen order and marks
      /// the category dirty.
      /// </summary>
      private void KategoriaNavBarControl_DragDrop(object sender, DragEventArgs e)
      {
         NavBarItemLink link = e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink;
         if (link == null)
            return;
         long id = long.Parse(link.ItemName);
         if (id == _presenter.parKategoria.IdKategorii)
         {
            NavBarHitInfo hi = KategoriaNavBarControl.CalcHitInfo(KategoriaNavBarControl.PointToClient(new Point(e.X, e.Y)));
            if (hi.InLink && link.ItemName != hi.Link.ItemName)
            {
               PobierzAsync = true;
               UstawNavBar(long.Parse(hi.Link.ItemName));
            }
            else
            {
               UstawKolejnosc();
               _presenter.parKategoria.MarkDirty();
            }
            // Drag-drop is switched off again after handling the edited category's own link;
            // DragOver turns it back on only while the pointer is over a link.
            KategoriaNavBarControl.DragDropFlags = NavBarDragDrop.None;
         }
         else
         {
            UstawKolejnosc();
            _presenter.parKategoria.MarkDirty();
         }
      }

      /// <summary>
      /// Only the edited category's link gets the Move effect, and only over a link; other items
      /// keep the control's default handling.
      /// </summary>
      private void KategoriaNavBarControl_DragOver(object sender, DragEventArgs e)
      {
         NavBarItemLink link = e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink;
         if (link == null)
         {
            e.Effect = DragDropEffects.None;
            return;
         }
         long id = long.Parse(link.ItemName);
         if (id == _presenter.parKategoria.IdKategorii)
         {
            NavBarHitInfo hi = KategoriaNavBarControl.CalcHitInfo(KategoriaNavBarControl.PointToClient(new Point(e.X, e.Y)));
            if (hi.InLink)
            {
               e.Effect = DragDropEffects.Move;
               KategoriaNavBarControl.DragDropFlags = NavBarDragDrop.Default;
            }
            else
               KategoriaNavBarControl.DragDropFlags = NavBarDragDrop.None;
         }
      }

      /// <summary>
      /// The target comes from SciezkaDrzewka.PobierzLink; when it returns null the drop does
      /// nothing.
      /// </summary>
      private void SciezkaDrzewka_DragDrop(object sender, DragEventArgs e)
      {
         LabelLinkControl.Link link = SciezkaDrzewka.PobierzLink();

         if (link != null)
         {
            PobierzAsync = true;
            UstawNavBar(link.IdKategorii);
         }
      }

      /// <summary>
      /// The breadcrumb accepts only the edited category's own link, so only it can be moved up the
      /// path.
      /// </summary>
      private void SciezkaDrzewka_DragOver(object sender, DragEventArgs e)
      {
         NavBarItemLink link = e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink;

         if (link == null || long.Parse(link.ItemName) != _presenter.parKategoria.IdKategorii)
            e.Effect = DragDropEffects.None;
         else
            e.Effect = DragDropEffects.Move;
      }

      /// <summary>
      /// Must run before grid-current changes are expected to drive the dictionary grid and
      /// commands; every call adds another subscription.
      /// </summary>
      internal void BeforeShow()
      {
         Parametry.CurrentChanged += Parametry_CurrentChanged;
         Slowniki.CurrentChanged += Slowniki_CurrentChanged;
      }

      /// <summary>
      /// Passes the current dictionary entry, possibly null, to the presenter's command setup.
      /// </summary>
      private void Slowniki_CurrentChanged(object sender, EventArgs e)
      {
         _presenter.UstawCommandSlownika(Slowniki.Current);
      }

      /// <summary>
      /// Rebinds the dictionary grid to the current parameter's entries, or to nothing, then
      /// updates the form groups and the parameter commands.
      /// </summary>
      void Parametry_CurrentChanged(object sender, EventArgs e)
      {
         if (Parametry.Current == null)
         {
            parSlowniksBindingSource.DataSource = null;
         }
         else
         {
            parSlowniksBindingSource.DataSource = Parametry.Current.parSlowniks;
         }
         UstawWidocznoscSlownika();
         _presenter.UstawCommandParametru(Parametry.Current);
      }

      /// <summary>
      /// Does nothing while the scope is being disposed; with no current parameter all four groups
      /// are disabled.
      /// </summary>
      public void UstawWidocznoscSlownika()
      {
         if (_presenter.Scope.IsDisposing || _presenter.Scope.IsDisposingNow)
            return;
         if (Parametry.Current == null)
         {
            _presenter.Scope.ViewForm.SetFunctionalityGroupState("Slownik",
                  GroupStateEnum.Disabled);
            _presenter.Scope.ViewForm.SetFunctionalityGroupState("Liczba",
                  GroupStateEnum.Disabled);
            _presenter.Scope.ViewForm.SetFunctionalityGroupState("Data",
                  GroupStateEnum.Disabled);
            _presenter.Scope.ViewForm.SetFunctionalityGroupState("Tekst",
                  GroupStateEnum.Disabled);
         }
         else
            UstawWlasciwosciParametru2();
      }

      /// <summary>
      /// Exactly one group becomes Active for types 1 to 4 and the other three are Hidden; any
      /// other type leaves the states as they were.
      /// </summary>
      private void UstawWlasciwosciParametru2()
      {
         switch (Parametry.Current.IdTypu)
         {
            case 1:
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Slownik",
                     GroupStateEnum.Active);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Liczba",
                     GroupStateEnum.Hidden);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Data",
                     GroupStateEnum.Hidden);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Tekst",
                     GroupStateEnum.Hidden);
               break;
            case 2:
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Liczba",
                     GroupStateEnum.Active);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Slownik",
                     GroupStateEnum.Hidden);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Data",
                     GroupStateEnum.Hidden);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Tekst",
                     GroupStateEnum.Hidden);
               break;
            case 4:
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Data",
                     GroupStateEnum.Active);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Slownik",
                     GroupStateEnum.Hidden);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Liczba",
                     GroupStateEnum.Hidden);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Tekst",
                     GroupStateEnum.Hidden);
               break;
            case 3:
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Tekst",
                     GroupStateEnum.Active);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Slownik",
                     GroupStateEnum.Hidden);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Data",
                     GroupStateEnum.Hidden);
               _presenter.Scope.ViewForm.SetFunctionalityGroupState("Liczba",
                     GroupStateEnum.Hidden);
               break;
         }
      }

      /// <summary>
      /// Registers the four group names that UstawWidocznoscSlownika and UstawWlasciwosciParametru2
      /// later switch by the same strings.
      /// </summary>
      internal void Created()
      {
         _presenter.Scope.ViewForm.RegisterFunctionalityGroup("Slownik");
         _presenter.Scope.ViewForm.RegisterFunctionalityGroup("Liczba");
         _presenter.Scope.ViewForm.RegisterFunctionalityGroup("Data");
         _presenter.Scope.ViewForm.RegisterFunctionalityGroup("Tekst");
      }

   }
}
