/*
 * Edits one hanRozrachunekRozliczenie: the header editors are read-only bindings to its
 * Rozrachunek and its Pozostalo, and the PozycjaRozliczenia rows are edited in a grid bound
 * through pozycjeRozliczeniaBindingSource. The constructor builds the presenter, then applies
 * number formats and custom checkbox images. Grid events decide which cells may be edited, cap the
 * amount a ticked row takes at the smaller of the settlement's remaining balance and the row's
 * DoRozliczania, grey out the read-only cells of existing rows and pass each newly focused row to
 * the presenter.
 */
#pragma warning disable 0108
namespace SELTENIX.ERP.Mag.WinForms
{
    using SELTENIX.Core.Client.Business;
    using SELTENIX.Core.Client.Business.Interfaces;
    using SELTENIX.Core.Client.Helpers;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Controls.Helpers;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.BO;
    using DevExpress.XtraEditors.DXErrorProvider;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using SELTENIX.Core.Controls.Controls;

    [EditorControl(ScopedType = typeof(hanRozrachunekRozliczenie))]
    public partial class hanRozrachunekRozliczenieEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        public static LocalizationKey lkPozostaloNieMozeBycUjemny = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.EditorControl, Key = "PozostaloNieMozeBycUjemny", PL = "Saldo rozrachunku nie może być ujemne" };
        /// <summary>
        /// The pattern takes one argument, written into the {0} placeholder of the message.
        /// </summary>
        public static LocalizationPattern lkKwotaNieMozeBycWiekszaNiz = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.EditorControl, Pattern = "KwotaNieMozeBycWiekszaNiz{0}", PL = "Kwota rozliczenia nie może być większa niż {0}" };

        /// <summary>
        /// Holds three images; their order (unchecked, checked, grayed) is what the index settings
        /// in ApplyImagesToRI rely on.
        /// </summary>
        private ImageList CheckImages;

        private hanRozrachunekRozliczenieEditorPresenter _presenter;

        /// <summary>
        /// When it holds messages, they replace the grid's own error text in
        /// pozycjeGridView_InvalidValueException.
        /// </summary>
        List<String> currentInvalids;

        public hanRozrachunekRozliczenieEditorControl()
        {
            // This call is required by the Windows Form Designer.

            InitializeComponent();

            // Created after InitializeComponent, so the designer's controls and binding sources
            // already exist when the presenter receives this view.
            _presenter = new hanRozrachunekRozliczenieEditorPresenter(this);

            InitLookups();

            InitFormats();

            // The same scaled size is used for the ImageList and for each loaded image, so no
            // image is stretched inside the list.
            int size = UiHelper.ScaleImage(16);
            CheckImages = new ImageList();
            CheckImages.ImageSize = new Size(size,size);
            CheckImages.ColorDepth = ColorDepth.Depth32Bit;
            CheckImages.Images.Add(SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage("niezaznaczony1", size));
            CheckImages.Images.Add(SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage("zaznaczony1", size));
            CheckImages.Images.Add(SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage("zaznaczonywpolowie1", size));

            ApplyImagesToRI(this.repositoryItemCheckEdit1, CheckImages);
        }

        void ApplyImagesToRI(RepositoryItemCheckEdit ri, ImageList il)
        {
            ri.Images = il;
            // Index 1 is the second image added in the constructor, index 0 the first and index 2
            // the third.
            ri.ImageIndexChecked = 1;  //indeksy zdjec
            ri.ImageIndexUnchecked = 0;
            ri.ImageIndexGrayed = 2;

            // UserDefined makes the check editor draw from Images with the indices above instead
            // of its built-in glyphs.
            ri.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        }

        void InitFormats()
        {
            int minZero = 0;
            // Gives the settlement-amount column a lower bound of 0.
            ValueLimitHelper.ApplyMinValue(minZero, colKwotaRozliczenia);

            // The standard "n2" format shows two decimals with group separators, for example
            // 1234.5 as 1,234.50 under an English culture.
            string numericFormat = "n2";
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, numericFormat, pozostaloSpinEdit, kwotaRozliczeniaSpinEdit, kwotaSpinEdit, colKwotaPierwotna, colPozostalo, colKwotaRozliczenia);
        }

        internal void SetInitialFocus()
        {
            // The scope's form gives focus to the grid when it opens.
            this._presenter.Scope.ViewForm.StartupControl = pozycjeRozliczeniaGridControl;
        }

        void InitLookups()
        {

        }
        public IList<System.Windows.Forms.Control> TransferrableControls
        {

            get
            {
                // Labels of both kinds are skipped; every other control is inserted at index 0, so
                // the list comes out in reverse of the Controls order.
                List<System.Windows.Forms.Control> controls = new List<Control>();
                foreach (var control in this.Controls)
                {
                    if (control is LabelControl || control is System.Windows.Forms.Label)
                    {
                    }
                    else
                        controls.Insert(0, (System.Windows.Forms.Control)control);
                }

                return controls;
            }
        }


        public IPresenter IPresenter
        {
            get
            {
                return this._presenter;
            }
        }

        System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return this.BindingSource;
            }
        }

        private void kwotaRozliczeniaSpinEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void pozycjeGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            if (currentInvalids != null && currentInvalids.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in currentInvalids)
                    sb.AppendLine(item);
                // Each collected message goes on its own line of the error text.
                e.ErrorText = sb.ToString();
            }
            else
            {
                // With no collected messages, an autocomplete editor's CancelCause becomes the
                // error text; other editors keep the grid's default text.
                var repositoryItem = this.pozycjeGridView.ActiveEditor.Properties;
                if (repositoryItem is AutoCompleteRepositoryItem)
                {
                    e.ErrorText = (repositoryItem as AutoCompleteRepositoryItem).CancelCause;
                }
                else
                {

                }
            }
        }

        private void pozycjeGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            // With no focused row object, the editor opens as usual.
            var current = this.pozycjeGridView.GetFocusedRow() as PozycjaRozliczenia;
            if (current == null)
                return;

            // A row without a positive IdRozrachunku lets only the NumerDokumentu column be
            // edited.
            if (current.IdRozrachunku<=0 && this.pozycjeGridView.FocusedColumn != this.colNumerDokumentu)
            {
                e.Cancel = true;
            }

            // This check runs after the previous one, so a row whose CzyEdytowana is false blocks
            // every column, NumerDokumentu included.
            if (!current.CzyEdytowana)
                e.Cancel = true;
        }

        internal PozycjaRozliczenia GetPozycjeCurrent()
        {
            return this.pozycjeGridView.GetFocusedRow() as PozycjaRozliczenia;
        }

        private void pozycjeGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var current = this.pozycjeGridView.GetFocusedRow() as PozycjaRozliczenia;

            // The presenter receives the focused row even when it is null, such as on a row with
            // no object.
            _presenter.UstawCommand(current);

            if (this.pozycjeGridView.IsNewItemRow(e.FocusedRowHandle))
            {

            }
        }

        private void repositoryItemCheckEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var current = this.pozycjeGridView.GetFocusedRow() as PozycjaRozliczenia;
            // A row without a positive IdRozrachunku cannot be ticked; the change is cancelled and
            // the value forced to false.
            if (current == null || current.IdRozrachunku <= 0)
            {
                e.NewValue = false;
                e.Cancel = true;
                return;
            }

            // From the null state, any click sets Rozlicz to false on the row itself, whatever
            // value was requested.
            if (!current.Rozlicz.HasValue)
            {
                e.NewValue = false;
                current.Rozlicz = false;
                return;
            }

            if ((bool)e.NewValue)   //jak zaznaczylismy
            {
                // Example: Pozostalo 100 and DoRozliczania 150 give 100, so KwotaRozliczenia
                // becomes 100 and the box is not fully ticked; DoRozliczania 80 gives 80, equal to
                // DoRozliczania, so Rozlicz becomes true; Pozostalo 0 cancels the tick.
                var minValue = Math.Min(current.hanRozrachunekRozliczenie.Pozostalo, current.DoRozliczania);

                if (minValue == 0)
                {
                    e.Cancel = true;          //anuluj bo nie mozna zaznaczyc juz niczego wiecej
                }
                else
                {
                    if (current.DoRozliczania == minValue)
                    {
                        current.Rozlicz = (bool)e.NewValue;
                    }
                    else
                    {
                        //tu nie da sie tak po prostu zmienic wartosci na inna bo sie potem zbinduje wartosc do rozlicz na false
                        current.KwotaRozliczenia = minValue;

                        // The editor is given null instead of true, and the row's state comes only
                        // from the KwotaRozliczenia just set.
                        e.NewValue = null;
                    }
                }
            }
            else
            {
                // Unticking is passed straight to the row.
                current.Rozlicz = (bool)e.NewValue;
            }
        }

        private void pozycjeGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
     
        }

        private void kwotaRozliczeniaSpinEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var current = this.pozycjeGridView.GetFocusedRow() as PozycjaRozliczenia;
            // The same guard as for the checkbox: amount edits on rows without a positive
            // IdRozrachunku are cancelled.
            if (current == null || current.IdRozrachunku <= 0)
            {
                e.NewValue = false;
                e.Cancel = true;
                return;
            }
        }

        private void pozycjeGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A direct cast, so any row object that is not a PozycjaRozliczenia throws here; a
            // handle with no row object gives null and is skipped.
            var entity = (PozycjaRozliczenia)this.pozycjeGridView.GetRow(e.RowHandle);
            if (entity == null)
                return;

            // Existing rows get a silver background on every column except the amount and Rozlicz;
            // new rows keep the default look.
            if (!entity.IsNew)
            {
                if (e.Column != this.colKwotaRozliczenia && e.Column != this.colRozlicz)
                {
                    e.Appearance.BackColor = Color.Silver;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }
    }
}
