using SELTENIX.ERP.Par.WinForms.Controls;
namespace SELTENIX.ERP.Par.WinForms.Views
{
    partial class UstawienieFiltraControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UstawienieFiltraControl));
            this.SposobLiczeniaIloscControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SciezkaDrzewka = new SELTENIX.ERP.Par.WinForms.Controls.LabelLinkControl();
            this.KategoriaNavBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.ParametryControl = new DevExpress.XtraNavBar.NavBarControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SposobLiczeniaIloscControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaNavBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).BeginInit();
            this.SuspendLayout();
            // 
            // SposobLiczeniaIloscControl
            // 
            this.SposobLiczeniaIloscControl.BusinessBindingOperator = businessBindingOperator2;
            this.SposobLiczeniaIloscControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdMetody", true));
            this.SposobLiczeniaIloscControl.EmptyResultsOperator = null;
            this.SposobLiczeniaIloscControl.ExtraActionsOperator = null;
            this.SposobLiczeniaIloscControl.IsAccepting = false;
            this.SposobLiczeniaIloscControl.IsValidating = false;
            this.SposobLiczeniaIloscControl.Location = new System.Drawing.Point(27, 317);
            this.SposobLiczeniaIloscControl.Name = "SposobLiczeniaIloscControl";
            this.SposobLiczeniaIloscControl.Properties.AcceptLookupText = false;
            this.SposobLiczeniaIloscControl.Properties.ActLikePopupLink = false;
            this.SposobLiczeniaIloscControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.SposobLiczeniaIloscControl.Properties.CustomReadOnly = false;
            this.SposobLiczeniaIloscControl.Properties.CustomValidationFirst = false;
            this.SposobLiczeniaIloscControl.Properties.ExtraActionsOperator = null;
            this.SposobLiczeniaIloscControl.Properties.QueryOperator = null;
            this.SposobLiczeniaIloscControl.Properties.UseParentBackground = true;
            this.SposobLiczeniaIloscControl.QueryOperator = null;
            this.SposobLiczeniaIloscControl.ResultsViewOperator = null;
            this.SposobLiczeniaIloscControl.Size = new System.Drawing.Size(174, 20);
            this.SposobLiczeniaIloscControl.TabIndex = 61;
            this.SposobLiczeniaIloscControl.TabStop = false;
            this.SposobLiczeniaIloscControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.SposobLiczeniaIloscControl;
            this.SposobLiczeniaIloscControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // SciezkaDrzewka
            // 
            this.SciezkaDrzewka.AllowHtmlString = true;
            this.SciezkaDrzewka.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SciezkaDrzewka.Cursor = System.Windows.Forms.Cursors.Default;
            this.SciezkaDrzewka.Location = new System.Drawing.Point(27, 26);
            this.SciezkaDrzewka.Name = "SciezkaDrzewka";
            this.SciezkaDrzewka.Size = new System.Drawing.Size(48, 13);
            this.SciezkaDrzewka.TabIndex = 7;
            this.SciezkaDrzewka.Text = "<u>Wszystkie</u>";
            // 
            // KategoriaNavBarControl
            // 
            this.KategoriaNavBarControl.ActiveGroup = this.navBarGroup1;
            this.KategoriaNavBarControl.ExplorerBarShowGroupButtons = false;
            this.KategoriaNavBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.KategoriaNavBarControl.HideGroupCaptions = true;
            this.KategoriaNavBarControl.Location = new System.Drawing.Point(27, 64);
            this.KategoriaNavBarControl.Name = "KategoriaNavBarControl";
            this.KategoriaNavBarControl.OptionsNavPane.ExpandedWidth = 215;
            this.KategoriaNavBarControl.Size = new System.Drawing.Size(215, 230);
            this.KategoriaNavBarControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.KategoriaNavBarControl.TabIndex = 8;
            this.KategoriaNavBarControl.Text = "navBarControl1";
            this.KategoriaNavBarControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.KategoriaNavBarControl_LinkClicked);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // ParametryControl
            // 
            this.ParametryControl.ActiveGroup = null;
            this.ParametryControl.Location = new System.Drawing.Point(287, 64);
            this.ParametryControl.Name = "ParametryControl";
            this.ParametryControl.OptionsNavPane.ExpandedWidth = 371;
            this.ParametryControl.Size = new System.Drawing.Size(226, 229);
            this.ParametryControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.ParametryControl.TabIndex = 10;
            this.ParametryControl.Text = "navBarControl1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Wyczysc.ico");
            this.imageList1.Images.SetKeyName(1, "Wyczysc.ico");
            this.imageList1.Images.SetKeyName(2, "33.png");
            // 
            // UstawienieFiltraControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SposobLiczeniaIloscControl);
            this.Controls.Add(this.ParametryControl);
            this.Controls.Add(this.KategoriaNavBarControl);
            this.Controls.Add(this.SciezkaDrzewka);
            this.Name = "UstawienieFiltraControl";
            this.Size = new System.Drawing.Size(608, 522);
            ((System.ComponentModel.ISupportInitialize)(this.SposobLiczeniaIloscControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaNavBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.BindingSource BindingSource;
        private LabelLinkControl SciezkaDrzewka;
        private DevExpress.XtraNavBar.NavBarControl KategoriaNavBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarControl ParametryControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SposobLiczeniaIloscControl;
        private System.Windows.Forms.ImageList imageList1;
    }
    #endregion
}
