/*
 * Lists warehouse documents from a bound WybierzDokumentyMagazynowy in an upper grid with a
 * checkbox column, and shows the items of the focused document in a lower grid that cannot be
 * edited. When a document gets focus, its items are fetched asynchronously the first time, stored
 * on the document, given computed net and gross values, and bound to the lower grid, with the UI
 * frozen while the fetch runs. Ticking a checkbox locks the checkbox editor until the data
 * source's AktualizujPozycje callback runs. Documents whose CzyEdytowana is false are painted
 * silver, get a red dot in the row indicator, refuse the checkbox editor and show a hint on hover,
 * which is set up on the first mouse move.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Csla;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.Client.Editors;

namespace SELTENIX.ERP.Mag.WinForms
{
    [FormControl(Name = "WybierzDokumentyMagazynoweDoFaktury", Description = "FormDescription", Presenter = typeof(WybierzDokumentyMagazynoweDoFakturyPresenter), InputElements = "InputFormElements")]
    public partial class WybierzDokumentyMagazynoweDoFakturyControl : UserControl, ITransferrableView, IView
    {        
        /// <summary>
        /// Message shown by Ui.Freeze while a document's items are being fetched.
        /// </summary>
        public static LocalizationKey lkTrwaPobieraniePozycjiDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MSG, Key = "TrwaPobieraniePozycjiDokumentu", PL = "Trwa pobieranie pozycji dokumentu." };
        /// <summary>
        /// Text placed in the hover hint for documents whose CzyEdytowana is false.
        /// </summary>
        public static LocalizationKey lkDokumentZablokowany = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MSG, Key = "DokumentZablokowany", PL = "Dokument zablokowany" };

        private ToolTipController pozycjeToolTipController = new ToolTipController();
        /// <summary>
        /// Stays null until the first mouse move over the document grid, so hover tracking is
        /// hooked only once.
        /// </summary>
        private SELTENIX.Core.Controls.GridControlHelpers.HotTrack ht = null;

        public WybierzDokumentyMagazynoweDoFakturyControl()
        {
            InitializeComponent();
            _presenter = new WybierzDokumentyMagazynoweDoFakturyPresenter(this);
            InitFormats();
            
            // The callback casts BindingSource.DataSource to WybierzDokumentyMagazynowy, so a real
            // instance must be assigned before the column is used; the designer only sets the
            // type, and casting that Type object would throw.
            BooleanColumnEditHelper.HookColumn(colZaznaczony, 16,
                (column, ob) =>
                {
                    var DS = (WybierzDokumentyMagazynowy)BindingSource.DataSource;
                    _presenter.ChangeZaznaczony(DS, ob);
                });
        }

        private void InitFormats()
        {
            // Prices, discount and values use two decimals (n2); the quantity column uses three
            // (n3).
            FormattingHelper.ApplyFormat(null, "n2",
                colCenaNettoUzgodniona,
                colCenaNettoUzgodnionaPoRabacie,
                colRabatUzgodniony,
                colWartoscBrutto,
                colWartoscBrutto1,
                colWartoscNetto,
                colWartoscNetto1);
            FormattingHelper.ApplyFormat(null, "n3", colIlosc);
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }
             
        #endregion

        private WybierzDokumentyMagazynoweDoFakturyPresenter _presenter;
        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #region zaznacz zwin odznacz
        /// <summary>
        /// The editor is made read-only and greyed before the update starts, so no further ticks
        /// can be made while AktualizujPozycje is pending. Only its callback restores the original
        /// colour and editability.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            repositoryItemCheckEdit1.ReadOnly = true;
            Color oc = repositoryItemCheckEdit1.Appearance.BackColor;
            repositoryItemCheckEdit1.Appearance.BackColor = Color.Silver;            
            var dok = (WybierzDokumentyMagazynowy.Dokument)gridView1.GetFocusedRow();
            var DS = (WybierzDokumentyMagazynowy)BindingSource.DataSource;
            DS.AktualizujPozycje(dok,(bool)e.NewValue, (o, e1) =>
                {
                    repositoryItemCheckEdit1.Appearance.BackColor = oc;
                    repositoryItemCheckEdit1.ReadOnly = false;
                });
        }

        internal void SetCheckBoxEditabe(bool p)
        {
            repositoryItemCheckEdit1.ReadOnly = !p;
        }

        /// <summary>
        /// Returns 0 when no document row has focus.
        /// </summary>
        internal long GetCurrentId()
        {
            var dok = gridView1.GetFocusedRow() as WybierzDokumentyMagazynowy.Dokument;
            if (dok != null) return dok.IdDokumentu;
            else return 0;
        }

        #endregion

        /// <summary>
        /// Items already stored on the document are rebound at once. Otherwise they are fetched and
        /// cached on the document, so focusing the same document again does not fetch them again.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var dok = (WybierzDokumentyMagazynowy.Dokument)gridView1.GetFocusedRow();
            if (dok == null) return;
            if (dok.magPozycjaDokumentuMagazynowegos != null)
            {
                dok.magPozycjaDokumentuMagazynowegos.AllowRemove = false;
                magPozycjaDokumentuMagazynowegoBindingSource.DataSource = dok.magPozycjaDokumentuMagazynowegos;
            }
            else
            {
                var crit = new magPozycjaDokumentuMagazynowegos.magDokumentMagazynowyCriteria(dok.IdDokumentu);
                magPozycjaDokumentuMagazynowegos.BeginGet(crit, (o1, e1) =>
                {
                    // Unfreezing comes first in the callback, so the UI is released on both the
                    // error path and the success path.
                    Ui.UnFreeze();
                    if (e1.Error != null)
                        e1.Process();
                    else
                    {
                        dok.magPozycjaDokumentuMagazynowegos = e1.Object;

                        foreach (var poz in dok.magPozycjaDokumentuMagazynowegos)
                        {
                            // Net value = round(price after discount × quantity, 2), with a null
                            // price or quantity counting as 0. For example, 10.005 × 3 = 30.015
                            // gives 30.02, because midpoints round away from zero.
                            magPozycjaDokumentuMagazynowego.WartoscNettoProperty.Load(
                                poz, Math.Round((poz.CenaNettoUzgodnionaPoRabacie ?? 0) * (poz.Ilosc ?? 0), 2, MidpointRounding.AwayFromZero));

                            // VAT = net × rate / 100, rounded to Konfig.Zaokraglanie places. For
                            // example, net 30.02 at rate 23 gives 6.9046, which is 6.90 at two
                            // places, so gross is 36.92. WartoscNetto.Value is safe to read here
                            // because the line above has just loaded it.
                            decimal waVat = Math.Round((poz.WartoscNetto.Value * ((poz.WartoscStawkiVat ?? 0) / 100)), Konfig.Zaokraglanie,
                                MidpointRounding.AwayFromZero);
                            magPozycjaDokumentuMagazynowego.WartoscBruttoProperty.Load(poz, (poz.WartoscNetto + waVat));
                        }

                        // Items are cached and then bound. Turning off AllowRemove keeps the grid
                        // from deleting them.
                        dok.magPozycjaDokumentuMagazynowegos.AllowRemove = false;
                        magPozycjaDokumentuMagazynowegoBindingSource.DataSource = dok.magPozycjaDokumentuMagazynowegos;
                    }
                });
                // The freeze is started after BeginGet has been issued; the callback above ends
                // it.
                Ui.Freeze(lkTrwaPobieraniePozycjiDokumentu);
            }
        }

        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var row = (WybierzDokumentyMagazynowy.Dokument)gridView1.GetFocusedRow();
            if (row == null) return;
            // Only the checkbox column is blocked for documents that cannot be edited; other
            // columns are already read-only in the designer.
            if (gridView1.FocusedColumn.FieldName.Equals("Zaznaczony"))
            {
                if (!row.CzyEdytowana)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so they have no document to style.
            if (e.RowHandle < 0) return;
            var row = (WybierzDokumentyMagazynowy.Dokument)gridView1.GetRow(e.RowHandle);
            if (row == null) return;

            if (!row.CzyEdytowana)
                e.Appearance.BackColor = Color.Silver;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The default indicator is painted first, then a 3×3 red dot is drawn 2 pixels in from
            // its top-left corner.
            if (e.Info.IsRowIndicator && IsRowMarked(e.RowHandle))
            {
                e.Painter.DrawObject(e.Info);
                e.Handled = true; // disable default painting functionality

                e.Graphics.FillEllipse(Brushes.Red, new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 3, 3));
                e.Graphics.DrawEllipse(Pens.DarkRed, new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 3, 3));
            }
        }

        private bool IsRowMarked(int p)
        {
            var row = gridView1.GetRow(p) as WybierzDokumentyMagazynowy.Dokument;
            if (row == null) return false;
            return !row.CzyEdytowana;
        }

        private void InitPozToolLatency()
        {
            if (ht == null)
            {
                ht = new SELTENIX.Core.Controls.GridControlHelpers.HotTrack();
                // Returns true only when a hint was actually shown. Moving onto anything other
                // than a row cell of a marked row hides any open hint.
                ht.CanHotTrack = (hi2) =>
                {
                    if (hi2.HitTest == GridHitTest.RowCell && IsRowMarked(hi2.RowHandle))
                    {
                        HintSettings hs = GetMarkedHint(hi2.RowHandle);
                        if (hs!=null)
                        {
                            SuperToolTip h = Core.Controls.Helpers.SuperTipHelper.MakeSuperToolTip(hs);
                            pozycjeToolTipController.ShowHint(new ToolTipControllerShowEventArgs() { SuperTip = h }, Cursor.Position);
                            return true;
                        }
                    }
                    else
                    {
                        pozycjeToolTipController.HideHint();
                    }
                    return false;
                };

                // Runs when hover tracking ends: it clears the grid's tooltip and hides the hint.
                ht.KillHotTrack = () =>
                {
                    pozycjeToolTipController.SetToolTip(wybierzDokumentyMagazynowy_DokumentGridControl, (string)null);
                    pozycjeToolTipController.HideHint();
                };

                ht.InitHotTrack(wybierzDokumentyMagazynowy_DokumentGridControl, gridView1);
            }
        }

        /// <summary>
        /// Returns null when the handle has no document row; for an editable document the content
        /// text stays empty.
        /// </summary>
        private HintSettings GetMarkedHint(int p)
        {
            var row = gridView1.GetRow(p) as WybierzDokumentyMagazynowy.Dokument;
            if (row == null) return null;

            string tx = "";
            if (!row.CzyEdytowana)
            {
                if (tx != "") tx+="\r\n";
                tx += lkDokumentZablokowany.Localize();
            }

            return new HintSettings { HeaderText = hanDokumentHandlowyEditorControl.lkInfo.Localize(), ContentText = tx };
        }

        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            // This is called on every mouse move, but only the first call creates the tracker.
            InitPozToolLatency();
        }
    }
}
