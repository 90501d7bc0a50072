/*
 * A WinForms user control for picking a business partner, with a collapsible group below for the
 * partner's name, NIP, number kind and address. The top panel holds the chooser and a toggle
 * button. The group is opened or closed by that button or by SetMode, ShowSmall and ShowBig, which
 * also lay out the editors on first use through InitLc. The host does the resizing: it answers
 * NeedSetHeight, ExpandButtonClicked and NeedLoadLayout. Text typed in the chooser enables or
 * disables the group according to Create or Update rights on konKontrahent.
 */
namespace SELTENIX.ERP.Mag.Client {
    using SELTENIX.ERP.Mag.Client.Editors.UserControls;
    using DevExpress.XtraEditors.Controls;
    using SELTENIX.Core.Interfaces;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// The editor fields are public, so hosts and layout handlers can reach the inner controls
    /// directly.
    /// </summary>
    public class KontrahentPlusAdresUC : DevExpress.XtraEditors.XtraUserControl {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor chooseKontrahent;
        private SELTENIX.Core.Controls.Controls.GinaStatusButton buttonExpand;
        private DevExpress.XtraEditors.GroupControl groupDaneKontrahenta;
        public DevExpress.XtraEditors.TextEdit nipKontrahentaTextEdit;
        public DevExpress.XtraEditors.MemoEdit nazwaKontrahentaTextEdit;
        public SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl adresControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public DevExpress.XtraLayout.LayoutControl layoutControl;
        /// <summary>
        /// Any text change here moves focus to the NIP editor through a deferred callback.
        /// </summary>
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RodzajNumeruControl;
        /// <summary>
        /// Starts hidden and out of the tab order. It sits inside panelAktualizujDane, which InitLc
        /// adds to the layout as one item.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit checkAktualizujDane;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public SELTENIX.Core.Controls.Controls.GinaPanel panelAktualizujDane;

        /// <summary>
        /// Kind values outside the named ButtonPredefines members. buttonExpand carries one of this
        /// pair to show whether the details group is open, so the two must stay distinct.
        /// </summary>
        private const ButtonPredefines KindCollapsed = (ButtonPredefines)(-1);
        private const ButtonPredefines KindExpanded = (ButtonPredefines)(-2);

