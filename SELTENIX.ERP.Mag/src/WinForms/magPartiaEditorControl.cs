/*
 * Edits one magPartia (a batch) through controls bound to BindingSource, with
 * extendedErrorProvider reading errors from the same source. The constructor builds the controls,
 * creates the presenter with this view, and then lets the presenter set up the lookup on
 * WariantControl. UstawParametry is called with a batch to rebuild the parameter panel from its
 * category. It asks the presenter to process the batch first, then lists the inherited parameters
 * followed by the category's own. It also keeps the batch's Parametry in step with later edits to
 * the category.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Csla;
using Csla.Core;
using DevExpress.XtraNavBar;
using SELTENIX.ERP.Par.WinForms;
using SELTENIX.ERP.Par.BO;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Registered as the editor for the magPartia type.
    /// </summary>
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(magPartia))]
    [SELTENIX.Core.Interfaces.DifferInAppVars(Settings = "name:Uproszczona,vars:START,KOMFORT")]
    public class magPartiaEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        magPartiaEditorPresenter _presenter;
        /// <summary>
        /// Public, and also exposed through IBindingSourceContainer; its DataSource is
        /// typeof(magPartia), so bindings resolve against that type until a real object is
        /// assigned.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.DateEdit DataWaznosciControl;
        private DevExpress.XtraEditors.TextEdit NumerPartiiControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit Tekst2Control;
        private DevExpress.XtraEditors.TextEdit Tekst1Control;
        private DevExpress.XtraEditors.DateEdit Data2Control;
        private DevExpress.XtraEditors.DateEdit Data1Control;
        private NavBarControl ParametryControl;
        private DevExpress.XtraEditors.TextEdit KodKreskowyControl;
        /// <summary>
        /// Autocomplete editor whose UniqueId is bound to the batch's IdKodu.
        /// </summary>
        public AutoCompleteTextEditor WariantControl;

        public magPartiaEditorControl()
        {
            InitializeComponent();
            _presenter = new magPartiaEditorPresenter(this);
            // Must run after the presenter exists, because it calls into it.
            InitLookups();
        }

        private void InitLookups()
        {
            // The presenter receives the editor's Properties and configures the lookup on them.
            _presenter.InitLookupWariant(WariantControl.Properties);
        }

        #region IView Members

        /// <summary>
        /// Pozwala zdefiniować kontrolki, których wartości mają zostać umieszczone jako odpowiednie pole obiektu w funkcji <code>ITransferable.Transfer(object)</code>, a także uzyskać informację na temat liczby pól obiektu, których wartości zostaną ustawione
        /// </summary>
        /// <example>
        /// Przykładowo przy edycji obiektu dokumentu, pozwala przekazać informację na temat liczby edytowalnych pól dokumentu. Jeżeli mamy interfejs wyświetlający kilka kontrolek, a nie wszystkie są odpowiedzialne za edycję obiektu, to stają się kontrolkami niezależnymi, dotyczącymi interfejsu użytkownika
        /// </example>
        public IList<System.Windows.Forms.Control> TransferrableControls
        {
            // Returns null, so no transferrable controls are declared.
            get { return null; }
        }

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region IBindingSourceContainer Members

        /// <summary>
        /// Explicit implementation that returns the same public field.
        /// </summary>
        System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }

        #endregion

       
        /// <summary>
        /// Rebuilds ParametryControl from the batch's category, first the inherited parameters and
        /// then the category's own, each added as a group by
        /// parKategoriaEditorControl.DodajParametr with the flag true.
        /// </summary>
        public void UstawParametry(magPartia sp)
        {
            // A batch without a category leaves the panel and its groups as they are.
            if (sp.parKategoria == null) return;
            
            _presenter.WykluczParametrowTowaru(sp);
            // BeginUpdate and EndUpdate bracket the clear and re-add, so the panel redraws once.
            // Clearing first stops groups from an earlier call from piling up.
            ParametryControl.BeginUpdate();
            ParametryControl.Groups.Clear();
            parParametr parametr;
            foreach (parParametr par in sp.parKategoria.ParametryDziedziczone)
            {
                parametr = par;
                parKategoriaEditorControl.DodajParametr(parametr, ParametryControl, true);
            }
            foreach (parParametr par in sp.parKategoria.parParametrs)
            {
                parametr = par;
                parKategoriaEditorControl.DodajParametr(parametr, ParametryControl, true);
            }
            ParametryControl.EndUpdate();
            // Each call attaches one more anonymous handler to the category. When a child of the
            // category changes, the handler rebuilds sp.Parametry from PobierzParametry().
            sp.parKategoria.ChildChanged += delegate(object o, ChildChangedEventArgs e)
            {
                sp.Parametry = sp.parKategoria.PobierzParametry();
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label dataWaznosciLabel;
            System.Windows.Forms.Label numerPartiiLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.DataWaznosciControl = new DevExpress.XtraEditors.DateEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumerPartiiControl = new DevExpress.XtraEditors.TextEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.Data1Control = new DevExpress.XtraEditors.DateEdit();
            this.Data2Control = new DevExpress.XtraEditors.DateEdit();
            this.Tekst1Control = new DevExpress.XtraEditors.TextEdit();
            this.Tekst2Control = new DevExpress.XtraEditors.TextEdit();
            this.ParametryControl = new DevExpress.XtraNavBar.NavBarControl();
            this.KodKreskowyControl = new DevExpress.XtraEditors.TextEdit();
            this.WariantControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            dataWaznosciLabel = new System.Windows.Forms.Label();
            numerPartiiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerPartiiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data1Control.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data1Control.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data2Control.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data2Control.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tekst1Control.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tekst2Control.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodKreskowyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WariantControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataWaznosciLabel
            // 
            dataWaznosciLabel.AutoSize = true;
            dataWaznosciLabel.Location = new System.Drawing.Point(171, 260);
            dataWaznosciLabel.Name = "dataWaznosciLabel";
            dataWaznosciLabel.Size = new System.Drawing.Size(83, 13);
            dataWaznosciLabel.TabIndex = 28;
            dataWaznosciLabel.Text = "Data Waznosci:";
            // 
            // numerPartiiLabel
            // 
            numerPartiiLabel.AutoSize = true;
            numerPartiiLabel.Location = new System.Drawing.Point(184, 234);
            numerPartiiLabel.Name = "numerPartiiLabel";
            numerPartiiLabel.Size = new System.Drawing.Size(67, 13);
            numerPartiiLabel.TabIndex = 26;
            numerPartiiLabel.Text = "Numer Partii:";
            // 
            // DataWaznosciControl
            // 
            this.DataWaznosciControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWaznosci", true));
            this.DataWaznosciControl.EditValue = null;
            this.DataWaznosciControl.Location = new System.Drawing.Point(269, 257);
            this.DataWaznosciControl.Name = "DataWaznosciControl";
            this.DataWaznosciControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWaznosciControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWaznosciControl.Size = new System.Drawing.Size(100, 20);
            this.DataWaznosciControl.TabIndex = 29;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.magPartia);
            // 
            // NumerPartiiControl
            // 
            this.NumerPartiiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerPartii", true));
            this.NumerPartiiControl.Location = new System.Drawing.Point(269, 231);
            this.NumerPartiiControl.Name = "NumerPartiiControl";
            this.NumerPartiiControl.Size = new System.Drawing.Size(100, 20);
            this.NumerPartiiControl.TabIndex = 27;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataMember = "";
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // Data1Control
            // 
            this.Data1Control.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Data1", true));
            this.Data1Control.EditValue = null;
            this.Data1Control.Location = new System.Drawing.Point(269, 283);
            this.Data1Control.Name = "Data1Control";
            this.Data1Control.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Data1Control.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Data1Control.Size = new System.Drawing.Size(100, 20);
            this.Data1Control.TabIndex = 30;
            // 
            // Data2Control
            // 
            this.Data2Control.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Data2", true));
            this.Data2Control.EditValue = null;
            this.Data2Control.Location = new System.Drawing.Point(269, 309);
            this.Data2Control.Name = "Data2Control";
            this.Data2Control.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Data2Control.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Data2Control.Size = new System.Drawing.Size(100, 20);
            this.Data2Control.TabIndex = 31;
            // 
            // Tekst1Control
            // 
            this.Tekst1Control.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Tekst1", true));
            this.Tekst1Control.Location = new System.Drawing.Point(269, 335);
            this.Tekst1Control.Name = "Tekst1Control";
            this.Tekst1Control.Size = new System.Drawing.Size(100, 20);
            this.Tekst1Control.TabIndex = 32;
            // 
            // Tekst2Control
            // 
            this.Tekst2Control.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Tekst2", true));
            this.Tekst2Control.Location = new System.Drawing.Point(269, 361);
            this.Tekst2Control.Name = "Tekst2Control";
            this.Tekst2Control.Size = new System.Drawing.Size(100, 20);
            this.Tekst2Control.TabIndex = 33;
            // 
            // ParametryControl
            // 
            this.ParametryControl.ActiveGroup = null;
            this.ParametryControl.Location = new System.Drawing.Point(269, 12);
            this.ParametryControl.Name = "ParametryControl";
            this.ParametryControl.OptionsNavPane.ExpandedWidth = 253;
            this.ParametryControl.Size = new System.Drawing.Size(253, 178);
            this.ParametryControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.ParametryControl.TabIndex = 126;
            this.ParametryControl.Text = "navBarControl1";
            // 
            // KodKreskowyControl
            // 
            this.KodKreskowyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KodKreskowy", true));
            this.KodKreskowyControl.Location = new System.Drawing.Point(269, 387);
            this.KodKreskowyControl.Name = "KodKreskowyControl";
            this.KodKreskowyControl.Size = new System.Drawing.Size(100, 20);
            this.KodKreskowyControl.TabIndex = 127;
            // 
            // WariantControl
            // 
            this.WariantControl.BusinessBindingOperator = businessBindingOperator3;
            this.WariantControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdKodu", true));
            this.WariantControl.EmptyResultsOperator = null;
            this.WariantControl.ExtraActionsOperator = null;
            this.WariantControl.IsAccepting = false;
            this.WariantControl.IsValidating = false;
            this.WariantControl.Location = new System.Drawing.Point(269, 413);
            this.WariantControl.Name = "WariantControl";
            this.WariantControl.Properties.AcceptLookupText = false;
            this.WariantControl.Properties.ActLikePopupLink = false;
            this.WariantControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.WariantControl.Properties.CustomReadOnly = false;
            this.WariantControl.Properties.CustomValidationFirst = false;
            this.WariantControl.Properties.ExtraActionsOperator = null;
            this.WariantControl.Properties.QueryOperator = null;
            this.WariantControl.QueryOperator = null;
            this.WariantControl.ResultsViewOperator = null;
            this.WariantControl.Size = new System.Drawing.Size(100, 20);
            this.WariantControl.TabIndex = 128;
            this.WariantControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.WariantControl;
            this.WariantControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // magPartiaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.WariantControl);
            this.Controls.Add(this.KodKreskowyControl);
            this.Controls.Add(this.ParametryControl);
            this.Controls.Add(this.Tekst2Control);
            this.Controls.Add(this.Tekst1Control);
            this.Controls.Add(this.Data2Control);
            this.Controls.Add(this.Data1Control);
            this.Controls.Add(dataWaznosciLabel);
            this.Controls.Add(this.DataWaznosciControl);
            this.Controls.Add(numerPartiiLabel);
            this.Controls.Add(this.NumerPartiiControl);
            this.Name = "magPartiaEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerPartiiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data1Control.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data1Control.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data2Control.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data2Control.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tekst1Control.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tekst2Control.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodKreskowyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WariantControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
