/*
 * A user control pairs a grid of open documents with one total-amount editor, both bound to a
 * Rozliczenia object through BindingSource. The grid reads that object's Rozrachunki list through
 * a second binding source, and the editor is bound to Suma. When a row is checked, the handler
 * compares the document's open amount with what is still free of the document value, then either
 * marks the row or fills in a partial settlement amount. The total editor is checked against the
 * open amounts of all rows, and its Validating handler passes a message key to the InvalidValue
 * handler through currentLk. Rows that are saved or not editable are shaded or locked.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy;
using Dokument = SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy.Rozliczenia.Dokument;

#endregion

namespace SELTENIX.ERP.Mag.WinForms
{
    [FormControl(Name = "WybierzRozrachunki", Description = "FormDescription",
        Presenter = typeof (WybierzRozrachunkiPresenter),
        InputElements = "InputFormElements")]
    public class WybierzRozrachunkiControl : UserControl, ITransferrableView, IView
    {
        /// <summary>
        /// Built in the constructor with this control as its view; IPresenter returns it and the
        /// InvalidValue handler reads its Scope.
        /// </summary>
        private WybierzRozrachunkiPresenter _presenter;
        private ImageList CheckImages;

        /// <summary>
        /// At design time the data source is the Rozliczenia type; the handlers later cast the
        /// runtime DataSource to Rozliczenia.
        /// </summary>
        public BindingSource BindingSource;
        /// <summary>
        /// Points at the Rozrachunki member of BindingSource, so the grid shows the rows of
        /// whatever Rozliczenia object is bound there.
        /// </summary>
        private BindingSource rozrachunkiBindingSource;
        private GinaGridControl RozrachunkiControl;
        private GinaGridView gridView1;
        private GridColumn colNumer;
        private GridColumn colKwotaPierwotna;
        private GridColumn colTerminPlatnosci;
        private GridColumn colKwotaRozliczenia;
        private GridColumn colPozostalo;
        private GridColumn colRozlicz;
        private RepositoryItemCheckEdit rozliczCheckEdit;
        private RepositoryItemSpinEdit repositoryItemKwoty;
        private ExtendedErrorProvider extendedErrorProvider;
        private GridColumn colZablokowanyOd;
        private GridColumn colZablokowanyPrzezUzytkownika;
        private GridColumn colNumerObcy;
        /// <summary>
        /// Bound to Suma on BindingSource, so an accepted value is written back to the bound
        /// Rozliczenia object.
        /// </summary>
        private CalcEdit KwotaDoRozliczeniaControl;
        private IContainer components = null;

        public static LocalizationKey lkWpisanaWartoscJestWiekszaNizSumaWartosci = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.msgw,
            Key = "WpisanaWartoscJestWiekszaNizSumaWartosci",
            PL = "Podana wartość jest większa niż suma wartośći wszystkich dokumentów"
        };
        /// <summary>
        /// Set by the Validating handler and read by the InvalidValue handler; null means the
        /// editor's own error text is used.
        /// </summary>
        private LocalizationKey currentLk = null;

        public WybierzRozrachunkiControl()
        {
            // Must run first, because the presenter, InitFormats and ApplyImagesToRI all use the
            // columns and editors it creates.
            InitializeComponent();
            _presenter = new WybierzRozrachunkiPresenter(this);
            InitFormats();

            //checkedimages
            var size = UiHelper.ScaleImage(16);
            // The three images are added in the index order that ApplyImagesToRI relies on, at the
            // scaled edge size from UiHelper.
            CheckImages = new ImageList();
            CheckImages.ImageSize = new System.Drawing.Size(size, size);
            CheckImages.ColorDepth = ColorDepth.Depth32Bit;
            CheckImages.Images.Add(Ui.GetSizedImage("niezaznaczony1", size));
            CheckImages.Images.Add(Ui.GetSizedImage("zaznaczony1", size));
            CheckImages.Images.Add(Ui.GetSizedImage("zaznaczonywpolowie1", size));

            ApplyImagesToRI(rozliczCheckEdit, CheckImages);
        }

        /// <summary>
        /// The image order must match the indexes below: unchecked 0, checked 1, grayed 2.
        /// </summary>
        private void ApplyImagesToRI(RepositoryItemCheckEdit ri, ImageList il)
        {
            ri.Images = il;
            ri.ImageIndexChecked = 1;
            ri.ImageIndexUnchecked = 0;
            ri.ImageIndexGrayed = 2;
            ri.CheckStyle = CheckStyles.UserDefined;
        }



        private void InitFormats()
        {
            // Applies the n2 format to the three amount columns and the total editor; the first
            // argument is passed as null.
            FormattingHelper.ApplyFormat(null, "n2", colKwotaRozliczenia,
                KwotaDoRozliczeniaControl, colKwotaPierwotna, colPozostalo);
            // Settlement amounts typed in the grid cannot go below zero.
            ValueLimitHelper.ApplyMinValue(0, colKwotaRozliczenia);
        }

        #region Implementation of ITransferrableView

        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            // Returns null, so this view offers no controls to transfer.
            get { return null; }
        }

        #endregion

        #region Implementation of IView

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        /// <summary>
        /// Runs before the check box value is committed. Example: document value 1000, Suma 700,
        /// row open amount 500 gives wdr = min(300, 500) = 300. That is neither 0 nor 500, so 300
        /// goes into KwotaRozliczenia and the box gets null instead of true. With an open amount of
        /// 200, wdr is 200 and the row is simply marked checked.
        /// </summary>
        private void rozliczCheckEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            //zmiana rozliczenia - czy zaznaczono czy odznaczono
            var doc = (Dokument) gridView1.GetFocusedRow();
            if (doc == null) return;
            var rozliczenia = BindingSource.DataSource as Rozliczenia;
            // A document value of zero turns off all amount checks, and the box just takes the
            // clicked value.
            if (rozliczenia.WartoscDokumentu == 0)
            {
                //wyłącz sprawdzanie, bo kwota rozliczenia wszystkich dok. wynosi 0, nie trzeba aby wszystkie dokumenty zawierały wartość do rozliczenia, ponieważ kwota rozliczenia to 0 czyli cała wartość
                doc.Rozlicz=(bool) e.NewValue;
            }
            else
            {
                //sprawdzenie - brak wartości do rozliczenia
                if (!doc.Rozlicz.HasValue)
                {
                    // A row whose Rozlicz has no value is forced to unchecked both in the editor
                    // and on the object.
                    e.NewValue = false;
                    doc.Rozlicz = false;
                    return;
                }

                // Only checking goes through the amount checks; unchecking is written straight to
                // Rozlicz.
                if ((bool) e.NewValue)
                {
                    //sprawdzenie wartości do rozliczenia                 
                    var wdr = Math.Min(rozliczenia.WartoscDokumentu - rozliczenia.Suma, doc.DoRozliczania);
                    //jeżeli brak do rozliczenia - poddaj anulowaniu przypisawnaia
                    if (wdr == 0)
                    {
                        // Nothing is left to allocate on the document, so the check is refused and
                        // the row keeps its previous state.
                        e.Cancel = true;
                        return;
                    }

                    //jeżeli kwota rozliczenia wyrównuje 
                    if (doc.DoRozliczania == wdr)
                    {
                        doc.Rozlicz = (bool) e.NewValue;
                        return;
                    }

                    //wstaw do Kwoty rozliczenia otzymaną wartość wdr
                    doc.KwotaRozliczenia = wdr;

                    //anuluj używanie
                    e.NewValue = null;
                }
                else doc.Rozlicz = (bool) e.NewValue;
            }
        }

        /// <summary>
        /// Rejects a negative total and a total above the sum of open amounts over all rows.
        /// Example: rows open 200 and 300 allow at most 500.
        /// </summary>
        private void sumaSpinEdit_Validating(object sender, CancelEventArgs e)
        {
            // The editor value is cast straight to decimal, so it must hold a decimal here.
            var sum = (decimal) ((BaseEdit) sender).EditValue;
            if (sum < 0)
            {
                e.Cancel = true;
                return;
            }
            //sprawdz kwotę do rozliczenia
            if (BindingSource.DataSource == null) return;
            var r = (Rozliczenia) BindingSource.DataSource;
            var srozliczanych = 0m;
            // Sums the open amount of every row, whether or not the row is checked.
            foreach (Dokument item in r.Rozrachunki)
            {
                srozliczanych += item.DoRozliczania;
            }

            if (sum > srozliczanych)
            {
                e.Cancel = true;
                // The key is kept so that the InvalidValue handler, which runs after this cancel,
                // can show the localized message.
                currentLk = lkWpisanaWartoscJestWiekszaNizSumaWartosci;
            }
            else
            {
                // Clears any earlier message so a stale error is not shown for another kind of
                // rejection.
                currentLk = null;
            }
        }

        /// <summary>
        /// Uses the built-in error text unless the Validating handler stored a key.
        /// </summary>
        private void KwotaDoRozliczeniaControl_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
        {
            // Localized with the presenter scope's configuration name.
            if (currentLk != null) e.ErrorText = currentLk.Localize(_presenter.Scope.ConfigurationName);
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Reads by row handle rather than the focused row, because styling is requested for
            // every visible cell.
            var doc = gridView1.GetRow(e.RowHandle) as Dokument;
            if (doc == null) return;

            // Saved rows are shaded, except the two columns the user still works with.
            if (doc.CzyPozycjaZapisana)
            {
                if (e.Column != colKwotaRozliczenia && e.Column != colRozlicz)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Silver;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
                return;
            }
        }

        /// <summary>
        /// Rows that are not editable never open an editor in any column, including the checkbox.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Decides only from the focused row's CzyEdytowana flag; with no focused document the
            // editor opens normally.
            var doc = gridView1.GetFocusedRow() as Dokument;
            if (doc == null) return;

            if (!doc.CzyEdytowana)
                e.Cancel = true;
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns both binding sources and the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Among the columns, only Rozlicz, KwotaRozliczenia and Pozostalo are left editable. Both
        /// binding sources refuse new rows. The error provider watches BindingSource, and the total
        /// editor fires its change events in buffered mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label sumaLabel;
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rozrachunkiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RozrachunkiControl = new GinaGridControl();
            this.gridView1 = new GinaGridView();
            this.colRozlicz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rozliczCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerObcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaPierwotna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemKwoty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaRozliczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozostalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZablokowanyOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZablokowanyPrzezUzytkownika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extendedErrorProvider = new ExtendedErrorProvider(this.components);
            this.KwotaDoRozliczeniaControl = new DevExpress.XtraEditors.CalcEdit();
            sumaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozrachunkiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RozrachunkiControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozliczCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKwoty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaDoRozliczeniaControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sumaLabel
            // 
            sumaLabel.AutoSize = true;
            sumaLabel.Location = new System.Drawing.Point(439, 376);
            sumaLabel.Name = "sumaLabel";
            sumaLabel.Size = new System.Drawing.Size(37, 13);
            sumaLabel.TabIndex = 0;
            sumaLabel.Text = "Suma:";
            // 
            // BindingSource
            // 
            this.BindingSource.AllowNew = false;
            this.BindingSource.DataSource = typeof(Rozliczenia);
            // 
            // rozrachunkiBindingSource
            // 
            this.rozrachunkiBindingSource.AllowNew = false;
            this.rozrachunkiBindingSource.DataMember = "Rozrachunki";
            this.rozrachunkiBindingSource.DataSource = this.BindingSource;
            // 
            // RozrachunkiControl
            // 
            this.RozrachunkiControl.DataSource = this.rozrachunkiBindingSource;
            this.RozrachunkiControl.Location = new System.Drawing.Point(29, 109);
            this.RozrachunkiControl.MainView = this.gridView1;
            this.RozrachunkiControl.Name = "RozrachunkiControl";
            this.RozrachunkiControl.PermissionStatus = default(PermissionStatusEnum);
            this.RozrachunkiControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rozliczCheckEdit,
            this.repositoryItemKwoty});
            this.RozrachunkiControl.Size = new System.Drawing.Size(559, 240);
            this.RozrachunkiControl.TabIndex = 2;
            this.RozrachunkiControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRozlicz,
            this.colNumer,
            this.colNumerObcy,
            this.colKwotaPierwotna,
            this.colTerminPlatnosci,
            this.colKwotaRozliczenia,
            this.colPozostalo,
            this.colZablokowanyOd,
            this.colZablokowanyPrzezUzytkownika});
            this.gridView1.GridControl = this.RozrachunkiControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            // 
            // colRozlicz
            // 
            this.colRozlicz.ColumnEdit = this.rozliczCheckEdit;
            this.colRozlicz.FieldName = "Rozlicz";
            this.colRozlicz.Name = "colRozlicz";
            this.colRozlicz.Visible = true;
            this.colRozlicz.VisibleIndex = 0;
            // 
            // rozliczCheckEdit
            // 
            this.rozliczCheckEdit.AutoHeight = false;
            this.rozliczCheckEdit.Name = "rozliczCheckEdit";
            this.rozliczCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rozliczCheckEdit_EditValueChanging);
            // 
            // colNumer
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.OptionsColumn.AllowEdit = false;
            this.colNumer.OptionsColumn.AllowFocus = false;
            this.colNumer.OptionsColumn.ReadOnly = true;
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 1;
            // 
            // colNumerObcy
            // 
            this.colNumerObcy.FieldName = "NumerObcy";
            this.colNumerObcy.Name = "colNumerObcy";
            this.colNumerObcy.OptionsColumn.AllowEdit = false;
            this.colNumerObcy.OptionsColumn.AllowFocus = false;
            this.colNumerObcy.OptionsColumn.ReadOnly = true;
            this.colNumerObcy.Visible = true;
            this.colNumerObcy.VisibleIndex = 2;
            // 
            // colKwotaPierwotna
            // 
            this.colKwotaPierwotna.ColumnEdit = this.repositoryItemKwoty;
            this.colKwotaPierwotna.FieldName = "KwotaPierwotna";
            this.colKwotaPierwotna.Name = "colKwotaPierwotna";
            this.colKwotaPierwotna.OptionsColumn.AllowEdit = false;
            this.colKwotaPierwotna.OptionsColumn.AllowFocus = false;
            this.colKwotaPierwotna.OptionsColumn.ReadOnly = true;
            this.colKwotaPierwotna.Visible = true;
            this.colKwotaPierwotna.VisibleIndex = 3;
            // 
            // repositoryItemKwoty
            // 
            this.repositoryItemKwoty.AutoHeight = false;
            this.repositoryItemKwoty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemKwoty.Name = "repositoryItemKwoty";
            // 
            // colTerminPlatnosci
            // 
            this.colTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.colTerminPlatnosci.Name = "colTerminPlatnosci";
            this.colTerminPlatnosci.OptionsColumn.AllowEdit = false;
            this.colTerminPlatnosci.OptionsColumn.AllowFocus = false;
            this.colTerminPlatnosci.OptionsColumn.ReadOnly = true;
            this.colTerminPlatnosci.Visible = true;
            this.colTerminPlatnosci.VisibleIndex = 4;
            // 
            // colKwotaRozliczenia
            // 
            this.colKwotaRozliczenia.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7.471698F, System.Drawing.FontStyle.Bold);
            this.colKwotaRozliczenia.AppearanceCell.Options.UseFont = true;
            this.colKwotaRozliczenia.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7.471698F, System.Drawing.FontStyle.Bold);
            this.colKwotaRozliczenia.AppearanceHeader.Options.UseFont = true;
            this.colKwotaRozliczenia.ColumnEdit = this.repositoryItemKwoty;
            this.colKwotaRozliczenia.FieldName = "KwotaRozliczenia";
            this.colKwotaRozliczenia.Name = "colKwotaRozliczenia";
            this.colKwotaRozliczenia.Visible = true;
            this.colKwotaRozliczenia.VisibleIndex = 5;
            // 
            // colPozostalo
            // 
            this.colPozostalo.ColumnEdit = this.repositoryItemKwoty;
            this.colPozostalo.FieldName = "Pozostalo";
            this.colPozostalo.Name = "colPozostalo";
            this.colPozostalo.Visible = true;
            this.colPozostalo.VisibleIndex = 6;
            // 
            // colZablokowanyOd
            // 
            this.colZablokowanyOd.FieldName = "ZablokowanyOd";
            this.colZablokowanyOd.Name = "colZablokowanyOd";
            this.colZablokowanyOd.OptionsColumn.AllowEdit = false;
            this.colZablokowanyOd.OptionsColumn.AllowFocus = false;
            this.colZablokowanyOd.OptionsColumn.ReadOnly = true;
            this.colZablokowanyOd.OptionsColumn.TabStop = false;
            this.colZablokowanyOd.Visible = true;
            this.colZablokowanyOd.VisibleIndex = 7;
            // 
            // colZablokowanyPrzezUzytkownika
            // 
            this.colZablokowanyPrzezUzytkownika.FieldName = "ZablokowanyPrzezUzytkownika";
            this.colZablokowanyPrzezUzytkownika.Name = "colZablokowanyPrzezUzytkownika";
            this.colZablokowanyPrzezUzytkownika.OptionsColumn.AllowEdit = false;
            this.colZablokowanyPrzezUzytkownika.OptionsColumn.AllowFocus = false;
            this.colZablokowanyPrzezUzytkownika.OptionsColumn.ReadOnly = true;
            this.colZablokowanyPrzezUzytkownika.OptionsColumn.TabStop = false;
            this.colZablokowanyPrzezUzytkownika.Visible = true;
            this.colZablokowanyPrzezUzytkownika.VisibleIndex = 8;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // KwotaDoRozliczeniaControl
            // 
            this.KwotaDoRozliczeniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Suma", true));
            this.KwotaDoRozliczeniaControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KwotaDoRozliczeniaControl.Location = new System.Drawing.Point(488, 373);
            this.KwotaDoRozliczeniaControl.Name = "KwotaDoRozliczeniaControl";
            this.KwotaDoRozliczeniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KwotaDoRozliczeniaControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.KwotaDoRozliczeniaControl.Size = new System.Drawing.Size(100, 20);
            this.KwotaDoRozliczeniaControl.TabIndex = 1;
            this.KwotaDoRozliczeniaControl.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.KwotaDoRozliczeniaControl_InvalidValue);
            this.KwotaDoRozliczeniaControl.Validating += new System.ComponentModel.CancelEventHandler(this.sumaSpinEdit_Validating);
            // 
            // WybierzRozrachunkiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RozrachunkiControl);
            this.Controls.Add(sumaLabel);
            this.Controls.Add(this.KwotaDoRozliczeniaControl);
            this.Name = "WybierzRozrachunkiControl";
            this.Size = new System.Drawing.Size(640, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozrachunkiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RozrachunkiControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozliczCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKwoty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaDoRozliczeniaControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