        /// <summary>
        /// Disposes the designer container, if one exists, before the base class disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every property assignment sits between BeginInit/SuspendLayout and EndInit/ResumeLayout,
        /// so controls do not re-layout after each property. The layout control starts small at a
        /// negative top, and InitLc later docks it to fill the group. The expand button starts with
        /// KindCollapsed even though the group is visible at this point.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.Label nipKontrahentaLabel;
            System.Windows.Forms.Label nazwaKontrahentaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.chooseKontrahent = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RodzajNumeruControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.panelAktualizujDane = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.checkAktualizujDane = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.nipKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonExpand = new SELTENIX.Core.Controls.Controls.GinaStatusButton();
            this.groupDaneKontrahenta = new DevExpress.XtraEditors.GroupControl();
            this.adresControl = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl();
            this.nazwaKontrahentaTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            nipKontrahentaLabel = new System.Windows.Forms.Label();
            nazwaKontrahentaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chooseKontrahent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajNumeruControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAktualizujDane)).BeginInit();
            this.panelAktualizujDane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAktualizujDane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipKontrahentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonExpand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDaneKontrahenta)).BeginInit();
            this.groupDaneKontrahenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKontrahentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            nipKontrahentaLabel.AutoSize = true;
            nipKontrahentaLabel.Location = new System.Drawing.Point(24, 68);
            nipKontrahentaLabel.Name = "nipKontrahentaLabel";
            nipKontrahentaLabel.Size = new System.Drawing.Size(28, 13);
            nipKontrahentaLabel.TabIndex = 12;
            nipKontrahentaLabel.Text = "NIP:";
            nazwaKontrahentaLabel.AutoSize = true;
            nazwaKontrahentaLabel.Location = new System.Drawing.Point(6, 16);
            nazwaKontrahentaLabel.Name = "nazwaKontrahentaLabel";
            nazwaKontrahentaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaKontrahentaLabel.TabIndex = 0;
            nazwaKontrahentaLabel.Text = "Nazwa:";
            this.chooseKontrahent.BusinessBindingOperator = businessBindingOperator1;
            this.chooseKontrahent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chooseKontrahent.EmptyResultsOperator = null;
            this.chooseKontrahent.ExtraActionsOperator = null;
            this.chooseKontrahent.IsAccepting = false;
            this.chooseKontrahent.IsValidating = false;
            this.chooseKontrahent.Location = new System.Drawing.Point(18, 2);
            this.chooseKontrahent.Name = "chooseKontrahent";
            this.chooseKontrahent.Properties.AcceptLookupText = false;
            this.chooseKontrahent.Properties.ActLikePopupLink = false;
            this.chooseKontrahent.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.chooseKontrahent.Properties.CustomReadOnly = false;
            this.chooseKontrahent.Properties.CustomValidationFirst = false;
            this.chooseKontrahent.Properties.ExtraActionsOperator = null;
            this.chooseKontrahent.Properties.QueryOperator = null;
            this.chooseKontrahent.QueryOperator = null;
            this.chooseKontrahent.ResultsViewOperator = null;
            this.chooseKontrahent.Size = new System.Drawing.Size(877, 20);
            this.chooseKontrahent.TabIndex = 0;
            this.chooseKontrahent.UniqueId = null;
            validationCancelledOperator1.Editor = this.chooseKontrahent;
            this.chooseKontrahent.ValidationCancelledOperator = validationCancelledOperator1;
            this.chooseKontrahent.SizeChanged += new System.EventHandler(this.chooseKontrahent_SizeChanged);
            this.chooseKontrahent.TextChanged += new System.EventHandler(this.chooseKontrahent_TextChanged);
            this.RodzajNumeruControl.BusinessBindingOperator = businessBindingOperator2;
            this.RodzajNumeruControl.EmptyResultsOperator = null;
            this.RodzajNumeruControl.ExtraActionsOperator = null;
            this.RodzajNumeruControl.IsAccepting = false;
            this.RodzajNumeruControl.IsValidating = false;
            this.RodzajNumeruControl.Location = new System.Drawing.Point(204, 65);
            this.RodzajNumeruControl.Name = "RodzajNumeruControl";
            this.RodzajNumeruControl.Properties.AcceptLookupText = false;
            this.RodzajNumeruControl.Properties.ActLikePopupLink = false;
            this.RodzajNumeruControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.RodzajNumeruControl.Properties.CustomReadOnly = false;
            this.RodzajNumeruControl.Properties.CustomValidationFirst = false;
            this.RodzajNumeruControl.Properties.ExtraActionsOperator = null;
            this.RodzajNumeruControl.Properties.QueryOperator = null;
            this.RodzajNumeruControl.QueryOperator = null;
            this.RodzajNumeruControl.ResultsViewOperator = null;
            this.RodzajNumeruControl.Size = new System.Drawing.Size(171, 20);
            this.RodzajNumeruControl.TabIndex = 15;
            this.RodzajNumeruControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.RodzajNumeruControl;
            this.RodzajNumeruControl.ValidationCancelledOperator = validationCancelledOperator2;
            this.RodzajNumeruControl.TextChanged += new System.EventHandler(this.RodzajNumeruControl_TextChanged);
            this.panelAktualizujDane.Bindable1 = null;
            this.panelAktualizujDane.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelAktualizujDane.Controls.Add(this.checkAktualizujDane);
            this.panelAktualizujDane.Location = new System.Drawing.Point(381, 76);
            this.panelAktualizujDane.Name = "panelAktualizujDane";
            this.panelAktualizujDane.Size = new System.Drawing.Size(278, 22);
            this.panelAktualizujDane.TabIndex = 0;
            this.checkAktualizujDane.Location = new System.Drawing.Point(5, 3);
            this.checkAktualizujDane.Name = "checkAktualizujDane";
            this.checkAktualizujDane.Properties.Caption = "Aktualizuj dane w kartotece przy zapisie dokumentu";
            this.checkAktualizujDane.Size = new System.Drawing.Size(360, 19);
            this.checkAktualizujDane.StyleController = this.layoutControl;
            this.checkAktualizujDane.TabIndex = 3;
            this.checkAktualizujDane.TabStop = false;
            this.checkAktualizujDane.Visible = false;
            this.checkAktualizujDane.CheckedChanged += new System.EventHandler(this.checkAktualizujDane_CheckedChanged);
            this.layoutControl.Location = new System.Drawing.Point(18, -55);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(180, 120);
            this.layoutControl.TabIndex = 14;
            this.layoutControl.Text = "layoutControl1";
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(180, 120);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.nipKontrahentaTextEdit.Location = new System.Drawing.Point(58, 65);
            this.nipKontrahentaTextEdit.Name = "nipKontrahentaTextEdit";
            this.nipKontrahentaTextEdit.Size = new System.Drawing.Size(140, 20);
            this.nipKontrahentaTextEdit.TabIndex = 4;
            this.panelControl1.Controls.Add(this.chooseKontrahent);
            this.panelControl1.Controls.Add(this.buttonExpand);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(897, 25);
            this.panelControl1.TabIndex = 2;
            this.buttonExpand.BordersSpacing = 1;
            this.buttonExpand.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonExpand.Kind = KindCollapsed;
            this.buttonExpand.Location = new System.Drawing.Point(2, 2);
            this.buttonExpand.MaximumSize = new System.Drawing.Size(20, 20);
            this.buttonExpand.Name = "buttonExpand";
            this.buttonExpand.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.buttonExpand.Size = new System.Drawing.Size(16, 20);
            this.buttonExpand.TabIndex = 13;
            this.buttonExpand.Click += new System.EventHandler(this.buttonExpand_Click);
            this.groupDaneKontrahenta.Controls.Add(this.panelAktualizujDane);
            this.groupDaneKontrahenta.Controls.Add(this.RodzajNumeruControl);
            this.groupDaneKontrahenta.Controls.Add(this.layoutControl);
            this.groupDaneKontrahenta.Controls.Add(this.adresControl);
            this.groupDaneKontrahenta.Controls.Add(nipKontrahentaLabel);
            this.groupDaneKontrahenta.Controls.Add(this.nipKontrahentaTextEdit);
            this.groupDaneKontrahenta.Controls.Add(nazwaKontrahentaLabel);
            this.groupDaneKontrahenta.Controls.Add(this.nazwaKontrahentaTextEdit);
            this.groupDaneKontrahenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDaneKontrahenta.Location = new System.Drawing.Point(0, 25);
            this.groupDaneKontrahenta.Name = "groupDaneKontrahenta";
            this.groupDaneKontrahenta.ShowCaption = false;
            this.groupDaneKontrahenta.Size = new System.Drawing.Size(897, 103);
            this.groupDaneKontrahenta.TabIndex = 3;
            this.groupDaneKontrahenta.TabStop = true;
            this.adresControl.Location = new System.Drawing.Point(390, 9);
            this.adresControl.Name = "adresControl";
            this.adresControl.Size = new System.Drawing.Size(502, 83);
            this.adresControl.TabIndex = 13;
            this.nazwaKontrahentaTextEdit.Location = new System.Drawing.Point(58, 13);
            this.nazwaKontrahentaTextEdit.Name = "nazwaKontrahentaTextEdit";
            this.nazwaKontrahentaTextEdit.Size = new System.Drawing.Size(317, 46);
            this.nazwaKontrahentaTextEdit.TabIndex = 3;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.groupDaneKontrahenta);
            base.Controls.Add(this.panelControl1);
            base.Name = "KontrahentPlusAdresUC";
            base.Size = new System.Drawing.Size(897, 128);
            ((System.ComponentModel.ISupportInitialize)(this.chooseKontrahent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajNumeruControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAktualizujDane)).EndInit();
            this.panelAktualizujDane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAktualizujDane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipKontrahentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonExpand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDaneKontrahenta)).EndInit();
            this.groupDaneKontrahenta.ResumeLayout(false);
            this.groupDaneKontrahenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKontrahentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wraps _smallHeight, and SetSmallHeight is the member that writes it.
        /// </summary>
        private int _SmallHeight {
            get {return _smallHeight;}
            set {_smallHeight = value;}
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Default heights, replaced by SetSmallHeight and SetBigHeight.
        /// </summary>
        private int _smallHeight = 82;
        private int _BigHeight = 175;
        /// <summary>
        /// Guard flag for InitLc. It is set before any work is done and never cleared.
        /// </summary>
        private bool lcInitiated = false;
        /// <summary>
        /// -1 means not yet computed by GetBigHeight.
        /// </summary>
        private int bh = -1;

        public KontrahentPlusAdresUC() {
            this.InitializeComponent();
            // In the designer, stop here so the address sub-controls keep their design-time state.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            // The region and country-code editors and their labels are hidden, and InitLc adds
            // none of them to the layout.
            this.adresControl.wojewodztwoTextEdit.Visible = false;
            this.adresControl.kodKrajuTextEdit.Visible = false;
            this.adresControl.wojewodztwoLabel.Visible = false;
            this.adresControl.kodKrajuLabel.Visible = false;
            // Moves the address control out of view. InitLc later places its street, postal-code
            // and town editors in the layout.
            this.adresControl.Top = -400;
        }

        /// <summary>
        /// Height follows panelControl1, so the control can never shrink below the partner chooser.
        /// Assigned values are ignored.
        /// </summary>
        public override System.Drawing.Size MinimumSize {
            // Width is fixed at 50. Height equals the panel's current height, so with the
            // designer's 25 px panel the minimum is 50 by 25.
            get {
                return new System.Drawing.Size() { Width = 50, Height = this.panelControl1.Height };
            }
            set {
            }
        }

        /// <summary>
        /// Runs only once. Each AddItem moves the editor into layoutControlGroup1, so a second run
        /// would add duplicate items.
        /// </summary>
        private void InitLc() {
            if (!lcInitiated) {
                lcInitiated = true;

                // Shows the property grid in the layout's customization form, so users can edit
                // item properties while arranging items.
                this.layoutControl.OptionsCustomizationForm.ShowPropertyGrid = true;
                // The items go into the root group in this order, and that order sets their
                // default arrangement before any saved layout is loaded.
                var lg = layoutControlGroup1;
                // Each item takes its control's Name so that a stored layout can match items by
                // name.
                var newitem = lg.AddItem("Nazwa", nazwaKontrahentaTextEdit); newitem.Name = newitem.Control.Name;
                newitem = lg.AddItem("NIP", nipKontrahentaTextEdit); newitem.Name = newitem.Control.Name;
                newitem = lg.AddItem("Rodzaj numeru", RodzajNumeruControl); newitem.Name = newitem.Control.Name;
                newitem = lg.AddItem("Ulica, lokal", adresControl.ulicaLokalTextEdit); newitem.Name = newitem.Control.Name;
                newitem = lg.AddItem("Kod pocztowy", adresControl.kodPocztowyTextEdit); newitem.Name = newitem.Control.Name;
                newitem = lg.AddItem("Miejscowość", adresControl.miejscowoscTextEdit); newitem.Name = newitem.Control.Name;
                newitem = lg.AddItem("Aktualizuj dane", panelAktualizujDane); newitem.Name = newitem.Control.Name;

                // Docking to fill replaces the designer's placement at (18, -55) with a size of
                // 180 by 120.
                this.layoutControl.Dock = DockStyle.Fill;

                // Raised only after every item exists and is named, so a handler that loads a
                // saved layout finds all of them.
                if (NeedLoadLayout != null)
                    NeedLoadLayout(this, EventArgs.Empty);
            }
        }

        public event EventHandler NeedLoadLayout;

        /// <summary>
        /// Toggles on the group's visibility, then reports the new mode to ExpandButtonClicked.
        /// </summary>
        private void buttonExpand_Click(object sender, System.EventArgs e) {
            // The group's Visible flag is the only state. Expanding from here does not call
            // InitLc, but collapsing goes through ShowSmall, which does.
            if (!this.groupDaneKontrahenta.Visible) {
                this.groupDaneKontrahenta.Visible = true;
                SetHeight(ControlShowMode.Big);
                buttonExpand.Kind = KindExpanded;
                if (ExpandButtonClicked != null)
                    ExpandButtonClicked(this, new EventArgs<ControlShowMode>() { Key = ControlShowMode.Big });
            } else {
                this.ShowSmall();
                if (ExpandButtonClicked != null)
                    ExpandButtonClicked(this, new EventArgs<ControlShowMode>() { Key = ControlShowMode.Small });
            }
        }

        /// <summary>
        /// Raised only from the button click, after the visibility and glyph are already updated.
        /// </summary>
        public event EventHandler<EventArgs<ControlShowMode>> ExpandButtonClicked;
        public event EventHandler<EventArgs<ControlShowMode>> NeedSetHeight;

        /// <summary>
        /// This control never resizes itself. Height changes happen only in a NeedSetHeight
        /// handler, and nothing changes if there is none.
        /// </summary>
        private void SetHeight(ControlShowMode p) {
            if (NeedSetHeight != null)
                NeedSetHeight(this, new EventArgs<ControlShowMode>() { Key = p });
        }
        /// <summary>
        /// InitLc runs before the visibility change and the height request, so the layout items
        /// exist when the host resizes.
        /// </summary>
        internal void ShowSmall() {
            InitLc();
            this.groupDaneKontrahenta.Visible = false;
            SetHeight(ControlShowMode.Small);
            buttonExpand.Kind = KindCollapsed;
        }
        /// <summary>
        /// Mirrors ShowSmall: the group is shown, the host is asked for the big height, and the
        /// glyph changes to expanded.
        /// </summary>
        internal void ShowBig() {
            InitLc();
            this.groupDaneKontrahenta.Visible = true;
            SetHeight(ControlShowMode.Big);
            buttonExpand.Kind = KindExpanded;
        }

        /// <summary>
        /// Sets only the group's visibility. It does not update the button glyph or raise events.
        /// </summary>
        internal void LoadHeight(ControlShowMode p) {
            // Any value other than Small shows the group.
            if (p == ControlShowMode.Small)
                this.groupDaneKontrahenta.Visible = false;
            else
                this.groupDaneKontrahenta.Visible = true;
        }

        internal void SetSmallHeight(int p) {
            _SmallHeight = p;
        }

        /// <summary>
        /// Stores the value in _BigHeight. GetBigHeight does not read it; it computes its own
        /// cached value.
        /// </summary>
        internal void SetBigHeight(int p) {
            _BigHeight = p;
        }

        /// <summary>
        /// Expands only when collapsed, and does not raise ExpandButtonClicked.
        /// </summary>
        internal void ShowHeight() {
            if (!this.groupDaneKontrahenta.Visible) {
                this.groupDaneKontrahenta.Visible = true;
                this.SetHeight(ControlShowMode.Big);
                this.buttonExpand.Kind = KindExpanded;
            }
        }

        /// <summary>
        /// Derived from the group's visibility, so it stays correct after LoadHeight, which leaves
        /// the button glyph unchanged.
        /// </summary>
        public bool Collapsed { get { return !this.groupDaneKontrahenta.Visible; } }

        /// <summary>
        /// Keeps the top panel sized to the chooser when its height changes, for example after a
        /// font change.
        /// </summary>
        private void chooseKontrahent_SizeChanged(object sender, System.EventArgs e) {
            // Adds 5 px around the editor. For example, a 20 px chooser gives the 25 px panel set
            // in the designer.
            this.panelControl1.Height = this.chooseKontrahent.Height + 5;
        }

        /// <summary>
        /// Computed on the first call and cached. For example, 25 + 20 * 4 = 105. Later size
        /// changes are not reflected.
        /// </summary>
        internal int GetBigHeight() {
            if (bh == -1)
                bh = this.panelControl1.Height + this.nipKontrahentaTextEdit.Height * 4;
            return bh;
        }

        /// <summary>
        /// Any value other than Small takes the ShowBig path. Both paths run InitLc and raise
        /// NeedSetHeight.
        /// </summary>
        internal void SetMode(ControlShowMode controlShowMode) {
            if (controlShowMode == ControlShowMode.Small)
                this.ShowSmall();
            else
                this.ShowBig();
        }

        private void RodzajNumeruControl_TextChanged(object sender, System.EventArgs e) {
            // The focus move is deferred through Sync.SyncDelayed instead of called directly. The
            // assignment replaces any delegate already stored there.
            Core.Interfaces.Sync.SyncDelayed = () => { { this.nipKontrahentaTextEdit.Focus(); } };
        }

        private void checkAktualizujDane_CheckedChanged(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// An empty chooser means a new partner, so editing needs the Create right. Otherwise it
        /// needs the Update right. The whole details group is enabled or disabled according to that
        /// right.
        /// </summary>
        private void chooseKontrahent_TextChanged(object sender, System.EventArgs e) {
            if (chooseKontrahent.Text.IsNullOrEmpty()) {//jesli ni ma tekstu to znaczy ze tworzymy nowego kontrahenta
                // The Can flag of the result alone decides Enabled. Disabling the group also
                // disables every editor inside it, including the layout items.
                var ar = Cops.Permissions.CanAccessType<SELTENIX.ERP.Mag.BO.konKontrahent>("Create");
                groupDaneKontrahenta.Enabled = ar.Can;
            } else {
                var ar = Cops.Permissions.CanAccessType<SELTENIX.ERP.Mag.BO.konKontrahent>("Update");
                groupDaneKontrahenta.Enabled = ar.Can;
            }
        }
    }
}
