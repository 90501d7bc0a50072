namespace SELTENIX.ERP.Mag.WinForms
{
    partial class konKontaktEditorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label uwagiLabel;
            System.Windows.Forms.Label stanowiskoLabel;
            System.Windows.Forms.Label imieLabel;
            System.Windows.Forms.Label nazwiskoLabel;
            System.Windows.Forms.Label zdjecieLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator14 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator14 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator15 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator15 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator16 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator16 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.StanowiskoControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.KontrahentControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DzialControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NazwaKontaktuControl = new DevExpress.XtraEditors.TextEdit();
            this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
            this.wspElementKontaktusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ElementyKontaktuControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView6 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colwspTypElementuKontaktu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwspPodtypElementuKontaktu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImieControl = new DevExpress.XtraEditors.TextEdit();
            this.NazwiskoControl = new DevExpress.XtraEditors.TextEdit();
            this.ZdjecieControl = new DevExpress.XtraEditors.PictureEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.extendedErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            nazwaLabel = new System.Windows.Forms.Label();
            uwagiLabel = new System.Windows.Forms.Label();
            stanowiskoLabel = new System.Windows.Forms.Label();
            imieLabel = new System.Windows.Forms.Label();
            nazwiskoLabel = new System.Windows.Forms.Label();
            zdjecieLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.StanowiskoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaKontaktuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wspElementKontaktusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementyKontaktuControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwiskoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZdjecieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(27, 24);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 18;
            nazwaLabel.Text = "Nazwa:";
            // 
            // uwagiLabel
            // 
            uwagiLabel.AutoSize = true;
            uwagiLabel.Location = new System.Drawing.Point(30, 76);
            uwagiLabel.Name = "uwagiLabel";
            uwagiLabel.Size = new System.Drawing.Size(40, 13);
            uwagiLabel.TabIndex = 22;
            uwagiLabel.Text = "Uwagi:";
            // 
            // stanowiskoLabel
            // 
            stanowiskoLabel.AutoSize = true;
            stanowiskoLabel.Location = new System.Drawing.Point(5, 102);
            stanowiskoLabel.Name = "stanowiskoLabel";
            stanowiskoLabel.Size = new System.Drawing.Size(65, 13);
            stanowiskoLabel.TabIndex = 25;
            stanowiskoLabel.Text = "Stanowisko:";
            // 
            // imieLabel
            // 
            imieLabel.AutoSize = true;
            imieLabel.Location = new System.Drawing.Point(474, 102);
            imieLabel.Name = "imieLabel";
            imieLabel.Size = new System.Drawing.Size(29, 13);
            imieLabel.TabIndex = 29;
            imieLabel.Text = "Imie:";
            // 
            // nazwiskoLabel
            // 
            nazwiskoLabel.AutoSize = true;
            nazwiskoLabel.Location = new System.Drawing.Point(447, 128);
            nazwiskoLabel.Name = "nazwiskoLabel";
            nazwiskoLabel.Size = new System.Drawing.Size(56, 13);
            nazwiskoLabel.TabIndex = 30;
            nazwiskoLabel.Text = "Nazwisko:";
            // 
            // zdjecieLabel
            // 
            zdjecieLabel.AutoSize = true;
            zdjecieLabel.Location = new System.Drawing.Point(732, 212);
            zdjecieLabel.Name = "zdjecieLabel";
            zdjecieLabel.Size = new System.Drawing.Size(45, 13);
            zdjecieLabel.TabIndex = 32;
            zdjecieLabel.Text = "Zdjecie:";
            // 
            // StanowiskoControl
            // 
            this.StanowiskoControl.BusinessBindingOperator = businessBindingOperator14;
            this.StanowiskoControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Stanowisko", true));
            this.StanowiskoControl.EmptyResultsOperator = null;
            this.StanowiskoControl.ExtraActionsOperator = null;
            this.StanowiskoControl.IsAccepting = false;
            this.StanowiskoControl.IsValidating = false;
            this.StanowiskoControl.Location = new System.Drawing.Point(78, 99);
            this.StanowiskoControl.Name = "StanowiskoControl";
            this.StanowiskoControl.Properties.AcceptLookupText = false;
            this.StanowiskoControl.Properties.ActLikePopupLink = false;
            this.StanowiskoControl.Properties.BusinessBindingOperator = businessBindingOperator14;
            this.StanowiskoControl.Properties.CustomReadOnly = false;
            this.StanowiskoControl.Properties.CustomValidationFirst = false;
            this.StanowiskoControl.Properties.ExtraActionsOperator = null;
            this.StanowiskoControl.Properties.QueryOperator = null;
            this.StanowiskoControl.QueryOperator = null;
            this.StanowiskoControl.ResultsViewOperator = null;
            this.StanowiskoControl.Size = new System.Drawing.Size(100, 20);
            this.StanowiskoControl.TabIndex = 27;
            this.StanowiskoControl.UniqueId = null;
            validationCancelledOperator14.Editor = this.StanowiskoControl;
            this.StanowiskoControl.ValidationCancelledOperator = validationCancelledOperator14;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.konKontakt);
            // 
            // KontrahentControl
            // 
            this.KontrahentControl.BusinessBindingOperator = businessBindingOperator15;
            this.KontrahentControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdPodmiotu", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.KontrahentControl.EmptyResultsOperator = null;
            this.KontrahentControl.ExtraActionsOperator = null;
            this.KontrahentControl.IsAccepting = false;
            this.KontrahentControl.IsValidating = false;
            this.KontrahentControl.Location = new System.Drawing.Point(344, 73);
            this.KontrahentControl.Name = "KontrahentControl";
            this.KontrahentControl.Properties.AcceptLookupText = false;
            this.KontrahentControl.Properties.ActLikePopupLink = false;
            this.KontrahentControl.Properties.BusinessBindingOperator = businessBindingOperator15;
            this.KontrahentControl.Properties.CustomReadOnly = false;
            this.KontrahentControl.Properties.CustomValidationFirst = true;
            this.KontrahentControl.Properties.ExtraActionsOperator = null;
            this.KontrahentControl.Properties.QueryOperator = null;
            this.KontrahentControl.QueryOperator = null;
            this.KontrahentControl.ResultsViewOperator = null;
            this.KontrahentControl.Size = new System.Drawing.Size(265, 20);
            this.KontrahentControl.TabIndex = 29;
            this.KontrahentControl.UniqueId = null;
            validationCancelledOperator15.Editor = this.KontrahentControl;
            this.KontrahentControl.ValidationCancelledOperator = validationCancelledOperator15;
            // 
            // DzialControl
            // 
            this.DzialControl.BusinessBindingOperator = businessBindingOperator16;
            this.DzialControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Dzial", true));
            this.DzialControl.EmptyResultsOperator = null;
            this.DzialControl.ExtraActionsOperator = null;
            this.DzialControl.IsAccepting = false;
            this.DzialControl.IsValidating = false;
            this.DzialControl.Location = new System.Drawing.Point(509, 160);
            this.DzialControl.Name = "DzialControl";
            this.DzialControl.Properties.AcceptLookupText = false;
            this.DzialControl.Properties.ActLikePopupLink = false;
            this.DzialControl.Properties.BusinessBindingOperator = businessBindingOperator16;
            this.DzialControl.Properties.CustomReadOnly = false;
            this.DzialControl.Properties.CustomValidationFirst = false;
            this.DzialControl.Properties.ExtraActionsOperator = null;
            this.DzialControl.Properties.QueryOperator = null;
            this.DzialControl.QueryOperator = null;
            this.DzialControl.ResultsViewOperator = null;
            this.DzialControl.Size = new System.Drawing.Size(100, 20);
            this.DzialControl.TabIndex = 32;
            this.DzialControl.UniqueId = null;
            validationCancelledOperator16.Editor = this.DzialControl;
            this.DzialControl.ValidationCancelledOperator = validationCancelledOperator16;
            // 
            // NazwaKontaktuControl
            // 
            this.NazwaKontaktuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaKontaktuControl.Location = new System.Drawing.Point(76, 21);
            this.NazwaKontaktuControl.Name = "NazwaKontaktuControl";
            this.NazwaKontaktuControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaKontaktuControl.TabIndex = 19;
            // 
            // UwagiControl
            // 
            this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.UwagiControl.Location = new System.Drawing.Point(76, 73);
            this.UwagiControl.Name = "UwagiControl";
            this.UwagiControl.Size = new System.Drawing.Size(100, 20);
            this.UwagiControl.TabIndex = 23;
            // 
            // wspElementKontaktusBindingSource
            // 
            this.wspElementKontaktusBindingSource.DataMember = "wspElementKontaktus";
            this.wspElementKontaktusBindingSource.DataSource = this.BindingSource;
            // 
            // ElementyKontaktuControl
            // 
            this.ElementyKontaktuControl.DataSource = this.wspElementKontaktusBindingSource;
            this.ElementyKontaktuControl.Location = new System.Drawing.Point(30, 148);
            this.ElementyKontaktuControl.MainView = this.gridView6;
            this.ElementyKontaktuControl.Name = "ElementyKontaktuControl";
            this.ElementyKontaktuControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.NO_SPECIAL_COMMENTS;
            this.ElementyKontaktuControl.Size = new System.Drawing.Size(300, 220);
            this.ElementyKontaktuControl.TabIndex = 28;
            this.ElementyKontaktuControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colwspTypElementuKontaktu,
            this.colwspPodtypElementuKontaktu,
            this.colWartosc});
            this.gridView6.GridControl = this.ElementyKontaktuControl;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // colwspTypElementuKontaktu
            // 
            this.colwspTypElementuKontaktu.Caption = "Typ";
            this.colwspTypElementuKontaktu.FieldName = "wspTypElementuKontaktu.Nazwa";
            this.colwspTypElementuKontaktu.Name = "colwspTypElementuKontaktu";
            this.colwspTypElementuKontaktu.Visible = true;
            this.colwspTypElementuKontaktu.VisibleIndex = 0;
            // 
            // colwspPodtypElementuKontaktu
            // 
            this.colwspPodtypElementuKontaktu.Caption = "Podtyp";
            this.colwspPodtypElementuKontaktu.FieldName = "wspPodtypElementuKontaktu.Nazwa";
            this.colwspPodtypElementuKontaktu.Name = "colwspPodtypElementuKontaktu";
            this.colwspPodtypElementuKontaktu.Visible = true;
            this.colwspPodtypElementuKontaktu.VisibleIndex = 1;
            // 
            // colWartosc
            // 
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 2;
            // 
            // ImieControl
            // 
            this.ImieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Imie", true));
            this.ImieControl.Location = new System.Drawing.Point(509, 99);
            this.ImieControl.Name = "ImieControl";
            this.ImieControl.Size = new System.Drawing.Size(100, 20);
            this.ImieControl.TabIndex = 30;
            // 
            // NazwiskoControl
            // 
            this.NazwiskoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwisko", true));
            this.NazwiskoControl.Location = new System.Drawing.Point(509, 125);
            this.NazwiskoControl.Name = "NazwiskoControl";
            this.NazwiskoControl.Size = new System.Drawing.Size(100, 20);
            this.NazwiskoControl.TabIndex = 31;
            // 
            // ZdjecieControl
            // 
            this.ZdjecieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Zdjecie", true));
            this.ZdjecieControl.Location = new System.Drawing.Point(783, 209);
            this.ZdjecieControl.Name = "ZdjecieControl";
            this.ZdjecieControl.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.ZdjecieControl.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.ZdjecieControl.Size = new System.Drawing.Size(100, 96);
            this.ZdjecieControl.TabIndex = 33;
            this.ZdjecieControl.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.ZdjecieControl_InvalidValue);
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // extendedErrorProvider1
            // 
            this.extendedErrorProvider1.ContainerControl = this;
            this.extendedErrorProvider1.DataSource = this.wspElementKontaktusBindingSource;
            // 
            // konKontaktEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(zdjecieLabel);
            this.Controls.Add(this.ZdjecieControl);
            this.Controls.Add(this.DzialControl);
            this.Controls.Add(nazwiskoLabel);
            this.Controls.Add(this.NazwiskoControl);
            this.Controls.Add(imieLabel);
            this.Controls.Add(this.ImieControl);
            this.Controls.Add(this.KontrahentControl);
            this.Controls.Add(this.ElementyKontaktuControl);
            this.Controls.Add(this.StanowiskoControl);
            this.Controls.Add(stanowiskoLabel);
            this.Controls.Add(uwagiLabel);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaKontaktuControl);
            this.Controls.Add(this.UwagiControl);
            this.Name = "konKontaktEditorControl";
            this.Size = new System.Drawing.Size(1036, 712);
            ((System.ComponentModel.ISupportInitialize)(this.StanowiskoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaKontaktuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wspElementKontaktusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementyKontaktuControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwiskoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZdjecieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor StanowiskoControl;
        public System.Windows.Forms.BindingSource wspElementKontaktusBindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KontrahentControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DzialControl;
        private DevExpress.XtraEditors.TextEdit NazwaKontaktuControl;
        private DevExpress.XtraEditors.MemoEdit UwagiControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl ElementyKontaktuControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colwspPodtypElementuKontaktu;
        private DevExpress.XtraGrid.Columns.GridColumn colwspTypElementuKontaktu;
        private DevExpress.XtraEditors.TextEdit ImieControl;
        private DevExpress.XtraEditors.TextEdit NazwiskoControl;
        private DevExpress.XtraEditors.PictureEdit ZdjecieControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider1;
    }
}
