/*
 * Shows one order's header fields in read-only editors bound to hanZamowienieBindingSource, next
 * to a read-only grid of advance rows bound to BindingSource. The constructor builds the controls,
 * creates the presenter with this view, and then applies the "n2" format. When focus moves in the
 * grid, the focused row goes to the presenter's UstawKomendyDlaPozycji. UstawFocusNaPozycje moves
 * focus back through a grid helper around gridView1 that is created on first use.
 */
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.Helpers;

namespace SELTENIX.ERP.Mag.WinForms
{
    [FormControl(Name = "ZaliczkiZamowienia", Description = "FormDescription", Presenter = typeof(ZaliczkiZamowieniaPresenter), InputElements = "InputFormElements")]
    public class ZaliczkiZamowieniaControl : UserControl, ITransferrableView, IView
    {
        private ZaliczkiZamowieniaPresenter _presenter;

        public ZaliczkiZamowieniaControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so the grid and editors already
            // exist when it gets the view.
            _presenter = new ZaliczkiZamowieniaPresenter( this );            
            InitFormats();
        }
        
        private void InitFormats()
        {
            // The first argument is passed as null; the "n2" format goes to the Wartosc column and
            // the three amount editors.
            FormattingHelper.ApplyFormat( null, "n2", colWartosc, wartoscBruttoSpinEdit, wartoscNettoSpinEdit, zaliczkaSpinEdit );
        }
        
