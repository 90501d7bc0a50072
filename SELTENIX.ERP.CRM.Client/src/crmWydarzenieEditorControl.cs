/*
 * Edits one crmWydarzenie record through a WinForms user control: the field editors bind to the
 * root BindingSource, and four child binding sources feed the participant, related-object,
 * RemindersList and reminder grids. The constructor first builds the controls, then creates the
 * presenter, then hands the presenter the lookup editors to configure, so this order must be kept.
 * Each date and its time editor bind to the same property, so together they edit one DateTime. The
 * all-day checkbox locks the time editors, and checking the recurring box can run the presenter's
 * "WydarzenieCykliczne" command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.CRM.BO;
namespace SELTENIX.ERP.CRM.Client
{
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(crmWydarzenie))]
    public class crmWydarzenieEditorControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer
    {
        /// <summary>
        /// Cached currency providers for the three editable child grids; each starts null and is
        /// created by its property getter on first read.
        /// </summary>
        SELTENIX.Core.Controls.Helpers.ICurrencyProvider<SELTENIX.ERP.CRM.BO.crmPrzypomnienie> _crmPrzypomnienieCurrent;
        SELTENIX.Core.Controls.Helpers.ICurrencyProvider<SELTENIX.ERP.CRM.BO.crmUczestnikWydarzenia> _crmUczestnikWydarzeniaCurrent;
        SELTENIX.Core.Controls.Helpers.ICurrencyProvider<SELTENIX.ERP.CRM.BO.crmObiektPowiazany> _crmObiektPowiazanyCurrent;
        /// <summary>
        /// Created in the constructor after InitializeComponent, because InitLookups reads both the
        /// presenter and the designer-built controls.
        /// </summary>
        crmWydarzenieEditorPresenter _presenter;
		/// <summary>
		/// Root source, typed crmWydarzenie in the designer; the child binding sources use it as
		/// DataSource, with their own DataMember, so they follow its current record.
		/// </summary>
		public System.Windows.Forms.BindingSource BindingSource;
		private DevExpress.XtraEditors.TextEdit TematControl;
		private DevExpress.XtraEditors.CheckEdit CzyCalodnioweControl;
		private DevExpress.XtraEditors.MemoEdit OpisControl;
		/// <summary>
		/// Bound through UniqueId to IdKalendarza; its lookup behaviour is configured by the
		/// presenter in InitLookups.
		/// </summary>
		public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KalendarzControl;
		private DevExpress.XtraEditors.DateEdit DataRozpoczeciaControl;
		private DevExpress.XtraEditors.DateEdit DataZakonczeniaControl;
		private DevExpress.XtraEditors.TextEdit lokalizacjaTextEdit;
		/// <summary>
		/// Bound to DataRozpoczecia and DataZakonczenia, the same properties as the date editors,
		/// so these two editors change only the time of day.
		/// </summary>
		private DevExpress.XtraEditors.TimeEdit GodzinaRozpoczeciaControl;
		private DevExpress.XtraEditors.TimeEdit GodzinaZakonczeniaControl;
		private DevExpress.XtraEditors.CheckEdit czyCykliczneCheckEdit;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender extender;
		/// <summary>
		/// StoreColorAsInteger is set, so the bound Kolor property receives an integer color value,
		/// not a Color.
		/// </summary>
		private DevExpress.XtraEditors.ColorEdit KolorControl;
		private DevExpress.XtraGrid.GridControl crmUczestnikWydarzeniasGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKontaktu;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider dxErrorProvider1;
        public System.Windows.Forms.BindingSource crmUczestnikWydarzeniasBindingSource;
        private System.Windows.Forms.BindingSource crmObiektPowiazanysBindingSource;
        private DevExpress.XtraGrid.GridControl crmObiektPowiazanysGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTabeli;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTabeliWyswietlana;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaObiektu;
        private System.Windows.Forms.BindingSource remindersListBindingSource;
        private DevExpress.XtraGrid.GridControl remindersListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colTimePartType;
        private DevExpress.XtraGrid.GridControl PrzypomnieniaControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasPrzed;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostkaCzasu;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        public System.Windows.Forms.BindingSource crmPrzypomnieniesBindingSource;
        /// <summary>
        /// Owns the binding sources built with it in InitializeComponent; it is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initializes a new instance of the crmWydarzenieEditorControl class.
        /// </summary>
        public crmWydarzenieEditorControl()
        {
            InitializeComponent();
            _presenter = new crmWydarzenieEditorPresenter(this);
            InitLookups();
            // Runs after InitializeComponent, when colCzasPrzed already has
            // repositoryItemSpinEdit2 as its editor.
            SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(1, colCzasPrzed);
            ConfigureDateEditControl(DataRozpoczeciaControl);
            ConfigureDateEditControl(DataZakonczeniaControl);
            // The designer gives the time editors the "d" format and mask; these calls come later
            // and replace them with "HH:mm".
            ConfigureTimeEditControl(GodzinaRozpoczeciaControl);
            ConfigureTimeEditControl(GodzinaZakonczeniaControl);
            // Checked true sets Enabled false on both time editors. The date editors stay enabled,
            // so the date can still change while the time is locked.
            CzyCalodnioweControl.CheckedChanged += (o, e) =>
            {
                GodzinaRozpoczeciaControl.Enabled = !CzyCalodnioweControl.Checked;
                GodzinaZakonczeniaControl.Enabled = !CzyCalodnioweControl.Checked;
            };
            // Acts only when the box becomes checked; unchecking it runs nothing.
            czyCykliczneCheckEdit.CheckedChanged += new EventHandler((o, e) =>
            {
                // The direct cast throws if the scope's current item is not a crmWydarzenie.
                var wydarzenie = (crmWydarzenie)_presenter.Scope.DataSet.Current;
                // For example, Typ 0 runs the command and Typ 1 skips it, so checking the box
                // again on an event of Typ 1 does nothing.
                if (czyCykliczneCheckEdit.Checked && wydarzenie.Typ != 1)
                    _presenter.Scope.Commands["WydarzenieCykliczne"].Execute();
            });
        }

        /// <summary>
        /// Display format, edit format and mask all use the same day-month-year pattern with
        /// dashes, so typed input and shown text look the same.
        /// </summary>
        private void ConfigureDateEditControl(DevExpress.XtraEditors.DateEdit control)
        {
            DevExpress.Utils.FormatInfo formatInfo = new DevExpress.Utils.FormatInfo();
            formatInfo.FormatType = DevExpress.Utils.FormatType.DateTime;
            formatInfo.FormatString = "dd-MM-yyyy";
            control.Properties.DisplayFormat.Assign(formatInfo);
            control.Properties.EditFormat.Assign(formatInfo);
            control.Properties.EditMask = "dd-MM-yyyy";
        }

        /// <summary>
        /// Uses the same scheme as ConfigureDateEditControl with a 24-hour hour:minute pattern, so
        /// these editors show no date part.
        /// </summary>
        private void ConfigureTimeEditControl(DevExpress.XtraEditors.TimeEdit control)
        {
            DevExpress.Utils.FormatInfo formatInfo = new DevExpress.Utils.FormatInfo();
            formatInfo.FormatType = DevExpress.Utils.FormatType.DateTime;
            formatInfo.FormatString = "HH:mm";
            control.Properties.DisplayFormat.Assign(formatInfo);
            control.Properties.EditFormat.Assign(formatInfo);
            control.Properties.EditMask = "HH:mm";
        }

        /// <summary>
        /// Needs _presenter to be set. The calendar lookup is set up on the control's own
        /// Properties. Each grid lookup goes through the same steps: create an autocomplete item,
        /// let the presenter configure it, register it in that grid's RepositoryItems, then make it
        /// the column's editor. The participant grid gets three lookups and the reminder grid gets
        /// two.
        /// </summary>
        private void InitLookups()
        {
            _presenter.InitLookupKalendarz(KalendarzControl.Properties);
            var osobaKontaktowaColumn_repositoryItem = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupOsobaKontaktowaRepositoryItem(osobaKontaktowaColumn_repositoryItem);
            this.crmUczestnikWydarzeniasGridControl.RepositoryItems.Add(osobaKontaktowaColumn_repositoryItem);
            this.colNazwaKontaktu.ColumnEdit = osobaKontaktowaColumn_repositoryItem;
            var emailLookupColumn_repositoryItem = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupEmailsRepositoryItem(emailLookupColumn_repositoryItem);
            this.crmUczestnikWydarzeniasGridControl.RepositoryItems.Add(emailLookupColumn_repositoryItem);
            this.colEmail.ColumnEdit = emailLookupColumn_repositoryItem;
            var telefonLookupColumn_repositoryItem = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupTelefonRepositoryItem(telefonLookupColumn_repositoryItem);
            this.crmUczestnikWydarzeniasGridControl.RepositoryItems.Add(telefonLookupColumn_repositoryItem);
            this.colTelefon.ColumnEdit = telefonLookupColumn_repositoryItem;
            var timePartLookupColumn_repositoryItem = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupTimePartRepositoryItem(timePartLookupColumn_repositoryItem);
            this.PrzypomnieniaControl.RepositoryItems.Add(timePartLookupColumn_repositoryItem);
            this.colJednostkaCzasu.ColumnEdit = timePartLookupColumn_repositoryItem;
            var typReminderLookupColumn_repositoryItem = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupTypRepositoryItem(typReminderLookupColumn_repositoryItem);
            this.PrzypomnieniaControl.RepositoryItems.Add(typReminderLookupColumn_repositoryItem);
            this.colTyp.ColumnEdit = typReminderLookupColumn_repositoryItem;
        }
        /// <summary>
        /// Wraps gridView4, the reminder grid's view, and reports the reminder row that is current
        /// there; later calls return the same instance.
        /// </summary>
        public SELTENIX.Core.Controls.Helpers.ICurrencyProvider<SELTENIX.ERP.CRM.BO.crmPrzypomnienie> crmPrzypomnienieCurrent
        {
            get
            {
                if (_crmPrzypomnienieCurrent == null)
                    _crmPrzypomnienieCurrent = new SELTENIX.Core.Controls.Helpers.CurrentChildGridHelper<SELTENIX.ERP.CRM.BO.crmPrzypomnienie>(this.gridView4);
                return _crmPrzypomnienieCurrent;
            }
        }
        /// <summary>
        /// Wraps gridView1, the participant grid, which adds new rows at the bottom of the grid.
        /// </summary>
        public SELTENIX.Core.Controls.Helpers.ICurrencyProvider<SELTENIX.ERP.CRM.BO.crmUczestnikWydarzenia> crmUczestnikWydarzeniaCurrent
        {
            get
            {
                if (_crmUczestnikWydarzeniaCurrent == null)
                    _crmUczestnikWydarzeniaCurrent = new SELTENIX.Core.Controls.Helpers.CurrentChildGridHelper<SELTENIX.ERP.CRM.BO.crmUczestnikWydarzenia>(this.gridView1);
                return _crmUczestnikWydarzeniaCurrent;
            }
        }
        /// <summary>
        /// Wraps gridView2; that grid has editing turned off, so the provider only reports which
        /// related object is selected.
        /// </summary>
        public SELTENIX.Core.Controls.Helpers.ICurrencyProvider<SELTENIX.ERP.CRM.BO.crmObiektPowiazany> crmObiektPowiazanyCurrent
        {
            get
            {
                if (_crmObiektPowiazanyCurrent == null)
                    _crmObiektPowiazanyCurrent = new SELTENIX.Core.Controls.Helpers.CurrentChildGridHelper<SELTENIX.ERP.CRM.BO.crmObiektPowiazany>(this.gridView2);
                return _crmObiektPowiazanyCurrent;
            }
        }
        /// <summary>
        /// Returns null, not an empty list, so callers get null from this view.
        /// </summary>
        public IList<Control> TransferrableControls { get { return null; } }
        /// <summary>
        /// Exposes the presenter built in the constructor, typed as the framework's presenter
        /// interface.
        /// </summary>
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter { get { return _presenter;} }
        /// <summary>
        /// Explicit interface member that returns the public BindingSource field, the root source
        /// that the child sources chain from.
        /// </summary>
        BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource { get { return BindingSource; } }
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here, together with the binding sources it
            // owns; the child controls in Controls are handled by the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.Label tematLabel;
            System.Windows.Forms.Label czyCalodnioweLabel;
            System.Windows.Forms.Label opisLabel;
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label dataRozpoczeciaLabel;
            System.Windows.Forms.Label dataZakonczeniaLabel;
            System.Windows.Forms.Label lokalizacjaLabel;
            System.Windows.Forms.Label czyCykliczneLabel;
            this.KalendarzControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TematControl = new DevExpress.XtraEditors.TextEdit();
            this.CzyCalodnioweControl = new DevExpress.XtraEditors.CheckEdit();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            this.DataRozpoczeciaControl = new DevExpress.XtraEditors.DateEdit();
            this.DataZakonczeniaControl = new DevExpress.XtraEditors.DateEdit();
            this.lokalizacjaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GodzinaRozpoczeciaControl = new DevExpress.XtraEditors.TimeEdit();
            this.GodzinaZakonczeniaControl = new DevExpress.XtraEditors.TimeEdit();
            this.czyCykliczneCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.KolorControl = new DevExpress.XtraEditors.ColorEdit();
            this.crmUczestnikWydarzeniasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.crmUczestnikWydarzeniasGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaKontaktu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.crmObiektPowiazanysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.crmObiektPowiazanysGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaTabeli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTabeliWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaObiektu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remindersListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.remindersListGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colTimePartType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.crmPrzypomnieniesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PrzypomnieniaControl = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzasPrzed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colJednostkaCzasu = new DevExpress.XtraGrid.Columns.GridColumn();
            tematLabel = new System.Windows.Forms.Label();
            czyCalodnioweLabel = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            dataRozpoczeciaLabel = new System.Windows.Forms.Label();
            dataZakonczeniaLabel = new System.Windows.Forms.Label();
            lokalizacjaLabel = new System.Windows.Forms.Label();
            czyCykliczneLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.KalendarzControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TematControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyCalodnioweControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozpoczeciaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozpoczeciaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZakonczeniaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZakonczeniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokalizacjaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GodzinaRozpoczeciaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GodzinaZakonczeniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCykliczneCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolorControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmUczestnikWydarzeniasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmUczestnikWydarzeniasGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmObiektPowiazanysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmObiektPowiazanysGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remindersListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remindersListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmPrzypomnieniesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzypomnieniaControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // tematLabel
            // 
            tematLabel.AutoSize = true;
            tematLabel.Location = new System.Drawing.Point(78, 18);
            tematLabel.Name = "tematLabel";
            tematLabel.Size = new System.Drawing.Size(40, 13);
            tematLabel.TabIndex = 0;
            tematLabel.Text = "Temat:";
            // 
            // czyCalodnioweLabel
            // 
            czyCalodnioweLabel.AutoSize = true;
            czyCalodnioweLabel.Location = new System.Drawing.Point(125, 141);
            czyCalodnioweLabel.Name = "czyCalodnioweLabel";
            czyCalodnioweLabel.Size = new System.Drawing.Size(85, 13);
            czyCalodnioweLabel.TabIndex = 6;
            czyCalodnioweLabel.Text = "Czy Calodniowe:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(73, 218);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 8;
            opisLabel.Text = "Opis:";
            // 
            // KalendarzControl.Properties
            // 
            this.KalendarzControl.BusinessBindingOperator = businessBindingOperator1;
            this.KalendarzControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdKalendarza", true));
            this.KalendarzControl.EmptyResultsOperator = null;
            this.KalendarzControl.ExtraActionsOperator = null;
            this.KalendarzControl.IsAccepting = false;
            this.KalendarzControl.IsValidating = false;
            this.KalendarzControl.Location = new System.Drawing.Point(19, 269);
            this.KalendarzControl.Name = "KalendarzControl";
            this.KalendarzControl.Properties.AcceptLookupText = false;
            this.KalendarzControl.Properties.ActLikePopupLink = false;
            this.KalendarzControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.KalendarzControl.Properties.CustomReadOnly = false;
            this.KalendarzControl.Properties.CustomValidationFirst = false;
            this.KalendarzControl.Properties.ExtraActionsOperator = null;
            this.KalendarzControl.Properties.QueryOperator = null;
            this.KalendarzControl.QueryOperator = null;
            this.KalendarzControl.ResultsViewOperator = null;
            this.KalendarzControl.Size = new System.Drawing.Size(265, 20);
            this.KalendarzControl.TabIndex = 10;
            this.KalendarzControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.KalendarzControl;
            this.KalendarzControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.CRM.BO.crmWydarzenie);
            // 
            // dataRozpoczeciaLabel
            // 
            dataRozpoczeciaLabel.AutoSize = true;
            dataRozpoczeciaLabel.Location = new System.Drawing.Point(20, 55);
            dataRozpoczeciaLabel.Name = "dataRozpoczeciaLabel1";
            dataRozpoczeciaLabel.Size = new System.Drawing.Size(98, 13);
            dataRozpoczeciaLabel.TabIndex = 10;
            dataRozpoczeciaLabel.Text = "Data Rozpoczecia:";
            // 
            // dataZakonczeniaLabel
            // 
            dataZakonczeniaLabel.AutoSize = true;
            dataZakonczeniaLabel.Location = new System.Drawing.Point(20, 81);
            dataZakonczeniaLabel.Name = "dataZakonczeniaLabel1";
            dataZakonczeniaLabel.Size = new System.Drawing.Size(98, 13);
            dataZakonczeniaLabel.TabIndex = 11;
            dataZakonczeniaLabel.Text = "Data Zakonczenia:";
            // 
            // lokalizacjaLabel
            // 
            lokalizacjaLabel.AutoSize = true;
            lokalizacjaLabel.Location = new System.Drawing.Point(79, 388);
            lokalizacjaLabel.Name = "lokalizacjaLabel";
            lokalizacjaLabel.Size = new System.Drawing.Size(63, 13);
            lokalizacjaLabel.TabIndex = 13;
            lokalizacjaLabel.Text = "Lokalizacja:";
            // 
            // czyCykliczneLabel
            // 
            czyCykliczneLabel.AutoSize = true;
            czyCykliczneLabel.Location = new System.Drawing.Point(395, 157);
            czyCykliczneLabel.Name = "czyCykliczneLabel";
            czyCykliczneLabel.Size = new System.Drawing.Size(75, 13);
            czyCykliczneLabel.TabIndex = 17;
            czyCykliczneLabel.Text = "Czy Cykliczne:";
            // 
            // TematControl
            // 
            this.TematControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Temat", true));
            this.TematControl.Location = new System.Drawing.Point(124, 15);
            this.TematControl.Name = "TematControl";
            this.TematControl.Size = new System.Drawing.Size(100, 20);
            this.TematControl.TabIndex = 1;
            // 
            // CzyCalodnioweControl
            // 
            this.CzyCalodnioweControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyCalodniowe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.CzyCalodnioweControl, "CzyCalodniowe");
            this.extender.SetLocalizationKeyForText(this.CzyCalodnioweControl, "CzyCalodniowe");
            this.CzyCalodnioweControl.Location = new System.Drawing.Point(216, 138);
            this.CzyCalodnioweControl.Name = "CzyCalodnioweControl";
            this.CzyCalodnioweControl.Properties.Caption = "CzyCalodniowe";
            this.CzyCalodnioweControl.Size = new System.Drawing.Size(75, 19);
            this.CzyCalodnioweControl.TabIndex = 7;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(110, 215);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(100, 20);
            this.OpisControl.TabIndex = 9;
            // 
            // DataRozpoczeciaControl
            // 
            this.DataRozpoczeciaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataRozpoczecia", true));
            this.DataRozpoczeciaControl.EditValue = null;
            this.DataRozpoczeciaControl.Location = new System.Drawing.Point(124, 52);
            this.DataRozpoczeciaControl.Name = "DataRozpoczeciaControl";
            this.DataRozpoczeciaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataRozpoczeciaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataRozpoczeciaControl.Size = new System.Drawing.Size(100, 20);
            this.DataRozpoczeciaControl.TabIndex = 11;
            // 
            // DataZakonczeniaControl
            // 
            this.DataZakonczeniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataZakonczenia", true));
            this.DataZakonczeniaControl.EditValue = null;
            this.DataZakonczeniaControl.Location = new System.Drawing.Point(124, 78);
            this.DataZakonczeniaControl.Name = "DataZakonczeniaControl";
            this.DataZakonczeniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataZakonczeniaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataZakonczeniaControl.Size = new System.Drawing.Size(100, 20);
            this.DataZakonczeniaControl.TabIndex = 12;
            // 
            // lokalizacjaTextEdit
            // 
            this.lokalizacjaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Lokalizacja", true));
            this.lokalizacjaTextEdit.Location = new System.Drawing.Point(148, 385);
            this.lokalizacjaTextEdit.Name = "lokalizacjaTextEdit";
            this.lokalizacjaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.lokalizacjaTextEdit.TabIndex = 14;
            // 
            // GodzinaRozpoczeciaControl
            // 
            this.GodzinaRozpoczeciaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataRozpoczecia", true));
            this.GodzinaRozpoczeciaControl.EditValue = null;
            this.GodzinaRozpoczeciaControl.Location = new System.Drawing.Point(230, 52);
            this.GodzinaRozpoczeciaControl.Name = "GodzinaRozpoczeciaControl";
            this.GodzinaRozpoczeciaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.GodzinaRozpoczeciaControl.Properties.DisplayFormat.FormatString = "d";
            this.GodzinaRozpoczeciaControl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.GodzinaRozpoczeciaControl.Properties.EditFormat.FormatString = "d";
            this.GodzinaRozpoczeciaControl.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.GodzinaRozpoczeciaControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.GodzinaRozpoczeciaControl.Properties.Mask.EditMask = "d";
            this.GodzinaRozpoczeciaControl.Size = new System.Drawing.Size(100, 20);
            this.GodzinaRozpoczeciaControl.TabIndex = 16;
            // 
            // GodzinaZakonczeniaControl
            // 
            this.GodzinaZakonczeniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataZakonczenia", true));
            this.GodzinaZakonczeniaControl.EditValue = null;
            this.GodzinaZakonczeniaControl.Location = new System.Drawing.Point(230, 78);
            this.GodzinaZakonczeniaControl.Name = "GodzinaZakonczeniaControl";
            this.GodzinaZakonczeniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.GodzinaZakonczeniaControl.Properties.DisplayFormat.FormatString = "d";
            this.GodzinaZakonczeniaControl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.GodzinaZakonczeniaControl.Properties.EditFormat.FormatString = "d";
            this.GodzinaZakonczeniaControl.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.GodzinaZakonczeniaControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.GodzinaZakonczeniaControl.Properties.Mask.EditMask = "d";
            this.GodzinaZakonczeniaControl.Size = new System.Drawing.Size(100, 20);
            this.GodzinaZakonczeniaControl.TabIndex = 17;
            // 
            // czyCykliczneCheckEdit
            // 
            this.czyCykliczneCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyCykliczne", true));
            this.extender.SetLocalizationKeyForPrompt(this.czyCykliczneCheckEdit, "CzyCykliczne");
            this.extender.SetLocalizationKeyForText(this.czyCykliczneCheckEdit, "CzyCykliczne");
            this.czyCykliczneCheckEdit.Location = new System.Drawing.Point(476, 154);
            this.czyCykliczneCheckEdit.Name = "czyCykliczneCheckEdit";
            this.czyCykliczneCheckEdit.Properties.Caption = "CzyCykliczne";
            this.czyCykliczneCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyCykliczneCheckEdit.TabIndex = 18;
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(478, 3);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 35;
            // 
            // KolorControl
            // 
            this.KolorControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kolor", true));
            this.KolorControl.EditValue = System.Drawing.Color.Empty;
            this.KolorControl.Location = new System.Drawing.Point(148, 296);
            this.KolorControl.Name = "KolorControl";
            this.KolorControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KolorControl.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.KolorControl.Properties.StoreColorAsInteger = true;
            this.KolorControl.Size = new System.Drawing.Size(100, 20);
            this.KolorControl.TabIndex = 15;
            // 
            // crmUczestnikWydarzeniasBindingSource
            // 
            this.crmUczestnikWydarzeniasBindingSource.DataMember = "crmUczestnikWydarzenias";
            this.crmUczestnikWydarzeniasBindingSource.DataSource = this.BindingSource;
            // 
            // crmUczestnikWydarzeniasGridControl
            // 
            this.crmUczestnikWydarzeniasGridControl.DataSource = this.crmUczestnikWydarzeniasBindingSource;
            this.crmUczestnikWydarzeniasGridControl.Location = new System.Drawing.Point(618, 18);
            this.crmUczestnikWydarzeniasGridControl.MainView = this.gridView1;
            this.crmUczestnikWydarzeniasGridControl.Name = "crmUczestnikWydarzeniasGridControl";
            this.crmUczestnikWydarzeniasGridControl.Size = new System.Drawing.Size(445, 111);
            this.crmUczestnikWydarzeniasGridControl.TabIndex = 35;
            this.crmUczestnikWydarzeniasGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaKontaktu,
            this.colEmail,
            this.colTelefon});
            this.gridView1.GridControl = this.crmUczestnikWydarzeniasGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // colNazwaKontaktu
            // 
            this.colNazwaKontaktu.FieldName = "NazwaKontaktu";
            this.colNazwaKontaktu.Name = "colNazwaKontaktu";
            this.colNazwaKontaktu.Visible = true;
            this.colNazwaKontaktu.VisibleIndex = 2;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 0;
            // 
            // colTelefon
            // 
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 1;
            // 
            // crmObiektPowiazanysBindingSource
            // 
            this.crmObiektPowiazanysBindingSource.DataMember = "crmObiektPowiazanys";
            this.crmObiektPowiazanysBindingSource.DataSource = this.BindingSource;
            // 
            // crmObiektPowiazanysGridControl
            // 
            this.crmObiektPowiazanysGridControl.DataSource = this.crmObiektPowiazanysBindingSource;
            this.crmObiektPowiazanysGridControl.Location = new System.Drawing.Point(618, 141);
            this.crmObiektPowiazanysGridControl.MainView = this.gridView2;
            this.crmObiektPowiazanysGridControl.Name = "crmObiektPowiazanysGridControl";
            this.crmObiektPowiazanysGridControl.Size = new System.Drawing.Size(445, 126);
            this.crmObiektPowiazanysGridControl.TabIndex = 35;
            this.crmObiektPowiazanysGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaTabeli,
            this.colNazwaTabeliWyswietlana,
            this.colNazwaObiektu});
            this.gridView2.GridControl = this.crmObiektPowiazanysGridControl;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            // 
            // colNazwaTabeli
            // 
            this.colNazwaTabeli.FieldName = "NazwaTabeli";
            this.colNazwaTabeli.Name = "colNazwaTabeli";
            this.colNazwaTabeli.Visible = true;
            this.colNazwaTabeli.VisibleIndex = 0;
            // 
            // colNazwaTabeliWyswietlana
            // 
            this.colNazwaTabeliWyswietlana.FieldName = "NazwaTabeliWyswietlana";
            this.colNazwaTabeliWyswietlana.Name = "colNazwaTabeliWyswietlana";
            this.colNazwaTabeliWyswietlana.Visible = true;
            this.colNazwaTabeliWyswietlana.VisibleIndex = 1;
            // 
            // colNazwaObiektu
            // 
            this.colNazwaObiektu.FieldName = "NazwaObiektu";
            this.colNazwaObiektu.Name = "colNazwaObiektu";
            this.colNazwaObiektu.Visible = true;
            this.colNazwaObiektu.VisibleIndex = 2;
            // 
            // remindersListBindingSource
            // 
            this.remindersListBindingSource.DataMember = "RemindersList";
            this.remindersListBindingSource.DataSource = this.BindingSource;
            // 
            // remindersListGridControl
            // 
            this.remindersListGridControl.DataSource = this.remindersListBindingSource;
            this.remindersListGridControl.Location = new System.Drawing.Point(343, 261);
            this.remindersListGridControl.MainView = this.gridView3;
            this.remindersListGridControl.Name = "remindersListGridControl";
            this.remindersListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.remindersListGridControl.Size = new System.Drawing.Size(300, 220);
            this.remindersListGridControl.TabIndex = 35;
            this.remindersListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colTimeValue,
            this.colTimePartType});
            this.gridView3.GridControl = this.remindersListGridControl;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            // 
            // colTimeValue
            // 
            this.colTimeValue.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colTimeValue.FieldName = "TimeValue";
            this.colTimeValue.Name = "colTimeValue";
            this.colTimeValue.Visible = true;
            this.colTimeValue.VisibleIndex = 1;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colTimePartType
            // 
            this.colTimePartType.FieldName = "TimePartType";
            this.colTimePartType.Name = "colTimePartType";
            this.colTimePartType.Visible = true;
            this.colTimePartType.VisibleIndex = 0;
            // 
            // crmPrzypomnieniesBindingSource
            // 
            this.crmPrzypomnieniesBindingSource.DataMember = "crmPrzypomnienies";
            this.crmPrzypomnieniesBindingSource.DataSource = this.BindingSource;
            // 
            // PrzypomnieniaControl
            // 
            this.PrzypomnieniaControl.DataSource = this.crmPrzypomnieniesBindingSource;
            this.PrzypomnieniaControl.Location = new System.Drawing.Point(819, 395);
            this.PrzypomnieniaControl.MainView = this.gridView4;
            this.PrzypomnieniaControl.Name = "PrzypomnieniaControl";
            this.PrzypomnieniaControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2});
            this.PrzypomnieniaControl.Size = new System.Drawing.Size(300, 220);
            this.PrzypomnieniaControl.TabIndex = 35;
            this.PrzypomnieniaControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTyp,
            this.colCzasPrzed,
            this.colJednostkaCzasu});
            this.gridView4.GridControl = this.PrzypomnieniaControl;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colTyp
            // 
            this.colTyp.FieldName = "Typ";
            this.colTyp.Name = "colTyp";
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 0;
            // 
            // colCzasPrzed
            // 
            this.colCzasPrzed.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colCzasPrzed.FieldName = "CzasPrzed";
            this.colCzasPrzed.Name = "colCzasPrzed";
            this.colCzasPrzed.Visible = true;
            this.colCzasPrzed.VisibleIndex = 1;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colJednostkaCzasu
            // 
            this.colJednostkaCzasu.FieldName = "JednostkaCzasu";
            this.colJednostkaCzasu.Name = "colJednostkaCzasu";
            this.colJednostkaCzasu.Visible = true;
            this.colJednostkaCzasu.VisibleIndex = 2;
            // 
            // crmWydarzenieEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrzypomnieniaControl);
            this.Controls.Add(this.remindersListGridControl);
            this.Controls.Add(this.crmObiektPowiazanysGridControl);
            this.Controls.Add(this.crmUczestnikWydarzeniasGridControl);
            this.Controls.Add(this.extender);
            this.Controls.Add(czyCykliczneLabel);
            this.Controls.Add(this.czyCykliczneCheckEdit);
            this.Controls.Add(lokalizacjaLabel);
            this.Controls.Add(this.lokalizacjaTextEdit);
            this.Controls.Add(dataZakonczeniaLabel);
            this.Controls.Add(this.DataZakonczeniaControl);
            this.Controls.Add(dataRozpoczeciaLabel);
            this.Controls.Add(this.DataRozpoczeciaControl);
            this.Controls.Add(this.KalendarzControl);
            this.Controls.Add(opisLabel);
            this.Controls.Add(czyCalodnioweLabel);
            this.Controls.Add(this.CzyCalodnioweControl);
            this.Controls.Add(tematLabel);
            this.Controls.Add(this.TematControl);
            this.Controls.Add(this.OpisControl);
            this.Controls.Add(this.KolorControl);
            this.Controls.Add(this.GodzinaRozpoczeciaControl);
            this.Controls.Add(this.GodzinaZakonczeniaControl);
            this.Name = "crmWydarzenieEditorControl";
            this.Size = new System.Drawing.Size(1139, 635);
            ((System.ComponentModel.ISupportInitialize)(this.KalendarzControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TematControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyCalodnioweControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozpoczeciaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozpoczeciaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZakonczeniaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZakonczeniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokalizacjaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GodzinaRozpoczeciaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GodzinaZakonczeniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCykliczneCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolorControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmUczestnikWydarzeniasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmUczestnikWydarzeniasGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmObiektPowiazanysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmObiektPowiazanysGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remindersListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remindersListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmPrzypomnieniesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzypomnieniaControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

	}
}
