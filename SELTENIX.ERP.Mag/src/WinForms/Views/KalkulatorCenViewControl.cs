/*
 * A WinForms control that shows a product's price list next to a grid of price calculator
 * definitions, with a base price editor that writes to the product as each value changes. The
 * constructor builds the designer components, creates the presenter with this view, sets number
 * formats on the price columns, and attaches the drawing and hint handlers to the price grid.
 * Moving focus in the calculator grid passes the focused definition to the presenter. Both grid
 * handlers are static and get the grid view as an argument, and they read each row as a
 * towCenaTowaru.
 */
using System;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.Helpers;
using System.Drawing;
using System.Collections.Generic;
using static SELTENIX.ERP.Mag.Client.Cops;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "KalkulatorCenView",
        Description = "FormDescription",
        Presenter = typeof(KalkulatorCenViewPresenter),
        InputElements = "InputFormElements")]
    public partial class KalkulatorCenViewControl : XtraUserControl, ITransferrableView
    {
        /// <summary>
        /// Created in the constructor once the designer components exist; IPresenter returns it,
        /// and the calculator grid's focus handler calls it.
        /// </summary>
        private KalkulatorCenViewPresenter _presenter;

        protected override void Dispose(bool disposing)
        {
            // The designer creates every binding source inside components, so disposing the
            // container releases them with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region internal

        public KalkulatorCenViewControl()
        {
            // This must run first: InitFormats and both handler hookups use columns and views that
            // only exist after it.
            InitializeComponent();
            _presenter = new KalkulatorCenViewPresenter(this);

            InitFormats();

            // The lambdas pass gridView1 in so that the static handlers can read the row behind
            // the cell being drawn or hovered.
            gridView1.CustomDrawCell += (o, e) => GridViewCustomDrawCellForCenyTowaru(gridView1, o, e);

            gridView1.OnRequestHint += (o, e) => GridViewOnRequestHint(gridView1, o, e);
        }

        public void Created()
        {
            InitLookups();
        }

        #endregion //internal

        #region GridViewHints

        /// <summary>
        /// Hint texts for the price grid; PL holds the Polish text that the key falls back to.
        /// </summary>
        public static LocalizationKey lkStalaCena = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Widomośc,
            Key = "StalaCena",
            PL = "Stała cena"
        };

        public static LocalizationKey lkStalaMarza = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Widomośc,
            Key = "StalaMarza",
            PL = "Stała marża"
        };

        public static LocalizationKey lkCenaObliczonaWgAktualnegoKursu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Widomośc,
            Key = "CenaObliczonaWgAktualnegoKursu",
            PL = "Cena przeliczona wg aktualnego kursu"
        };

        public static LocalizationKey lkKursOstatniegoPrzeliczeniaNiezgodny = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Widomośc,
            Key = "KursOstatniegoPrzeliczeniaNiezgodny",
            PL = "Kurs ostatniego przeliczenia ceny niezgodny z kursem aktualnym"
        };
        
        /// <summary>
        /// Gives hints only for cells inside data rows; other columns get none. For KursWaluty, a
        /// rate of 4.30 against a current rate of 4.31 gives the mismatch text, while equal rates
        /// give the "recalculated at current rate" text. For NazwaTypuCeny, the text depends on
        /// CzyStalaCena: fixed price or fixed margin.
        /// </summary>
        public static void GridViewOnRequestHint(GinaGridView gridview, object sender, Core.Interfaces.EventArgs<HintRequest> e)
        {

            if (e.Key.HitInfo.InRowCell)
            {
                towCenaTowaru viewItem = gridview.GetRow(e.Key.HitInfo.RowHandle) as towCenaTowaru;

                if (e.Key.HitInfo.Column.FieldName == "KursWaluty")
                {
                    LocalizationKey lkText = lkKursOstatniegoPrzeliczeniaNiezgodny;

                    if(viewItem.KursWaluty == viewItem.KursWalutyAktualny)
                        lkText = lkCenaObliczonaWgAktualnegoKursu;

                    e.Key.Hint = new HintSettings()
                    {
                        ContentText = lkText.Localize()
                    };
                }
                else if (e.Key.HitInfo.Column.FieldName == "NazwaTypuCeny")
                {
                    LocalizationKey lkText = lkStalaMarza;

                    if (viewItem.CzyStalaCena)
                        lkText = lkStalaCena;

                    e.Key.Hint = new HintSettings()
                    {
                        ContentText = lkText.Localize()
                    };
                }
            }

        }

        #endregion // GridViewHints

        #region GridViewCustomDrawCell's

        /// <summary>
        /// For NazwaTypuCeny, it draws a "staly" or "zmienny" icon and then the cell text to its
        /// right. With a 16-pixel icon and a cell at X = 10, the text starts at 10 + 16 + 2 = 28.
        /// For KursWaluty, it colours only rows whose currency is not "PLN": red when the stored
        /// rate differs from the current rate, and green when they match.
        /// </summary>
        public static void GridViewCustomDrawCellForCenyTowaru(GinaGridView gridview, object sender, RowCellCustomDrawEventArgs e)
        {
            towCenaTowaru viewItem = (towCenaTowaru)gridview.GetRow(e.RowHandle);

            if (e.Column.FieldName == "NazwaTypuCeny")
            {
                e.Appearance.Options.UseImage = true;

                var imgName = "zmienny";

                if (viewItem.CzyStalaCena)
                    imgName = "staly";

                // Scales the 16-pixel base size so the icon follows the display scaling.
                var size = UiHelper.ScaleImage(16);
                
                Image img = Ui.GetSizedImage(imgName, size);

                e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y);

                System.Drawing.RectangleF rectangleF = new System.Drawing.RectangleF(e.Bounds.X + img.Width + 2,
                    e.Bounds.Y, e.Bounds.Width - img.Width + 2, e.Bounds.Height - 2);

                e.Graphics.DrawString(e.DisplayText, e.Appearance.GetFont(), e.Appearance.GetForeBrush(null),
                    rectangleF);

                // Stops the grid from drawing its default text over the icon and text drawn here.
                e.Handled = true;
            }
            else if (e.Column.FieldName == "KursWaluty")
            {
                if (viewItem.SymbolWaluty != "PLN")
                {
                    if (viewItem.KursWaluty != viewItem.KursWalutyAktualny)
                        gridview.SetForeColor(Color.Red, e);
                    else
                    {
                        gridview.SetForeColor(Color.Green, e);
                    }

                }
            }
        }

        #endregion //GridCustowDraws

        #region options & formatting

        void InitFormats()
        {
            // Prices, margin, markup, profit and base prices show two decimals. Exchange rates
            // below use four decimals, so small rate differences stay visible.
            FormattingHelper.ApplyFormat(null, "n2", colCenaNetto, colCenaBrutto, colNarzut, colMarza, colZysk, CenaBazowaControl, colCenaNettoBazowa, colCenaBruttoBazowa);

            FormattingHelper.ApplyFormat(null, "n4", colKursWaluty, colKursWalutyAktualny);
        }

        void InitLookups()
        {
        }


        #endregion //options & formatting

        #region ITransfarableView implementation

        /// <summary>
        /// Returns null rather than a list of controls.
        /// </summary>
        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion //ITransfarableView implementation

        #region IView implementation

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion //IView implementation

        #region - events

        private void KalkulatorCenViewControl_Load(object sender, EventArgs e)
        {
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Passes the whole focused calculator definition, so the presenter decides the command
            // text from that row.
            _presenter.UpdatePrzeniesCommandText(gridView2.GetFocusedRow());
        }

        #endregion //events
        
        private decimal ConvertToDecimal(object value)
        {
            // Null becomes 0, so missing values count as zero. Other values go through
            // Convert.ToDecimal, so an int 3 becomes 3M.
            return value == null ? 0.0M : Convert.ToDecimal(value);
        }
    }
}