        #region ITransferrableView Members

        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            // Returning null offers no controls for transfer.
            get { return null; }
        }

        #endregion
        
        #region IView Members

        public IPresenter IPresenter
        {
            get
            {
                return _presenter;
            }
        }

        #endregion                                

        private void gridView1_FocusedRowChanged( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e )
        {                        
            // If GetFocusedRow returns null, the cast yields null and that null is passed on to
            // the presenter.
            hanZaliczkaZamowienia poz = (hanZaliczkaZamowienia)gridView1.GetFocusedRow();
            
            _presenter.UstawKomendyDlaPozycji(poz);
        }

        internal void AfterShow()
        {
            
        }

        internal void UstawFocusNaPozycje( hanZaliczkaZamowienia poz )
        {
            // This goes through the property, so the helper is created here if it has not been
            // read before.
            hanZaliczkaZamowienia.SetCurrent(poz);
        }

        private ICurrencyProvider<hanZaliczkaZamowienia> _hanZaliczkaZamowienia;
        public ICurrencyProvider<hanZaliczkaZamowienia> hanZaliczkaZamowienia
        {
            get
            {
                // The helper wraps gridView1 and is built on the first read, then reused; reading
                // it before InitializeComponent would pass a null view.
                if( _hanZaliczkaZamowienia == null )
                    _hanZaliczkaZamowienia = new CurrentChildGridHelper<hanZaliczkaZamowienia>( gridView1 );

                return _hanZaliczkaZamowienia;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            // Only the managed path disposes the container, which holds both BindingSources.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label numerLabel;
            System.Windows.Forms.Label nazwaKontrahentaLabel;
            System.Windows.Forms.Label dataWystawieniaLabel;
            System.Windows.Forms.Label wartoscBruttoLabel;
            System.Windows.Forms.Label wartoscNettoLabel;
            System.Windows.Forms.Label zaliczkaLabel;
            System.Windows.Forms.Label ulicaLokalKontrahentaLabel;
            System.Windows.Forms.Label kodPocztowyKontrahentaLabel;
            System.Windows.Forms.Label miejscowoscKontrahentaLabel;
            this.BindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.hanZaliczkaZamowieniasGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colDataWystawieniaDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawieniaFakturyZaliczkowej = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerFakturyZaliczkowej = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.hanZamowienieBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.numerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nazwaKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dataWystawieniaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.wartoscBruttoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.wartoscNettoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.zaliczkaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.ulicaLokalKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.kodPocztowyKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.miejscowoscKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            numerLabel = new System.Windows.Forms.Label();
            nazwaKontrahentaLabel = new System.Windows.Forms.Label();
            dataWystawieniaLabel = new System.Windows.Forms.Label();
            wartoscBruttoLabel = new System.Windows.Forms.Label();
            wartoscNettoLabel = new System.Windows.Forms.Label();
            zaliczkaLabel = new System.Windows.Forms.Label();
            ulicaLokalKontrahentaLabel = new System.Windows.Forms.Label();
            kodPocztowyKontrahentaLabel = new System.Windows.Forms.Label();
            miejscowoscKontrahentaLabel = new System.Windows.Forms.Label();
            ( (System.ComponentModel.ISupportInitialize)( this.BindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hanZaliczkaZamowieniasGridControl ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView2 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hanZamowienieBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numerTextEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.nazwaKontrahentaTextEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dataWystawieniaDateEdit.Properties.VistaTimeProperties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dataWystawieniaDateEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.wartoscBruttoSpinEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.wartoscNettoSpinEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.zaliczkaSpinEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ulicaLokalKontrahentaTextEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.kodPocztowyKontrahentaTextEdit.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.miejscowoscKontrahentaTextEdit.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // numerLabel
            // 
            numerLabel.AutoSize = true;
            numerLabel.Location = new System.Drawing.Point( 96, 15 );
            numerLabel.Name = "numerLabel";
            numerLabel.Size = new System.Drawing.Size( 41, 13 );
            numerLabel.TabIndex = 1;
            numerLabel.Text = "Numer:";
            // 
            // nazwaKontrahentaLabel
            // 
            nazwaKontrahentaLabel.AutoSize = true;
            nazwaKontrahentaLabel.Location = new System.Drawing.Point( 33, 41 );
            nazwaKontrahentaLabel.Name = "nazwaKontrahentaLabel";
            nazwaKontrahentaLabel.Size = new System.Drawing.Size( 104, 13 );
            nazwaKontrahentaLabel.TabIndex = 3;
            nazwaKontrahentaLabel.Text = "Nazwa Kontrahenta:";
            // 
            // dataWystawieniaLabel
            // 
            dataWystawieniaLabel.AutoSize = true;
            dataWystawieniaLabel.Location = new System.Drawing.Point( 41, 67 );
            dataWystawieniaLabel.Name = "dataWystawieniaLabel";
            dataWystawieniaLabel.Size = new System.Drawing.Size( 96, 13 );
            dataWystawieniaLabel.TabIndex = 5;
            dataWystawieniaLabel.Text = "Data Wystawienia:";
            // 
            // wartoscBruttoLabel
            // 
            wartoscBruttoLabel.AutoSize = true;
            wartoscBruttoLabel.Location = new System.Drawing.Point( 56, 128 );
            wartoscBruttoLabel.Name = "wartoscBruttoLabel";
            wartoscBruttoLabel.Size = new System.Drawing.Size( 81, 13 );
            wartoscBruttoLabel.TabIndex = 7;
            wartoscBruttoLabel.Text = "Wartosc Brutto:";
            // 
            // wartoscNettoLabel
            // 
            wartoscNettoLabel.AutoSize = true;
            wartoscNettoLabel.Location = new System.Drawing.Point( 58, 93 );
            wartoscNettoLabel.Name = "wartoscNettoLabel";
            wartoscNettoLabel.Size = new System.Drawing.Size( 79, 13 );
            wartoscNettoLabel.TabIndex = 9;
            wartoscNettoLabel.Text = "Wartosc Netto:";
            // 
            // zaliczkaLabel
            // 
            zaliczkaLabel.AutoSize = true;
            zaliczkaLabel.Location = new System.Drawing.Point( 87, 163 );
            zaliczkaLabel.Name = "zaliczkaLabel";
            zaliczkaLabel.Size = new System.Drawing.Size( 50, 13 );
            zaliczkaLabel.TabIndex = 11;
            zaliczkaLabel.Text = "Zaliczka:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof( SELTENIX.ERP.Mag.BO.hanZaliczkaZamowienias );
            // 
            // hanZaliczkaZamowieniasGridControl
            // 
            this.hanZaliczkaZamowieniasGridControl.DataSource = this.BindingSource;
            this.hanZaliczkaZamowieniasGridControl.Location = new System.Drawing.Point( 329, 128 );
            this.hanZaliczkaZamowieniasGridControl.MainView = this.gridView1;
            this.hanZaliczkaZamowieniasGridControl.Name = "hanZaliczkaZamowieniasGridControl";
            this.hanZaliczkaZamowieniasGridControl.Size = new System.Drawing.Size( 423, 256 );
            this.hanZaliczkaZamowieniasGridControl.TabIndex = 0;
            this.hanZaliczkaZamowieniasGridControl.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2} );
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataWystawieniaDokumentu,
            this.colNumerDokumentu,
            this.colWartosc,
            this.colDataWystawieniaFakturyZaliczkowej,
            this.colNumerFakturyZaliczkowej} );
            this.gridView1.GridControl = this.hanZaliczkaZamowieniasGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler( this.gridView1_FocusedRowChanged );
            // 
            // colDataWystawieniaDokumentu
            // 
            this.colDataWystawieniaDokumentu.FieldName = "DataWystawieniaDokumentu";
            this.colDataWystawieniaDokumentu.Name = "colDataWystawieniaDokumentu";
            this.colDataWystawieniaDokumentu.Visible = true;
            this.colDataWystawieniaDokumentu.VisibleIndex = 0;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 1;
            // 
            // colWartosc
            // 
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 2;
            // 
            // colDataWystawieniaFakturyZaliczkowej
            // 
            this.colDataWystawieniaFakturyZaliczkowej.FieldName = "DataWystawieniaFakturyZaliczkowej";
            this.colDataWystawieniaFakturyZaliczkowej.Name = "colDataWystawieniaFakturyZaliczkowej";
            this.colDataWystawieniaFakturyZaliczkowej.Visible = true;
            this.colDataWystawieniaFakturyZaliczkowej.VisibleIndex = 3;
            // 
            // colNumerFakturyZaliczkowej
            // 
            this.colNumerFakturyZaliczkowej.FieldName = "NumerFakturyZaliczkowej";
            this.colNumerFakturyZaliczkowej.Name = "colNumerFakturyZaliczkowej";
            this.colNumerFakturyZaliczkowej.Visible = true;
            this.colNumerFakturyZaliczkowej.VisibleIndex = 4;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.hanZaliczkaZamowieniasGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // hanZamowienieBindingSource
            // 
            this.hanZamowienieBindingSource.DataSource = typeof( SELTENIX.ERP.Mag.BO.hanZamowienie );
            // 
            // numerTextEdit
            // 
            this.numerTextEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.hanZamowienieBindingSource, "Numer", true ) );
            this.numerTextEdit.Location = new System.Drawing.Point( 143, 12 );
            this.numerTextEdit.Name = "numerTextEdit";
            this.numerTextEdit.Properties.ReadOnly = true;
            this.numerTextEdit.Size = new System.Drawing.Size( 100, 20 );
            this.numerTextEdit.TabIndex = 2;
            // 
            // nazwaKontrahentaTextEdit
            // 
            this.nazwaKontrahentaTextEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.hanZamowienieBindingSource, "NazwaKontrahenta", true ) );
            this.nazwaKontrahentaTextEdit.Location = new System.Drawing.Point( 143, 38 );
            this.nazwaKontrahentaTextEdit.Name = "nazwaKontrahentaTextEdit";
            this.nazwaKontrahentaTextEdit.Properties.ReadOnly = true;
            this.nazwaKontrahentaTextEdit.Size = new System.Drawing.Size( 100, 20 );
            this.nazwaKontrahentaTextEdit.TabIndex = 4;
            // 
            // dataWystawieniaDateEdit
            // 
            this.dataWystawieniaDateEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.hanZamowienieBindingSource, "DataWystawienia", true ) );
            this.dataWystawieniaDateEdit.EditValue = null;
            this.dataWystawieniaDateEdit.Location = new System.Drawing.Point( 143, 64 );
            this.dataWystawieniaDateEdit.Name = "dataWystawieniaDateEdit";
            this.dataWystawieniaDateEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.dataWystawieniaDateEdit.Properties.ReadOnly = true;
            this.dataWystawieniaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.dataWystawieniaDateEdit.Size = new System.Drawing.Size( 100, 20 );
            this.dataWystawieniaDateEdit.TabIndex = 6;
            // 
            // wartoscBruttoSpinEdit
            // 
            this.wartoscBruttoSpinEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.hanZamowienieBindingSource, "WartoscBrutto", true ) );
            this.wartoscBruttoSpinEdit.EditValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.wartoscBruttoSpinEdit.Location = new System.Drawing.Point( 143, 125 );
            this.wartoscBruttoSpinEdit.Name = "wartoscBruttoSpinEdit";
            this.wartoscBruttoSpinEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.wartoscBruttoSpinEdit.Properties.ReadOnly = true;
            this.wartoscBruttoSpinEdit.Size = new System.Drawing.Size( 100, 20 );
            this.wartoscBruttoSpinEdit.TabIndex = 8;
            // 
            // wartoscNettoSpinEdit
            // 
            this.wartoscNettoSpinEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.hanZamowienieBindingSource, "WartoscNetto", true ) );
            this.wartoscNettoSpinEdit.EditValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.wartoscNettoSpinEdit.Location = new System.Drawing.Point( 143, 90 );
            this.wartoscNettoSpinEdit.Name = "wartoscNettoSpinEdit";
            this.wartoscNettoSpinEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.wartoscNettoSpinEdit.Properties.ReadOnly = true;
            this.wartoscNettoSpinEdit.Size = new System.Drawing.Size( 100, 20 );
            this.wartoscNettoSpinEdit.TabIndex = 10;
            // 
            // zaliczkaSpinEdit
            // 
            this.zaliczkaSpinEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.hanZamowienieBindingSource, "Zaliczka", true ) );
            this.zaliczkaSpinEdit.EditValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.zaliczkaSpinEdit.Location = new System.Drawing.Point( 143, 160 );
            this.zaliczkaSpinEdit.Name = "zaliczkaSpinEdit";
            this.zaliczkaSpinEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.zaliczkaSpinEdit.Properties.ReadOnly = true;
            this.zaliczkaSpinEdit.Size = new System.Drawing.Size( 100, 20 );
            this.zaliczkaSpinEdit.TabIndex = 12;
            // 
            // ulicaLokalKontrahentaLabel
            // 
            ulicaLokalKontrahentaLabel.AutoSize = true;
            ulicaLokalKontrahentaLabel.Location = new System.Drawing.Point( 13, 200 );
            ulicaLokalKontrahentaLabel.Name = "ulicaLokalKontrahentaLabel";
            ulicaLokalKontrahentaLabel.Size = new System.Drawing.Size( 124, 13 );
            ulicaLokalKontrahentaLabel.TabIndex = 13;
            ulicaLokalKontrahentaLabel.Text = "Ulica Lokal Kontrahenta:";
            // 
            // ulicaLokalKontrahentaTextEdit
            // 
            this.ulicaLokalKontrahentaTextEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.hanZamowienieBindingSource, "UlicaLokalKontrahenta", true ) );
            this.ulicaLokalKontrahentaTextEdit.Location = new System.Drawing.Point( 143, 197 );
            this.ulicaLokalKontrahentaTextEdit.Name = "ulicaLokalKontrahentaTextEdit";
            this.ulicaLokalKontrahentaTextEdit.Properties.ReadOnly = true;
            this.ulicaLokalKontrahentaTextEdit.Size = new System.Drawing.Size( 100, 20 );
            this.ulicaLokalKontrahentaTextEdit.TabIndex = 14;
            // 
            // kodPocztowyKontrahentaLabel
            // 
            kodPocztowyKontrahentaLabel.AutoSize = true;
            kodPocztowyKontrahentaLabel.Location = new System.Drawing.Point( -2, 237 );
            kodPocztowyKontrahentaLabel.Name = "kodPocztowyKontrahentaLabel";
            kodPocztowyKontrahentaLabel.Size = new System.Drawing.Size( 139, 13 );
            kodPocztowyKontrahentaLabel.TabIndex = 15;
            kodPocztowyKontrahentaLabel.Text = "Kod Pocztowy Kontrahenta:";
            // 
            // kodPocztowyKontrahentaTextEdit
            // 
            this.kodPocztowyKontrahentaTextEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.hanZamowienieBindingSource, "KodPocztowyKontrahenta", true ) );
            this.kodPocztowyKontrahentaTextEdit.Location = new System.Drawing.Point( 143, 234 );
            this.kodPocztowyKontrahentaTextEdit.Name = "kodPocztowyKontrahentaTextEdit";
            this.kodPocztowyKontrahentaTextEdit.Properties.ReadOnly = true;
            this.kodPocztowyKontrahentaTextEdit.Size = new System.Drawing.Size( 100, 20 );
            this.kodPocztowyKontrahentaTextEdit.TabIndex = 16;
            // 
            // miejscowoscKontrahentaLabel
            // 
            miejscowoscKontrahentaLabel.AutoSize = true;
            miejscowoscKontrahentaLabel.Location = new System.Drawing.Point( 5, 273 );
            miejscowoscKontrahentaLabel.Name = "miejscowoscKontrahentaLabel";
            miejscowoscKontrahentaLabel.Size = new System.Drawing.Size( 132, 13 );
            miejscowoscKontrahentaLabel.TabIndex = 17;
            miejscowoscKontrahentaLabel.Text = "Miejscowosc Kontrahenta:";
            // 
            // miejscowoscKontrahentaTextEdit
            // 
            this.miejscowoscKontrahentaTextEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.hanZamowienieBindingSource, "MiejscowoscKontrahenta", true ) );
            this.miejscowoscKontrahentaTextEdit.Location = new System.Drawing.Point( 143, 270 );
            this.miejscowoscKontrahentaTextEdit.Name = "miejscowoscKontrahentaTextEdit";
            this.miejscowoscKontrahentaTextEdit.Properties.ReadOnly = true;
            this.miejscowoscKontrahentaTextEdit.Size = new System.Drawing.Size( 100, 20 );
            this.miejscowoscKontrahentaTextEdit.TabIndex = 18;
            // 
            // ZaliczkiZamowieniaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( miejscowoscKontrahentaLabel );
            this.Controls.Add( this.miejscowoscKontrahentaTextEdit );
            this.Controls.Add( kodPocztowyKontrahentaLabel );
            this.Controls.Add( this.kodPocztowyKontrahentaTextEdit );
            this.Controls.Add( ulicaLokalKontrahentaLabel );
            this.Controls.Add( this.ulicaLokalKontrahentaTextEdit );
            this.Controls.Add( zaliczkaLabel );
            this.Controls.Add( this.zaliczkaSpinEdit );
            this.Controls.Add( wartoscNettoLabel );
            this.Controls.Add( this.wartoscNettoSpinEdit );
            this.Controls.Add( wartoscBruttoLabel );
            this.Controls.Add( this.wartoscBruttoSpinEdit );
            this.Controls.Add( dataWystawieniaLabel );
            this.Controls.Add( this.dataWystawieniaDateEdit );
            this.Controls.Add( nazwaKontrahentaLabel );
            this.Controls.Add( this.nazwaKontrahentaTextEdit );
            this.Controls.Add( numerLabel );
            this.Controls.Add( this.numerTextEdit );
            this.Controls.Add( this.hanZaliczkaZamowieniasGridControl );
            this.Name = "ZaliczkiZamowieniaControl";
            this.Size = new System.Drawing.Size( 801, 559 );
            ( (System.ComponentModel.ISupportInitialize)( this.BindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hanZaliczkaZamowieniasGridControl ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView2 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hanZamowienieBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numerTextEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.nazwaKontrahentaTextEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dataWystawieniaDateEdit.Properties.VistaTimeProperties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dataWystawieniaDateEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.wartoscBruttoSpinEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.wartoscNettoSpinEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.zaliczkaSpinEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ulicaLokalKontrahentaTextEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.kodPocztowyKontrahentaTextEdit.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.miejscowoscKontrahentaTextEdit.Properties ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// This is public; it supplies the hanZaliczkaZamowienias rows to the grid.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl hanZaliczkaZamowieniasGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFakturyZaliczkowej;
        /// <summary>
        /// This view is registered with the grid but has no columns; gridView1 is the main view.
        /// </summary>
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawieniaDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawieniaFakturyZaliczkowej;
        private DevExpress.XtraEditors.TextEdit numerTextEdit;
        private DevExpress.XtraEditors.TextEdit nazwaKontrahentaTextEdit;
        private DevExpress.XtraEditors.DateEdit dataWystawieniaDateEdit;
        /// <summary>
        /// This is public; it feeds every read-only header editor.
        /// </summary>
        public System.Windows.Forms.BindingSource hanZamowienieBindingSource;
        private DevExpress.XtraEditors.SpinEdit wartoscBruttoSpinEdit;
        private DevExpress.XtraEditors.SpinEdit wartoscNettoSpinEdit;
        private DevExpress.XtraEditors.SpinEdit zaliczkaSpinEdit;
        private DevExpress.XtraEditors.TextEdit ulicaLokalKontrahentaTextEdit;
        private DevExpress.XtraEditors.TextEdit kodPocztowyKontrahentaTextEdit;
        private DevExpress.XtraEditors.TextEdit miejscowoscKontrahentaTextEdit;

    }
}
