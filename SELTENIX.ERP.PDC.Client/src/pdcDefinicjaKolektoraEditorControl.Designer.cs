namespace SELTENIX.ERP.PDC.Client
 {
    partial class pdcDefinicjaKolektoraEditorControl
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
            if ( disposing && ( components != null ) )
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
            System.Windows.Forms.Label dProgramLabel;
            System.Windows.Forms.Label dProgramArgsLabel;
            System.Windows.Forms.Label dSeparatorLabel;
            System.Windows.Forms.Label dPlikLabel;
            System.Windows.Forms.Label dPole1SzerLabel;
            System.Windows.Forms.Label uProgramLabel;
            System.Windows.Forms.Label uProgramArgsLabel;
            System.Windows.Forms.Label uSeparatorLabel;
            System.Windows.Forms.Label uPlikLabel;
            System.Windows.Forms.Label dPole2SzerLabel;
            System.Windows.Forms.Label dPole3SzerLabel;
            System.Windows.Forms.Label dPole4SzerLabel;
            System.Windows.Forms.Label dPole5SzerLabel;
            System.Windows.Forms.Label uPole1SzerLabel;
            System.Windows.Forms.Label uPole2SzerLabel;
            System.Windows.Forms.Label uPole3SzerLabel;
            System.Windows.Forms.Label uPole4SzerLabel;
            System.Windows.Forms.Label uPole5SzerLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator47 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator81 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator48 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator82 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator49 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator83 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator50 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator84 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator51 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator85 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator52 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator86 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator53 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator87 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator54 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator88 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator55 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator89 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator56 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator90 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label folderLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator57 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator91 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator58 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator92 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator59 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator93 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator60 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator94 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator61 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator95 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator62 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator96 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator63 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator97 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator64 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator98 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator65 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator99 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator66 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator100 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator67 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator101 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator68 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator102 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator69 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator103 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator70 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator104 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator71 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator105 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator72 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator106 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator73 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator107 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator74 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator108 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator75 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator109 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator76 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator110 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator77 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator111 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator78 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator112 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator79 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator113 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator80 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator114 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator81 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator115 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator82 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator116 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator83 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator117 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator84 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator118 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator85 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator119 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator86 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator120 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator87 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator121 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator88 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator122 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator89 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator123 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator90 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator124 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.DPole1Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DPole2Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole3Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole4Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole5Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole1Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole2Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole3Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole4Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole5Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole1Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole2Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole3Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole4Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole5Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole1Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole2Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole3Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole4Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole5Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DKodowanie = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UKodowanie = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole6Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole6Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole7Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole7Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole8Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole8Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole9Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole9Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole10Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DPole10Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole6Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole6Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole7Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole7Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole8Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole8Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole9Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole9Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole10Wyr = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UPole10Nazwa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dProgramTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dProgramArgsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dPlikTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DPole1Roz = new DevExpress.XtraEditors.SpinEdit();
            this.uProgramTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.uProgramArgsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.uPlikTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DPole2Roz = new DevExpress.XtraEditors.SpinEdit();
            this.DPole3Roz = new DevExpress.XtraEditors.SpinEdit();
            this.DPole4Roz = new DevExpress.XtraEditors.SpinEdit();
            this.DPole5Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole1Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole2Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole3Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole4Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole5Roz = new DevExpress.XtraEditors.SpinEdit();
            this.folderTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DPole6Roz = new DevExpress.XtraEditors.SpinEdit();
            this.DPole7Roz = new DevExpress.XtraEditors.SpinEdit();
            this.DPole8Roz = new DevExpress.XtraEditors.SpinEdit();
            this.DPole9Roz = new DevExpress.XtraEditors.SpinEdit();
            this.DPole10Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole6Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole7Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole8Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole9Roz = new DevExpress.XtraEditors.SpinEdit();
            this.UPole10Roz = new DevExpress.XtraEditors.SpinEdit();
            this.USeparator = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DSeparator = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            nazwaLabel = new System.Windows.Forms.Label();
            dProgramLabel = new System.Windows.Forms.Label();
            dProgramArgsLabel = new System.Windows.Forms.Label();
            dSeparatorLabel = new System.Windows.Forms.Label();
            dPlikLabel = new System.Windows.Forms.Label();
            dPole1SzerLabel = new System.Windows.Forms.Label();
            uProgramLabel = new System.Windows.Forms.Label();
            uProgramArgsLabel = new System.Windows.Forms.Label();
            uSeparatorLabel = new System.Windows.Forms.Label();
            uPlikLabel = new System.Windows.Forms.Label();
            dPole2SzerLabel = new System.Windows.Forms.Label();
            dPole3SzerLabel = new System.Windows.Forms.Label();
            dPole4SzerLabel = new System.Windows.Forms.Label();
            dPole5SzerLabel = new System.Windows.Forms.Label();
            uPole1SzerLabel = new System.Windows.Forms.Label();
            uPole2SzerLabel = new System.Windows.Forms.Label();
            uPole3SzerLabel = new System.Windows.Forms.Label();
            uPole4SzerLabel = new System.Windows.Forms.Label();
            uPole5SzerLabel = new System.Windows.Forms.Label();
            folderLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DPole1Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole2Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole3Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole4Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole5Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole1Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole2Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole3Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole4Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole5Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole1Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole2Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole3Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole4Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole5Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole1Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole2Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole3Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole4Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole5Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DKodowanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UKodowanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole6Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole6Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole7Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole7Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole8Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole8Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole9Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole9Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole10Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole10Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole6Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole6Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole7Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole7Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole8Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole8Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole9Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole9Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole10Wyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole10Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dProgramTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dProgramArgsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPlikTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole1Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uProgramTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uProgramArgsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPlikTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole2Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole3Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole4Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole5Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole1Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole2Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole3Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole4Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole5Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole6Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole7Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole8Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole9Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole10Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole6Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole7Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole8Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole9Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole10Roz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.USeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSeparator.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(11, 6);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // dProgramLabel
            // 
            dProgramLabel.AutoSize = true;
            dProgramLabel.Location = new System.Drawing.Point(28, 63);
            dProgramLabel.Name = "dProgramLabel";
            dProgramLabel.Size = new System.Drawing.Size(57, 13);
            dProgramLabel.TabIndex = 2;
            dProgramLabel.Text = "DProgram:";
            // 
            // dProgramArgsLabel
            // 
            dProgramArgsLabel.AutoSize = true;
            dProgramArgsLabel.Location = new System.Drawing.Point(4, 89);
            dProgramArgsLabel.Name = "dProgramArgsLabel";
            dProgramArgsLabel.Size = new System.Drawing.Size(81, 13);
            dProgramArgsLabel.TabIndex = 4;
            dProgramArgsLabel.Text = "DProgram Args:";
            // 
            // dSeparatorLabel
            // 
            dSeparatorLabel.AutoSize = true;
            dSeparatorLabel.Location = new System.Drawing.Point(199, 63);
            dSeparatorLabel.Name = "dSeparatorLabel";
            dSeparatorLabel.Size = new System.Drawing.Size(64, 13);
            dSeparatorLabel.TabIndex = 6;
            dSeparatorLabel.Text = "DSeparator:";
            // 
            // dPlikLabel
            // 
            dPlikLabel.AutoSize = true;
            dPlikLabel.Location = new System.Drawing.Point(228, 89);
            dPlikLabel.Name = "dPlikLabel";
            dPlikLabel.Size = new System.Drawing.Size(35, 13);
            dPlikLabel.TabIndex = 8;
            dPlikLabel.Text = "DPlik:";
            // 
            // dPole1SzerLabel
            // 
            dPole1SzerLabel.AutoSize = true;
            dPole1SzerLabel.Location = new System.Drawing.Point(197, 137);
            dPole1SzerLabel.Name = "dPole1SzerLabel";
            dPole1SzerLabel.Size = new System.Drawing.Size(66, 13);
            dPole1SzerLabel.TabIndex = 12;
            dPole1SzerLabel.Text = "DPole1Szer:";
            // 
            // uProgramLabel
            // 
            uProgramLabel.AutoSize = true;
            uProgramLabel.Location = new System.Drawing.Point(580, 67);
            uProgramLabel.Name = "uProgramLabel";
            uProgramLabel.Size = new System.Drawing.Size(57, 13);
            uProgramLabel.TabIndex = 14;
            uProgramLabel.Text = "UProgram:";
            // 
            // uProgramArgsLabel
            // 
            uProgramArgsLabel.AutoSize = true;
            uProgramArgsLabel.Location = new System.Drawing.Point(556, 93);
            uProgramArgsLabel.Name = "uProgramArgsLabel";
            uProgramArgsLabel.Size = new System.Drawing.Size(81, 13);
            uProgramArgsLabel.TabIndex = 16;
            uProgramArgsLabel.Text = "UProgram Args:";
            // 
            // uSeparatorLabel
            // 
            uSeparatorLabel.AutoSize = true;
            uSeparatorLabel.Location = new System.Drawing.Point(756, 67);
            uSeparatorLabel.Name = "uSeparatorLabel";
            uSeparatorLabel.Size = new System.Drawing.Size(64, 13);
            uSeparatorLabel.TabIndex = 18;
            uSeparatorLabel.Text = "USeparator:";
            // 
            // uPlikLabel
            // 
            uPlikLabel.AutoSize = true;
            uPlikLabel.Location = new System.Drawing.Point(785, 93);
            uPlikLabel.Name = "uPlikLabel";
            uPlikLabel.Size = new System.Drawing.Size(35, 13);
            uPlikLabel.TabIndex = 20;
            uPlikLabel.Text = "UPlik:";
            // 
            // dPole2SzerLabel
            // 
            dPole2SzerLabel.AutoSize = true;
            dPole2SzerLabel.Location = new System.Drawing.Point(197, 163);
            dPole2SzerLabel.Name = "dPole2SzerLabel";
            dPole2SzerLabel.Size = new System.Drawing.Size(66, 13);
            dPole2SzerLabel.TabIndex = 22;
            dPole2SzerLabel.Text = "DPole2Szer:";
            // 
            // dPole3SzerLabel
            // 
            dPole3SzerLabel.AutoSize = true;
            dPole3SzerLabel.Location = new System.Drawing.Point(197, 189);
            dPole3SzerLabel.Name = "dPole3SzerLabel";
            dPole3SzerLabel.Size = new System.Drawing.Size(66, 13);
            dPole3SzerLabel.TabIndex = 24;
            dPole3SzerLabel.Text = "DPole3Szer:";
            // 
            // dPole4SzerLabel
            // 
            dPole4SzerLabel.AutoSize = true;
            dPole4SzerLabel.Location = new System.Drawing.Point(197, 215);
            dPole4SzerLabel.Name = "dPole4SzerLabel";
            dPole4SzerLabel.Size = new System.Drawing.Size(66, 13);
            dPole4SzerLabel.TabIndex = 26;
            dPole4SzerLabel.Text = "DPole4Szer:";
            // 
            // dPole5SzerLabel
            // 
            dPole5SzerLabel.AutoSize = true;
            dPole5SzerLabel.Location = new System.Drawing.Point(197, 241);
            dPole5SzerLabel.Name = "dPole5SzerLabel";
            dPole5SzerLabel.Size = new System.Drawing.Size(66, 13);
            dPole5SzerLabel.TabIndex = 28;
            dPole5SzerLabel.Text = "DPole5Szer:";
            // 
            // uPole1SzerLabel
            // 
            uPole1SzerLabel.AutoSize = true;
            uPole1SzerLabel.Location = new System.Drawing.Point(747, 163);
            uPole1SzerLabel.Name = "uPole1SzerLabel";
            uPole1SzerLabel.Size = new System.Drawing.Size(66, 13);
            uPole1SzerLabel.TabIndex = 30;
            uPole1SzerLabel.Text = "UPole1Szer:";
            // 
            // uPole2SzerLabel
            // 
            uPole2SzerLabel.AutoSize = true;
            uPole2SzerLabel.Location = new System.Drawing.Point(747, 189);
            uPole2SzerLabel.Name = "uPole2SzerLabel";
            uPole2SzerLabel.Size = new System.Drawing.Size(66, 13);
            uPole2SzerLabel.TabIndex = 32;
            uPole2SzerLabel.Text = "UPole2Szer:";
            // 
            // uPole3SzerLabel
            // 
            uPole3SzerLabel.AutoSize = true;
            uPole3SzerLabel.Location = new System.Drawing.Point(747, 215);
            uPole3SzerLabel.Name = "uPole3SzerLabel";
            uPole3SzerLabel.Size = new System.Drawing.Size(66, 13);
            uPole3SzerLabel.TabIndex = 34;
            uPole3SzerLabel.Text = "UPole3Szer:";
            // 
            // uPole4SzerLabel
            // 
            uPole4SzerLabel.AutoSize = true;
            uPole4SzerLabel.Location = new System.Drawing.Point(747, 241);
            uPole4SzerLabel.Name = "uPole4SzerLabel";
            uPole4SzerLabel.Size = new System.Drawing.Size(66, 13);
            uPole4SzerLabel.TabIndex = 36;
            uPole4SzerLabel.Text = "UPole4Szer:";
            // 
            // uPole5SzerLabel
            // 
            uPole5SzerLabel.AutoSize = true;
            uPole5SzerLabel.Location = new System.Drawing.Point(747, 267);
            uPole5SzerLabel.Name = "uPole5SzerLabel";
            uPole5SzerLabel.Size = new System.Drawing.Size(66, 13);
            uPole5SzerLabel.TabIndex = 38;
            uPole5SzerLabel.Text = "UPole5Szer:";
            // 
            // DPole1Nazwa
            // 
            this.DPole1Nazwa.BusinessBindingOperator = businessBindingOperator47;
            this.DPole1Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole1Nazwa", true));
            this.DPole1Nazwa.EmptyResultsOperator = null;
            this.DPole1Nazwa.ExtraActionsOperator = null;
            this.DPole1Nazwa.IsAccepting = false;
            this.DPole1Nazwa.IsValidating = false;
            this.DPole1Nazwa.Location = new System.Drawing.Point(31, 134);
            this.DPole1Nazwa.Name = "DPole1Nazwa";
            this.DPole1Nazwa.Properties.AcceptLookupText = false;
            this.DPole1Nazwa.Properties.ActLikePopupLink = false;
            this.DPole1Nazwa.Properties.BusinessBindingOperator = businessBindingOperator47;
            this.DPole1Nazwa.Properties.CustomReadOnly = false;
            this.DPole1Nazwa.Properties.CustomValidationFirst = false;
            this.DPole1Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole1Nazwa.Properties.QueryOperator = null;
            this.DPole1Nazwa.QueryOperator = null;
            this.DPole1Nazwa.ResultsViewOperator = null;
            this.DPole1Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole1Nazwa.TabIndex = 63;
            this.DPole1Nazwa.UniqueId = null;
            validationCancelledOperator81.Editor = this.DPole1Nazwa;
            this.DPole1Nazwa.ValidationCancelledOperator = validationCancelledOperator81;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora);
            // 
            // DPole2Nazwa
            // 
            this.DPole2Nazwa.BusinessBindingOperator = businessBindingOperator48;
            this.DPole2Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole2Nazwa", true));
            this.DPole2Nazwa.EmptyResultsOperator = null;
            this.DPole2Nazwa.ExtraActionsOperator = null;
            this.DPole2Nazwa.IsAccepting = false;
            this.DPole2Nazwa.IsValidating = false;
            this.DPole2Nazwa.Location = new System.Drawing.Point(31, 160);
            this.DPole2Nazwa.Name = "DPole2Nazwa";
            this.DPole2Nazwa.Properties.AcceptLookupText = false;
            this.DPole2Nazwa.Properties.ActLikePopupLink = false;
            this.DPole2Nazwa.Properties.BusinessBindingOperator = businessBindingOperator48;
            this.DPole2Nazwa.Properties.CustomReadOnly = false;
            this.DPole2Nazwa.Properties.CustomValidationFirst = false;
            this.DPole2Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole2Nazwa.Properties.QueryOperator = null;
            this.DPole2Nazwa.QueryOperator = null;
            this.DPole2Nazwa.ResultsViewOperator = null;
            this.DPole2Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole2Nazwa.TabIndex = 64;
            this.DPole2Nazwa.UniqueId = null;
            validationCancelledOperator82.Editor = this.DPole2Nazwa;
            this.DPole2Nazwa.ValidationCancelledOperator = validationCancelledOperator82;
            // 
            // DPole3Nazwa
            // 
            this.DPole3Nazwa.BusinessBindingOperator = businessBindingOperator49;
            this.DPole3Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole3Nazwa", true));
            this.DPole3Nazwa.EmptyResultsOperator = null;
            this.DPole3Nazwa.ExtraActionsOperator = null;
            this.DPole3Nazwa.IsAccepting = false;
            this.DPole3Nazwa.IsValidating = false;
            this.DPole3Nazwa.Location = new System.Drawing.Point(31, 186);
            this.DPole3Nazwa.Name = "DPole3Nazwa";
            this.DPole3Nazwa.Properties.AcceptLookupText = false;
            this.DPole3Nazwa.Properties.ActLikePopupLink = false;
            this.DPole3Nazwa.Properties.BusinessBindingOperator = businessBindingOperator49;
            this.DPole3Nazwa.Properties.CustomReadOnly = false;
            this.DPole3Nazwa.Properties.CustomValidationFirst = false;
            this.DPole3Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole3Nazwa.Properties.QueryOperator = null;
            this.DPole3Nazwa.QueryOperator = null;
            this.DPole3Nazwa.ResultsViewOperator = null;
            this.DPole3Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole3Nazwa.TabIndex = 65;
            this.DPole3Nazwa.UniqueId = null;
            validationCancelledOperator83.Editor = this.DPole3Nazwa;
            this.DPole3Nazwa.ValidationCancelledOperator = validationCancelledOperator83;
            // 
            // DPole4Nazwa
            // 
            this.DPole4Nazwa.BusinessBindingOperator = businessBindingOperator50;
            this.DPole4Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole4Nazwa", true));
            this.DPole4Nazwa.EmptyResultsOperator = null;
            this.DPole4Nazwa.ExtraActionsOperator = null;
            this.DPole4Nazwa.IsAccepting = false;
            this.DPole4Nazwa.IsValidating = false;
            this.DPole4Nazwa.Location = new System.Drawing.Point(31, 212);
            this.DPole4Nazwa.Name = "DPole4Nazwa";
            this.DPole4Nazwa.Properties.AcceptLookupText = false;
            this.DPole4Nazwa.Properties.ActLikePopupLink = false;
            this.DPole4Nazwa.Properties.BusinessBindingOperator = businessBindingOperator50;
            this.DPole4Nazwa.Properties.CustomReadOnly = false;
            this.DPole4Nazwa.Properties.CustomValidationFirst = false;
            this.DPole4Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole4Nazwa.Properties.QueryOperator = null;
            this.DPole4Nazwa.QueryOperator = null;
            this.DPole4Nazwa.ResultsViewOperator = null;
            this.DPole4Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole4Nazwa.TabIndex = 66;
            this.DPole4Nazwa.UniqueId = null;
            validationCancelledOperator84.Editor = this.DPole4Nazwa;
            this.DPole4Nazwa.ValidationCancelledOperator = validationCancelledOperator84;
            // 
            // DPole5Nazwa
            // 
            this.DPole5Nazwa.BusinessBindingOperator = businessBindingOperator51;
            this.DPole5Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole5Nazwa", true));
            this.DPole5Nazwa.EmptyResultsOperator = null;
            this.DPole5Nazwa.ExtraActionsOperator = null;
            this.DPole5Nazwa.IsAccepting = false;
            this.DPole5Nazwa.IsValidating = false;
            this.DPole5Nazwa.Location = new System.Drawing.Point(31, 238);
            this.DPole5Nazwa.Name = "DPole5Nazwa";
            this.DPole5Nazwa.Properties.AcceptLookupText = false;
            this.DPole5Nazwa.Properties.ActLikePopupLink = false;
            this.DPole5Nazwa.Properties.BusinessBindingOperator = businessBindingOperator51;
            this.DPole5Nazwa.Properties.CustomReadOnly = false;
            this.DPole5Nazwa.Properties.CustomValidationFirst = false;
            this.DPole5Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole5Nazwa.Properties.QueryOperator = null;
            this.DPole5Nazwa.QueryOperator = null;
            this.DPole5Nazwa.ResultsViewOperator = null;
            this.DPole5Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole5Nazwa.TabIndex = 67;
            this.DPole5Nazwa.UniqueId = null;
            validationCancelledOperator85.Editor = this.DPole5Nazwa;
            this.DPole5Nazwa.ValidationCancelledOperator = validationCancelledOperator85;
            // 
            // UPole1Nazwa
            // 
            this.UPole1Nazwa.BusinessBindingOperator = businessBindingOperator52;
            this.UPole1Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole1Nazwa", true));
            this.UPole1Nazwa.EmptyResultsOperator = null;
            this.UPole1Nazwa.ExtraActionsOperator = null;
            this.UPole1Nazwa.IsAccepting = false;
            this.UPole1Nazwa.IsValidating = false;
            this.UPole1Nazwa.Location = new System.Drawing.Point(583, 160);
            this.UPole1Nazwa.Name = "UPole1Nazwa";
            this.UPole1Nazwa.Properties.AcceptLookupText = false;
            this.UPole1Nazwa.Properties.ActLikePopupLink = false;
            this.UPole1Nazwa.Properties.BusinessBindingOperator = businessBindingOperator52;
            this.UPole1Nazwa.Properties.CustomReadOnly = false;
            this.UPole1Nazwa.Properties.CustomValidationFirst = false;
            this.UPole1Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole1Nazwa.Properties.QueryOperator = null;
            this.UPole1Nazwa.QueryOperator = null;
            this.UPole1Nazwa.ResultsViewOperator = null;
            this.UPole1Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole1Nazwa.TabIndex = 68;
            this.UPole1Nazwa.UniqueId = null;
            validationCancelledOperator86.Editor = this.UPole1Nazwa;
            this.UPole1Nazwa.ValidationCancelledOperator = validationCancelledOperator86;
            // 
            // UPole2Nazwa
            // 
            this.UPole2Nazwa.BusinessBindingOperator = businessBindingOperator53;
            this.UPole2Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole2Nazwa", true));
            this.UPole2Nazwa.EmptyResultsOperator = null;
            this.UPole2Nazwa.ExtraActionsOperator = null;
            this.UPole2Nazwa.IsAccepting = false;
            this.UPole2Nazwa.IsValidating = false;
            this.UPole2Nazwa.Location = new System.Drawing.Point(583, 186);
            this.UPole2Nazwa.Name = "UPole2Nazwa";
            this.UPole2Nazwa.Properties.AcceptLookupText = false;
            this.UPole2Nazwa.Properties.ActLikePopupLink = false;
            this.UPole2Nazwa.Properties.BusinessBindingOperator = businessBindingOperator53;
            this.UPole2Nazwa.Properties.CustomReadOnly = false;
            this.UPole2Nazwa.Properties.CustomValidationFirst = false;
            this.UPole2Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole2Nazwa.Properties.QueryOperator = null;
            this.UPole2Nazwa.QueryOperator = null;
            this.UPole2Nazwa.ResultsViewOperator = null;
            this.UPole2Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole2Nazwa.TabIndex = 69;
            this.UPole2Nazwa.UniqueId = null;
            validationCancelledOperator87.Editor = this.UPole2Nazwa;
            this.UPole2Nazwa.ValidationCancelledOperator = validationCancelledOperator87;
            // 
            // UPole3Nazwa
            // 
            this.UPole3Nazwa.BusinessBindingOperator = businessBindingOperator54;
            this.UPole3Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole3Nazwa", true));
            this.UPole3Nazwa.EmptyResultsOperator = null;
            this.UPole3Nazwa.ExtraActionsOperator = null;
            this.UPole3Nazwa.IsAccepting = false;
            this.UPole3Nazwa.IsValidating = false;
            this.UPole3Nazwa.Location = new System.Drawing.Point(583, 212);
            this.UPole3Nazwa.Name = "UPole3Nazwa";
            this.UPole3Nazwa.Properties.AcceptLookupText = false;
            this.UPole3Nazwa.Properties.ActLikePopupLink = false;
            this.UPole3Nazwa.Properties.BusinessBindingOperator = businessBindingOperator54;
            this.UPole3Nazwa.Properties.CustomReadOnly = false;
            this.UPole3Nazwa.Properties.CustomValidationFirst = false;
            this.UPole3Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole3Nazwa.Properties.QueryOperator = null;
            this.UPole3Nazwa.QueryOperator = null;
            this.UPole3Nazwa.ResultsViewOperator = null;
            this.UPole3Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole3Nazwa.TabIndex = 70;
            this.UPole3Nazwa.UniqueId = null;
            validationCancelledOperator88.Editor = this.UPole3Nazwa;
            this.UPole3Nazwa.ValidationCancelledOperator = validationCancelledOperator88;
            // 
            // UPole4Nazwa
            // 
            this.UPole4Nazwa.BusinessBindingOperator = businessBindingOperator55;
            this.UPole4Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole4Nazwa", true));
            this.UPole4Nazwa.EmptyResultsOperator = null;
            this.UPole4Nazwa.ExtraActionsOperator = null;
            this.UPole4Nazwa.IsAccepting = false;
            this.UPole4Nazwa.IsValidating = false;
            this.UPole4Nazwa.Location = new System.Drawing.Point(583, 238);
            this.UPole4Nazwa.Name = "UPole4Nazwa";
            this.UPole4Nazwa.Properties.AcceptLookupText = false;
            this.UPole4Nazwa.Properties.ActLikePopupLink = false;
            this.UPole4Nazwa.Properties.BusinessBindingOperator = businessBindingOperator55;
            this.UPole4Nazwa.Properties.CustomReadOnly = false;
            this.UPole4Nazwa.Properties.CustomValidationFirst = false;
            this.UPole4Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole4Nazwa.Properties.QueryOperator = null;
            this.UPole4Nazwa.QueryOperator = null;
            this.UPole4Nazwa.ResultsViewOperator = null;
            this.UPole4Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole4Nazwa.TabIndex = 71;
            this.UPole4Nazwa.UniqueId = null;
            validationCancelledOperator89.Editor = this.UPole4Nazwa;
            this.UPole4Nazwa.ValidationCancelledOperator = validationCancelledOperator89;
            // 
            // UPole5Nazwa
            // 
            this.UPole5Nazwa.BusinessBindingOperator = businessBindingOperator56;
            this.UPole5Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole5Nazwa", true));
            this.UPole5Nazwa.EmptyResultsOperator = null;
            this.UPole5Nazwa.ExtraActionsOperator = null;
            this.UPole5Nazwa.IsAccepting = false;
            this.UPole5Nazwa.IsValidating = false;
            this.UPole5Nazwa.Location = new System.Drawing.Point(583, 264);
            this.UPole5Nazwa.Name = "UPole5Nazwa";
            this.UPole5Nazwa.Properties.AcceptLookupText = false;
            this.UPole5Nazwa.Properties.ActLikePopupLink = false;
            this.UPole5Nazwa.Properties.BusinessBindingOperator = businessBindingOperator56;
            this.UPole5Nazwa.Properties.CustomReadOnly = false;
            this.UPole5Nazwa.Properties.CustomValidationFirst = false;
            this.UPole5Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole5Nazwa.Properties.QueryOperator = null;
            this.UPole5Nazwa.QueryOperator = null;
            this.UPole5Nazwa.ResultsViewOperator = null;
            this.UPole5Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole5Nazwa.TabIndex = 72;
            this.UPole5Nazwa.UniqueId = null;
            validationCancelledOperator90.Editor = this.UPole5Nazwa;
            this.UPole5Nazwa.ValidationCancelledOperator = validationCancelledOperator90;
            // 
            // folderLabel
            // 
            folderLabel.AutoSize = true;
            folderLabel.Location = new System.Drawing.Point(341, 29);
            folderLabel.Name = "folderLabel";
            folderLabel.Size = new System.Drawing.Size(39, 13);
            folderLabel.TabIndex = 72;
            folderLabel.Text = "Folder:";
            // 
            // DPole1Wyr
            // 
            this.DPole1Wyr.BusinessBindingOperator = businessBindingOperator57;
            this.DPole1Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole1Wyr", true));
            this.DPole1Wyr.EmptyResultsOperator = null;
            this.DPole1Wyr.ExtraActionsOperator = null;
            this.DPole1Wyr.IsAccepting = false;
            this.DPole1Wyr.IsValidating = false;
            this.DPole1Wyr.Location = new System.Drawing.Point(375, 134);
            this.DPole1Wyr.Name = "DPole1Wyr";
            this.DPole1Wyr.Properties.AcceptLookupText = false;
            this.DPole1Wyr.Properties.ActLikePopupLink = false;
            this.DPole1Wyr.Properties.BusinessBindingOperator = businessBindingOperator57;
            this.DPole1Wyr.Properties.CustomReadOnly = false;
            this.DPole1Wyr.Properties.CustomValidationFirst = false;
            this.DPole1Wyr.Properties.ExtraActionsOperator = null;
            this.DPole1Wyr.Properties.QueryOperator = null;
            this.DPole1Wyr.QueryOperator = null;
            this.DPole1Wyr.ResultsViewOperator = null;
            this.DPole1Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole1Wyr.TabIndex = 74;
            this.DPole1Wyr.UniqueId = null;
            validationCancelledOperator91.Editor = this.DPole1Wyr;
            this.DPole1Wyr.ValidationCancelledOperator = validationCancelledOperator91;
            // 
            // DPole2Wyr
            // 
            this.DPole2Wyr.BusinessBindingOperator = businessBindingOperator58;
            this.DPole2Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole2Wyr", true));
            this.DPole2Wyr.EmptyResultsOperator = null;
            this.DPole2Wyr.ExtraActionsOperator = null;
            this.DPole2Wyr.IsAccepting = false;
            this.DPole2Wyr.IsValidating = false;
            this.DPole2Wyr.Location = new System.Drawing.Point(375, 160);
            this.DPole2Wyr.Name = "DPole2Wyr";
            this.DPole2Wyr.Properties.AcceptLookupText = false;
            this.DPole2Wyr.Properties.ActLikePopupLink = false;
            this.DPole2Wyr.Properties.BusinessBindingOperator = businessBindingOperator58;
            this.DPole2Wyr.Properties.CustomReadOnly = false;
            this.DPole2Wyr.Properties.CustomValidationFirst = false;
            this.DPole2Wyr.Properties.ExtraActionsOperator = null;
            this.DPole2Wyr.Properties.QueryOperator = null;
            this.DPole2Wyr.QueryOperator = null;
            this.DPole2Wyr.ResultsViewOperator = null;
            this.DPole2Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole2Wyr.TabIndex = 75;
            this.DPole2Wyr.UniqueId = null;
            validationCancelledOperator92.Editor = this.DPole2Wyr;
            this.DPole2Wyr.ValidationCancelledOperator = validationCancelledOperator92;
            // 
            // DPole3Wyr
            // 
            this.DPole3Wyr.BusinessBindingOperator = businessBindingOperator59;
            this.DPole3Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole3Wyr", true));
            this.DPole3Wyr.EmptyResultsOperator = null;
            this.DPole3Wyr.ExtraActionsOperator = null;
            this.DPole3Wyr.IsAccepting = false;
            this.DPole3Wyr.IsValidating = false;
            this.DPole3Wyr.Location = new System.Drawing.Point(375, 186);
            this.DPole3Wyr.Name = "DPole3Wyr";
            this.DPole3Wyr.Properties.AcceptLookupText = false;
            this.DPole3Wyr.Properties.ActLikePopupLink = false;
            this.DPole3Wyr.Properties.BusinessBindingOperator = businessBindingOperator59;
            this.DPole3Wyr.Properties.CustomReadOnly = false;
            this.DPole3Wyr.Properties.CustomValidationFirst = false;
            this.DPole3Wyr.Properties.ExtraActionsOperator = null;
            this.DPole3Wyr.Properties.QueryOperator = null;
            this.DPole3Wyr.QueryOperator = null;
            this.DPole3Wyr.ResultsViewOperator = null;
            this.DPole3Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole3Wyr.TabIndex = 76;
            this.DPole3Wyr.UniqueId = null;
            validationCancelledOperator93.Editor = this.DPole3Wyr;
            this.DPole3Wyr.ValidationCancelledOperator = validationCancelledOperator93;
            // 
            // DPole4Wyr
            // 
            this.DPole4Wyr.BusinessBindingOperator = businessBindingOperator60;
            this.DPole4Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole4Wyr", true));
            this.DPole4Wyr.EmptyResultsOperator = null;
            this.DPole4Wyr.ExtraActionsOperator = null;
            this.DPole4Wyr.IsAccepting = false;
            this.DPole4Wyr.IsValidating = false;
            this.DPole4Wyr.Location = new System.Drawing.Point(375, 212);
            this.DPole4Wyr.Name = "DPole4Wyr";
            this.DPole4Wyr.Properties.AcceptLookupText = false;
            this.DPole4Wyr.Properties.ActLikePopupLink = false;
            this.DPole4Wyr.Properties.BusinessBindingOperator = businessBindingOperator60;
            this.DPole4Wyr.Properties.CustomReadOnly = false;
            this.DPole4Wyr.Properties.CustomValidationFirst = false;
            this.DPole4Wyr.Properties.ExtraActionsOperator = null;
            this.DPole4Wyr.Properties.QueryOperator = null;
            this.DPole4Wyr.QueryOperator = null;
            this.DPole4Wyr.ResultsViewOperator = null;
            this.DPole4Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole4Wyr.TabIndex = 77;
            this.DPole4Wyr.UniqueId = null;
            validationCancelledOperator94.Editor = this.DPole4Wyr;
            this.DPole4Wyr.ValidationCancelledOperator = validationCancelledOperator94;
            // 
            // DPole5Wyr
            // 
            this.DPole5Wyr.BusinessBindingOperator = businessBindingOperator61;
            this.DPole5Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole5Wyr", true));
            this.DPole5Wyr.EmptyResultsOperator = null;
            this.DPole5Wyr.ExtraActionsOperator = null;
            this.DPole5Wyr.IsAccepting = false;
            this.DPole5Wyr.IsValidating = false;
            this.DPole5Wyr.Location = new System.Drawing.Point(375, 238);
            this.DPole5Wyr.Name = "DPole5Wyr";
            this.DPole5Wyr.Properties.AcceptLookupText = false;
            this.DPole5Wyr.Properties.ActLikePopupLink = false;
            this.DPole5Wyr.Properties.BusinessBindingOperator = businessBindingOperator61;
            this.DPole5Wyr.Properties.CustomReadOnly = false;
            this.DPole5Wyr.Properties.CustomValidationFirst = false;
            this.DPole5Wyr.Properties.ExtraActionsOperator = null;
            this.DPole5Wyr.Properties.QueryOperator = null;
            this.DPole5Wyr.QueryOperator = null;
            this.DPole5Wyr.ResultsViewOperator = null;
            this.DPole5Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole5Wyr.TabIndex = 78;
            this.DPole5Wyr.UniqueId = null;
            validationCancelledOperator95.Editor = this.DPole5Wyr;
            this.DPole5Wyr.ValidationCancelledOperator = validationCancelledOperator95;
            // 
            // UPole1Wyr
            // 
            this.UPole1Wyr.BusinessBindingOperator = businessBindingOperator62;
            this.UPole1Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole1Wyr", true));
            this.UPole1Wyr.EmptyResultsOperator = null;
            this.UPole1Wyr.ExtraActionsOperator = null;
            this.UPole1Wyr.IsAccepting = false;
            this.UPole1Wyr.IsValidating = false;
            this.UPole1Wyr.Location = new System.Drawing.Point(925, 160);
            this.UPole1Wyr.Name = "UPole1Wyr";
            this.UPole1Wyr.Properties.AcceptLookupText = false;
            this.UPole1Wyr.Properties.ActLikePopupLink = false;
            this.UPole1Wyr.Properties.BusinessBindingOperator = businessBindingOperator62;
            this.UPole1Wyr.Properties.CustomReadOnly = false;
            this.UPole1Wyr.Properties.CustomValidationFirst = false;
            this.UPole1Wyr.Properties.ExtraActionsOperator = null;
            this.UPole1Wyr.Properties.QueryOperator = null;
            this.UPole1Wyr.QueryOperator = null;
            this.UPole1Wyr.ResultsViewOperator = null;
            this.UPole1Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole1Wyr.TabIndex = 79;
            this.UPole1Wyr.UniqueId = null;
            validationCancelledOperator96.Editor = this.UPole1Wyr;
            this.UPole1Wyr.ValidationCancelledOperator = validationCancelledOperator96;
            // 
            // UPole2Wyr
            // 
            this.UPole2Wyr.BusinessBindingOperator = businessBindingOperator63;
            this.UPole2Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole2Wyr", true));
            this.UPole2Wyr.EmptyResultsOperator = null;
            this.UPole2Wyr.ExtraActionsOperator = null;
            this.UPole2Wyr.IsAccepting = false;
            this.UPole2Wyr.IsValidating = false;
            this.UPole2Wyr.Location = new System.Drawing.Point(925, 186);
            this.UPole2Wyr.Name = "UPole2Wyr";
            this.UPole2Wyr.Properties.AcceptLookupText = false;
            this.UPole2Wyr.Properties.ActLikePopupLink = false;
            this.UPole2Wyr.Properties.BusinessBindingOperator = businessBindingOperator63;
            this.UPole2Wyr.Properties.CustomReadOnly = false;
            this.UPole2Wyr.Properties.CustomValidationFirst = false;
            this.UPole2Wyr.Properties.ExtraActionsOperator = null;
            this.UPole2Wyr.Properties.QueryOperator = null;
            this.UPole2Wyr.QueryOperator = null;
            this.UPole2Wyr.ResultsViewOperator = null;
            this.UPole2Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole2Wyr.TabIndex = 80;
            this.UPole2Wyr.UniqueId = null;
            validationCancelledOperator97.Editor = this.UPole2Wyr;
            this.UPole2Wyr.ValidationCancelledOperator = validationCancelledOperator97;
            // 
            // UPole3Wyr
            // 
            this.UPole3Wyr.BusinessBindingOperator = businessBindingOperator64;
            this.UPole3Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole3Wyr", true));
            this.UPole3Wyr.EmptyResultsOperator = null;
            this.UPole3Wyr.ExtraActionsOperator = null;
            this.UPole3Wyr.IsAccepting = false;
            this.UPole3Wyr.IsValidating = false;
            this.UPole3Wyr.Location = new System.Drawing.Point(925, 212);
            this.UPole3Wyr.Name = "UPole3Wyr";
            this.UPole3Wyr.Properties.AcceptLookupText = false;
            this.UPole3Wyr.Properties.ActLikePopupLink = false;
            this.UPole3Wyr.Properties.BusinessBindingOperator = businessBindingOperator64;
            this.UPole3Wyr.Properties.CustomReadOnly = false;
            this.UPole3Wyr.Properties.CustomValidationFirst = false;
            this.UPole3Wyr.Properties.ExtraActionsOperator = null;
            this.UPole3Wyr.Properties.QueryOperator = null;
            this.UPole3Wyr.QueryOperator = null;
            this.UPole3Wyr.ResultsViewOperator = null;
            this.UPole3Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole3Wyr.TabIndex = 81;
            this.UPole3Wyr.UniqueId = null;
            validationCancelledOperator98.Editor = this.UPole3Wyr;
            this.UPole3Wyr.ValidationCancelledOperator = validationCancelledOperator98;
            // 
            // UPole4Wyr
            // 
            this.UPole4Wyr.BusinessBindingOperator = businessBindingOperator65;
            this.UPole4Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole4Wyr", true));
            this.UPole4Wyr.EmptyResultsOperator = null;
            this.UPole4Wyr.ExtraActionsOperator = null;
            this.UPole4Wyr.IsAccepting = false;
            this.UPole4Wyr.IsValidating = false;
            this.UPole4Wyr.Location = new System.Drawing.Point(925, 238);
            this.UPole4Wyr.Name = "UPole4Wyr";
            this.UPole4Wyr.Properties.AcceptLookupText = false;
            this.UPole4Wyr.Properties.ActLikePopupLink = false;
            this.UPole4Wyr.Properties.BusinessBindingOperator = businessBindingOperator65;
            this.UPole4Wyr.Properties.CustomReadOnly = false;
            this.UPole4Wyr.Properties.CustomValidationFirst = false;
            this.UPole4Wyr.Properties.ExtraActionsOperator = null;
            this.UPole4Wyr.Properties.QueryOperator = null;
            this.UPole4Wyr.QueryOperator = null;
            this.UPole4Wyr.ResultsViewOperator = null;
            this.UPole4Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole4Wyr.TabIndex = 82;
            this.UPole4Wyr.UniqueId = null;
            validationCancelledOperator99.Editor = this.UPole4Wyr;
            this.UPole4Wyr.ValidationCancelledOperator = validationCancelledOperator99;
            // 
            // UPole5Wyr
            // 
            this.UPole5Wyr.BusinessBindingOperator = businessBindingOperator66;
            this.UPole5Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole5Wyr", true));
            this.UPole5Wyr.EmptyResultsOperator = null;
            this.UPole5Wyr.ExtraActionsOperator = null;
            this.UPole5Wyr.IsAccepting = false;
            this.UPole5Wyr.IsValidating = false;
            this.UPole5Wyr.Location = new System.Drawing.Point(925, 264);
            this.UPole5Wyr.Name = "UPole5Wyr";
            this.UPole5Wyr.Properties.AcceptLookupText = false;
            this.UPole5Wyr.Properties.ActLikePopupLink = false;
            this.UPole5Wyr.Properties.BusinessBindingOperator = businessBindingOperator66;
            this.UPole5Wyr.Properties.CustomReadOnly = false;
            this.UPole5Wyr.Properties.CustomValidationFirst = false;
            this.UPole5Wyr.Properties.ExtraActionsOperator = null;
            this.UPole5Wyr.Properties.QueryOperator = null;
            this.UPole5Wyr.QueryOperator = null;
            this.UPole5Wyr.ResultsViewOperator = null;
            this.UPole5Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole5Wyr.TabIndex = 83;
            this.UPole5Wyr.UniqueId = null;
            validationCancelledOperator100.Editor = this.UPole5Wyr;
            this.UPole5Wyr.ValidationCancelledOperator = validationCancelledOperator100;
            // 
            // DKodowanie
            // 
            this.DKodowanie.BusinessBindingOperator = businessBindingOperator67;
            this.DKodowanie.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DStronaKodowa", true));
            this.DKodowanie.EmptyResultsOperator = null;
            this.DKodowanie.ExtraActionsOperator = null;
            this.DKodowanie.IsAccepting = false;
            this.DKodowanie.IsValidating = false;
            this.DKodowanie.Location = new System.Drawing.Point(375, 86);
            this.DKodowanie.Name = "DKodowanie";
            this.DKodowanie.Properties.AcceptLookupText = false;
            this.DKodowanie.Properties.ActLikePopupLink = false;
            this.DKodowanie.Properties.BusinessBindingOperator = businessBindingOperator67;
            this.DKodowanie.Properties.CustomReadOnly = false;
            this.DKodowanie.Properties.CustomValidationFirst = false;
            this.DKodowanie.Properties.ExtraActionsOperator = null;
            this.DKodowanie.Properties.QueryOperator = null;
            this.DKodowanie.QueryOperator = null;
            this.DKodowanie.ResultsViewOperator = null;
            this.DKodowanie.Size = new System.Drawing.Size(145, 20);
            this.DKodowanie.TabIndex = 84;
            this.DKodowanie.UniqueId = null;
            validationCancelledOperator101.Editor = this.DKodowanie;
            this.DKodowanie.ValidationCancelledOperator = validationCancelledOperator101;
            // 
            // UKodowanie
            // 
            this.UKodowanie.BusinessBindingOperator = businessBindingOperator68;
            this.UKodowanie.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UStronaKodowa", true));
            this.UKodowanie.EmptyResultsOperator = null;
            this.UKodowanie.ExtraActionsOperator = null;
            this.UKodowanie.IsAccepting = false;
            this.UKodowanie.IsValidating = false;
            this.UKodowanie.Location = new System.Drawing.Point(941, 90);
            this.UKodowanie.Name = "UKodowanie";
            this.UKodowanie.Properties.AcceptLookupText = false;
            this.UKodowanie.Properties.ActLikePopupLink = false;
            this.UKodowanie.Properties.BusinessBindingOperator = businessBindingOperator68;
            this.UKodowanie.Properties.CustomReadOnly = false;
            this.UKodowanie.Properties.CustomValidationFirst = false;
            this.UKodowanie.Properties.ExtraActionsOperator = null;
            this.UKodowanie.Properties.QueryOperator = null;
            this.UKodowanie.QueryOperator = null;
            this.UKodowanie.ResultsViewOperator = null;
            this.UKodowanie.Size = new System.Drawing.Size(145, 20);
            this.UKodowanie.TabIndex = 85;
            this.UKodowanie.UniqueId = null;
            validationCancelledOperator102.Editor = this.UKodowanie;
            this.UKodowanie.ValidationCancelledOperator = validationCancelledOperator102;
            // 
            // DPole6Wyr
            // 
            this.DPole6Wyr.BusinessBindingOperator = businessBindingOperator69;
            this.DPole6Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole6Wyr", true));
            this.DPole6Wyr.EmptyResultsOperator = null;
            this.DPole6Wyr.ExtraActionsOperator = null;
            this.DPole6Wyr.IsAccepting = false;
            this.DPole6Wyr.IsValidating = false;
            this.DPole6Wyr.Location = new System.Drawing.Point(375, 264);
            this.DPole6Wyr.Name = "DPole6Wyr";
            this.DPole6Wyr.Properties.AcceptLookupText = false;
            this.DPole6Wyr.Properties.ActLikePopupLink = false;
            this.DPole6Wyr.Properties.BusinessBindingOperator = businessBindingOperator69;
            this.DPole6Wyr.Properties.CustomReadOnly = false;
            this.DPole6Wyr.Properties.CustomValidationFirst = false;
            this.DPole6Wyr.Properties.ExtraActionsOperator = null;
            this.DPole6Wyr.Properties.QueryOperator = null;
            this.DPole6Wyr.QueryOperator = null;
            this.DPole6Wyr.ResultsViewOperator = null;
            this.DPole6Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole6Wyr.TabIndex = 88;
            this.DPole6Wyr.UniqueId = null;
            validationCancelledOperator103.Editor = this.DPole6Wyr;
            this.DPole6Wyr.ValidationCancelledOperator = validationCancelledOperator103;
            // 
            // DPole6Nazwa
            // 
            this.DPole6Nazwa.BusinessBindingOperator = businessBindingOperator70;
            this.DPole6Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole6Nazwa", true));
            this.DPole6Nazwa.EmptyResultsOperator = null;
            this.DPole6Nazwa.ExtraActionsOperator = null;
            this.DPole6Nazwa.IsAccepting = false;
            this.DPole6Nazwa.IsValidating = false;
            this.DPole6Nazwa.Location = new System.Drawing.Point(31, 264);
            this.DPole6Nazwa.Name = "DPole6Nazwa";
            this.DPole6Nazwa.Properties.AcceptLookupText = false;
            this.DPole6Nazwa.Properties.ActLikePopupLink = false;
            this.DPole6Nazwa.Properties.BusinessBindingOperator = businessBindingOperator70;
            this.DPole6Nazwa.Properties.CustomReadOnly = false;
            this.DPole6Nazwa.Properties.CustomValidationFirst = false;
            this.DPole6Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole6Nazwa.Properties.QueryOperator = null;
            this.DPole6Nazwa.QueryOperator = null;
            this.DPole6Nazwa.ResultsViewOperator = null;
            this.DPole6Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole6Nazwa.TabIndex = 87;
            this.DPole6Nazwa.UniqueId = null;
            validationCancelledOperator104.Editor = this.DPole6Nazwa;
            this.DPole6Nazwa.ValidationCancelledOperator = validationCancelledOperator104;
            // 
            // DPole7Wyr
            // 
            this.DPole7Wyr.BusinessBindingOperator = businessBindingOperator71;
            this.DPole7Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole7Wyr", true));
            this.DPole7Wyr.EmptyResultsOperator = null;
            this.DPole7Wyr.ExtraActionsOperator = null;
            this.DPole7Wyr.IsAccepting = false;
            this.DPole7Wyr.IsValidating = false;
            this.DPole7Wyr.Location = new System.Drawing.Point(375, 290);
            this.DPole7Wyr.Name = "DPole7Wyr";
            this.DPole7Wyr.Properties.AcceptLookupText = false;
            this.DPole7Wyr.Properties.ActLikePopupLink = false;
            this.DPole7Wyr.Properties.BusinessBindingOperator = businessBindingOperator71;
            this.DPole7Wyr.Properties.CustomReadOnly = false;
            this.DPole7Wyr.Properties.CustomValidationFirst = false;
            this.DPole7Wyr.Properties.ExtraActionsOperator = null;
            this.DPole7Wyr.Properties.QueryOperator = null;
            this.DPole7Wyr.QueryOperator = null;
            this.DPole7Wyr.ResultsViewOperator = null;
            this.DPole7Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole7Wyr.TabIndex = 91;
            this.DPole7Wyr.UniqueId = null;
            validationCancelledOperator105.Editor = this.DPole7Wyr;
            this.DPole7Wyr.ValidationCancelledOperator = validationCancelledOperator105;
            // 
            // DPole7Nazwa
            // 
            this.DPole7Nazwa.BusinessBindingOperator = businessBindingOperator72;
            this.DPole7Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole7Nazwa", true));
            this.DPole7Nazwa.EmptyResultsOperator = null;
            this.DPole7Nazwa.ExtraActionsOperator = null;
            this.DPole7Nazwa.IsAccepting = false;
            this.DPole7Nazwa.IsValidating = false;
            this.DPole7Nazwa.Location = new System.Drawing.Point(31, 290);
            this.DPole7Nazwa.Name = "DPole7Nazwa";
            this.DPole7Nazwa.Properties.AcceptLookupText = false;
            this.DPole7Nazwa.Properties.ActLikePopupLink = false;
            this.DPole7Nazwa.Properties.BusinessBindingOperator = businessBindingOperator72;
            this.DPole7Nazwa.Properties.CustomReadOnly = false;
            this.DPole7Nazwa.Properties.CustomValidationFirst = false;
            this.DPole7Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole7Nazwa.Properties.QueryOperator = null;
            this.DPole7Nazwa.QueryOperator = null;
            this.DPole7Nazwa.ResultsViewOperator = null;
            this.DPole7Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole7Nazwa.TabIndex = 90;
            this.DPole7Nazwa.UniqueId = null;
            validationCancelledOperator106.Editor = this.DPole7Nazwa;
            this.DPole7Nazwa.ValidationCancelledOperator = validationCancelledOperator106;
            // 
            // DPole8Wyr
            // 
            this.DPole8Wyr.BusinessBindingOperator = businessBindingOperator73;
            this.DPole8Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole8Wyr", true));
            this.DPole8Wyr.EmptyResultsOperator = null;
            this.DPole8Wyr.ExtraActionsOperator = null;
            this.DPole8Wyr.IsAccepting = false;
            this.DPole8Wyr.IsValidating = false;
            this.DPole8Wyr.Location = new System.Drawing.Point(375, 316);
            this.DPole8Wyr.Name = "DPole8Wyr";
            this.DPole8Wyr.Properties.AcceptLookupText = false;
            this.DPole8Wyr.Properties.ActLikePopupLink = false;
            this.DPole8Wyr.Properties.BusinessBindingOperator = businessBindingOperator73;
            this.DPole8Wyr.Properties.CustomReadOnly = false;
            this.DPole8Wyr.Properties.CustomValidationFirst = false;
            this.DPole8Wyr.Properties.ExtraActionsOperator = null;
            this.DPole8Wyr.Properties.QueryOperator = null;
            this.DPole8Wyr.QueryOperator = null;
            this.DPole8Wyr.ResultsViewOperator = null;
            this.DPole8Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole8Wyr.TabIndex = 94;
            this.DPole8Wyr.UniqueId = null;
            validationCancelledOperator107.Editor = this.DPole8Wyr;
            this.DPole8Wyr.ValidationCancelledOperator = validationCancelledOperator107;
            // 
            // DPole8Nazwa
            // 
            this.DPole8Nazwa.BusinessBindingOperator = businessBindingOperator74;
            this.DPole8Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole8Nazwa", true));
            this.DPole8Nazwa.EmptyResultsOperator = null;
            this.DPole8Nazwa.ExtraActionsOperator = null;
            this.DPole8Nazwa.IsAccepting = false;
            this.DPole8Nazwa.IsValidating = false;
            this.DPole8Nazwa.Location = new System.Drawing.Point(31, 316);
            this.DPole8Nazwa.Name = "DPole8Nazwa";
            this.DPole8Nazwa.Properties.AcceptLookupText = false;
            this.DPole8Nazwa.Properties.ActLikePopupLink = false;
            this.DPole8Nazwa.Properties.BusinessBindingOperator = businessBindingOperator74;
            this.DPole8Nazwa.Properties.CustomReadOnly = false;
            this.DPole8Nazwa.Properties.CustomValidationFirst = false;
            this.DPole8Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole8Nazwa.Properties.QueryOperator = null;
            this.DPole8Nazwa.QueryOperator = null;
            this.DPole8Nazwa.ResultsViewOperator = null;
            this.DPole8Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole8Nazwa.TabIndex = 93;
            this.DPole8Nazwa.UniqueId = null;
            validationCancelledOperator108.Editor = this.DPole8Nazwa;
            this.DPole8Nazwa.ValidationCancelledOperator = validationCancelledOperator108;
            // 
            // DPole9Wyr
            // 
            this.DPole9Wyr.BusinessBindingOperator = businessBindingOperator75;
            this.DPole9Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole9Wyr", true));
            this.DPole9Wyr.EmptyResultsOperator = null;
            this.DPole9Wyr.ExtraActionsOperator = null;
            this.DPole9Wyr.IsAccepting = false;
            this.DPole9Wyr.IsValidating = false;
            this.DPole9Wyr.Location = new System.Drawing.Point(375, 342);
            this.DPole9Wyr.Name = "DPole9Wyr";
            this.DPole9Wyr.Properties.AcceptLookupText = false;
            this.DPole9Wyr.Properties.ActLikePopupLink = false;
            this.DPole9Wyr.Properties.BusinessBindingOperator = businessBindingOperator75;
            this.DPole9Wyr.Properties.CustomReadOnly = false;
            this.DPole9Wyr.Properties.CustomValidationFirst = false;
            this.DPole9Wyr.Properties.ExtraActionsOperator = null;
            this.DPole9Wyr.Properties.QueryOperator = null;
            this.DPole9Wyr.QueryOperator = null;
            this.DPole9Wyr.ResultsViewOperator = null;
            this.DPole9Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole9Wyr.TabIndex = 97;
            this.DPole9Wyr.UniqueId = null;
            validationCancelledOperator109.Editor = this.DPole9Wyr;
            this.DPole9Wyr.ValidationCancelledOperator = validationCancelledOperator109;
            // 
            // DPole9Nazwa
            // 
            this.DPole9Nazwa.BusinessBindingOperator = businessBindingOperator76;
            this.DPole9Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole9Nazwa", true));
            this.DPole9Nazwa.EmptyResultsOperator = null;
            this.DPole9Nazwa.ExtraActionsOperator = null;
            this.DPole9Nazwa.IsAccepting = false;
            this.DPole9Nazwa.IsValidating = false;
            this.DPole9Nazwa.Location = new System.Drawing.Point(31, 342);
            this.DPole9Nazwa.Name = "DPole9Nazwa";
            this.DPole9Nazwa.Properties.AcceptLookupText = false;
            this.DPole9Nazwa.Properties.ActLikePopupLink = false;
            this.DPole9Nazwa.Properties.BusinessBindingOperator = businessBindingOperator76;
            this.DPole9Nazwa.Properties.CustomReadOnly = false;
            this.DPole9Nazwa.Properties.CustomValidationFirst = false;
            this.DPole9Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole9Nazwa.Properties.QueryOperator = null;
            this.DPole9Nazwa.QueryOperator = null;
            this.DPole9Nazwa.ResultsViewOperator = null;
            this.DPole9Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole9Nazwa.TabIndex = 96;
            this.DPole9Nazwa.UniqueId = null;
            validationCancelledOperator110.Editor = this.DPole9Nazwa;
            this.DPole9Nazwa.ValidationCancelledOperator = validationCancelledOperator110;
            // 
            // DPole10Wyr
            // 
            this.DPole10Wyr.BusinessBindingOperator = businessBindingOperator77;
            this.DPole10Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole10Wyr", true));
            this.DPole10Wyr.EmptyResultsOperator = null;
            this.DPole10Wyr.ExtraActionsOperator = null;
            this.DPole10Wyr.IsAccepting = false;
            this.DPole10Wyr.IsValidating = false;
            this.DPole10Wyr.Location = new System.Drawing.Point(375, 368);
            this.DPole10Wyr.Name = "DPole10Wyr";
            this.DPole10Wyr.Properties.AcceptLookupText = false;
            this.DPole10Wyr.Properties.ActLikePopupLink = false;
            this.DPole10Wyr.Properties.BusinessBindingOperator = businessBindingOperator77;
            this.DPole10Wyr.Properties.CustomReadOnly = false;
            this.DPole10Wyr.Properties.CustomValidationFirst = false;
            this.DPole10Wyr.Properties.ExtraActionsOperator = null;
            this.DPole10Wyr.Properties.QueryOperator = null;
            this.DPole10Wyr.QueryOperator = null;
            this.DPole10Wyr.ResultsViewOperator = null;
            this.DPole10Wyr.Size = new System.Drawing.Size(78, 20);
            this.DPole10Wyr.TabIndex = 100;
            this.DPole10Wyr.UniqueId = null;
            validationCancelledOperator111.Editor = this.DPole10Wyr;
            this.DPole10Wyr.ValidationCancelledOperator = validationCancelledOperator111;
            // 
            // DPole10Nazwa
            // 
            this.DPole10Nazwa.BusinessBindingOperator = businessBindingOperator78;
            this.DPole10Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DPole10Nazwa", true));
            this.DPole10Nazwa.EmptyResultsOperator = null;
            this.DPole10Nazwa.ExtraActionsOperator = null;
            this.DPole10Nazwa.IsAccepting = false;
            this.DPole10Nazwa.IsValidating = false;
            this.DPole10Nazwa.Location = new System.Drawing.Point(31, 368);
            this.DPole10Nazwa.Name = "DPole10Nazwa";
            this.DPole10Nazwa.Properties.AcceptLookupText = false;
            this.DPole10Nazwa.Properties.ActLikePopupLink = false;
            this.DPole10Nazwa.Properties.BusinessBindingOperator = businessBindingOperator78;
            this.DPole10Nazwa.Properties.CustomReadOnly = false;
            this.DPole10Nazwa.Properties.CustomValidationFirst = false;
            this.DPole10Nazwa.Properties.ExtraActionsOperator = null;
            this.DPole10Nazwa.Properties.QueryOperator = null;
            this.DPole10Nazwa.QueryOperator = null;
            this.DPole10Nazwa.ResultsViewOperator = null;
            this.DPole10Nazwa.Size = new System.Drawing.Size(145, 20);
            this.DPole10Nazwa.TabIndex = 99;
            this.DPole10Nazwa.UniqueId = null;
            validationCancelledOperator112.Editor = this.DPole10Nazwa;
            this.DPole10Nazwa.ValidationCancelledOperator = validationCancelledOperator112;
            // 
            // UPole6Wyr
            // 
            this.UPole6Wyr.BusinessBindingOperator = businessBindingOperator79;
            this.UPole6Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole6Wyr", true));
            this.UPole6Wyr.EmptyResultsOperator = null;
            this.UPole6Wyr.ExtraActionsOperator = null;
            this.UPole6Wyr.IsAccepting = false;
            this.UPole6Wyr.IsValidating = false;
            this.UPole6Wyr.Location = new System.Drawing.Point(925, 290);
            this.UPole6Wyr.Name = "UPole6Wyr";
            this.UPole6Wyr.Properties.AcceptLookupText = false;
            this.UPole6Wyr.Properties.ActLikePopupLink = false;
            this.UPole6Wyr.Properties.BusinessBindingOperator = businessBindingOperator79;
            this.UPole6Wyr.Properties.CustomReadOnly = false;
            this.UPole6Wyr.Properties.CustomValidationFirst = false;
            this.UPole6Wyr.Properties.ExtraActionsOperator = null;
            this.UPole6Wyr.Properties.QueryOperator = null;
            this.UPole6Wyr.QueryOperator = null;
            this.UPole6Wyr.ResultsViewOperator = null;
            this.UPole6Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole6Wyr.TabIndex = 103;
            this.UPole6Wyr.UniqueId = null;
            validationCancelledOperator113.Editor = this.UPole6Wyr;
            this.UPole6Wyr.ValidationCancelledOperator = validationCancelledOperator113;
            // 
            // UPole6Nazwa
            // 
            this.UPole6Nazwa.BusinessBindingOperator = businessBindingOperator80;
            this.UPole6Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole6Nazwa", true));
            this.UPole6Nazwa.EmptyResultsOperator = null;
            this.UPole6Nazwa.ExtraActionsOperator = null;
            this.UPole6Nazwa.IsAccepting = false;
            this.UPole6Nazwa.IsValidating = false;
            this.UPole6Nazwa.Location = new System.Drawing.Point(583, 290);
            this.UPole6Nazwa.Name = "UPole6Nazwa";
            this.UPole6Nazwa.Properties.AcceptLookupText = false;
            this.UPole6Nazwa.Properties.ActLikePopupLink = false;
            this.UPole6Nazwa.Properties.BusinessBindingOperator = businessBindingOperator80;
            this.UPole6Nazwa.Properties.CustomReadOnly = false;
            this.UPole6Nazwa.Properties.CustomValidationFirst = false;
            this.UPole6Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole6Nazwa.Properties.QueryOperator = null;
            this.UPole6Nazwa.QueryOperator = null;
            this.UPole6Nazwa.ResultsViewOperator = null;
            this.UPole6Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole6Nazwa.TabIndex = 102;
            this.UPole6Nazwa.UniqueId = null;
            validationCancelledOperator114.Editor = this.UPole6Nazwa;
            this.UPole6Nazwa.ValidationCancelledOperator = validationCancelledOperator114;
            // 
            // UPole7Wyr
            // 
            this.UPole7Wyr.BusinessBindingOperator = businessBindingOperator81;
            this.UPole7Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole7Wyr", true));
            this.UPole7Wyr.EmptyResultsOperator = null;
            this.UPole7Wyr.ExtraActionsOperator = null;
            this.UPole7Wyr.IsAccepting = false;
            this.UPole7Wyr.IsValidating = false;
            this.UPole7Wyr.Location = new System.Drawing.Point(925, 316);
            this.UPole7Wyr.Name = "UPole7Wyr";
            this.UPole7Wyr.Properties.AcceptLookupText = false;
            this.UPole7Wyr.Properties.ActLikePopupLink = false;
            this.UPole7Wyr.Properties.BusinessBindingOperator = businessBindingOperator81;
            this.UPole7Wyr.Properties.CustomReadOnly = false;
            this.UPole7Wyr.Properties.CustomValidationFirst = false;
            this.UPole7Wyr.Properties.ExtraActionsOperator = null;
            this.UPole7Wyr.Properties.QueryOperator = null;
            this.UPole7Wyr.QueryOperator = null;
            this.UPole7Wyr.ResultsViewOperator = null;
            this.UPole7Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole7Wyr.TabIndex = 106;
            this.UPole7Wyr.UniqueId = null;
            validationCancelledOperator115.Editor = this.UPole7Wyr;
            this.UPole7Wyr.ValidationCancelledOperator = validationCancelledOperator115;
            // 
            // UPole7Nazwa
            // 
            this.UPole7Nazwa.BusinessBindingOperator = businessBindingOperator82;
            this.UPole7Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole7Nazwa", true));
            this.UPole7Nazwa.EmptyResultsOperator = null;
            this.UPole7Nazwa.ExtraActionsOperator = null;
            this.UPole7Nazwa.IsAccepting = false;
            this.UPole7Nazwa.IsValidating = false;
            this.UPole7Nazwa.Location = new System.Drawing.Point(583, 316);
            this.UPole7Nazwa.Name = "UPole7Nazwa";
            this.UPole7Nazwa.Properties.AcceptLookupText = false;
            this.UPole7Nazwa.Properties.ActLikePopupLink = false;
            this.UPole7Nazwa.Properties.BusinessBindingOperator = businessBindingOperator82;
            this.UPole7Nazwa.Properties.CustomReadOnly = false;
            this.UPole7Nazwa.Properties.CustomValidationFirst = false;
            this.UPole7Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole7Nazwa.Properties.QueryOperator = null;
            this.UPole7Nazwa.QueryOperator = null;
            this.UPole7Nazwa.ResultsViewOperator = null;
            this.UPole7Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole7Nazwa.TabIndex = 105;
            this.UPole7Nazwa.UniqueId = null;
            validationCancelledOperator116.Editor = this.UPole7Nazwa;
            this.UPole7Nazwa.ValidationCancelledOperator = validationCancelledOperator116;
            // 
            // UPole8Wyr
            // 
            this.UPole8Wyr.BusinessBindingOperator = businessBindingOperator83;
            this.UPole8Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole8Wyr", true));
            this.UPole8Wyr.EmptyResultsOperator = null;
            this.UPole8Wyr.ExtraActionsOperator = null;
            this.UPole8Wyr.IsAccepting = false;
            this.UPole8Wyr.IsValidating = false;
            this.UPole8Wyr.Location = new System.Drawing.Point(925, 342);
            this.UPole8Wyr.Name = "UPole8Wyr";
            this.UPole8Wyr.Properties.AcceptLookupText = false;
            this.UPole8Wyr.Properties.ActLikePopupLink = false;
            this.UPole8Wyr.Properties.BusinessBindingOperator = businessBindingOperator83;
            this.UPole8Wyr.Properties.CustomReadOnly = false;
            this.UPole8Wyr.Properties.CustomValidationFirst = false;
            this.UPole8Wyr.Properties.ExtraActionsOperator = null;
            this.UPole8Wyr.Properties.QueryOperator = null;
            this.UPole8Wyr.QueryOperator = null;
            this.UPole8Wyr.ResultsViewOperator = null;
            this.UPole8Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole8Wyr.TabIndex = 109;
            this.UPole8Wyr.UniqueId = null;
            validationCancelledOperator117.Editor = this.UPole8Wyr;
            this.UPole8Wyr.ValidationCancelledOperator = validationCancelledOperator117;
            // 
            // UPole8Nazwa
            // 
            this.UPole8Nazwa.BusinessBindingOperator = businessBindingOperator84;
            this.UPole8Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole8Nazwa", true));
            this.UPole8Nazwa.EmptyResultsOperator = null;
            this.UPole8Nazwa.ExtraActionsOperator = null;
            this.UPole8Nazwa.IsAccepting = false;
            this.UPole8Nazwa.IsValidating = false;
            this.UPole8Nazwa.Location = new System.Drawing.Point(583, 342);
            this.UPole8Nazwa.Name = "UPole8Nazwa";
            this.UPole8Nazwa.Properties.AcceptLookupText = false;
            this.UPole8Nazwa.Properties.ActLikePopupLink = false;
            this.UPole8Nazwa.Properties.BusinessBindingOperator = businessBindingOperator84;
            this.UPole8Nazwa.Properties.CustomReadOnly = false;
            this.UPole8Nazwa.Properties.CustomValidationFirst = false;
            this.UPole8Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole8Nazwa.Properties.QueryOperator = null;
            this.UPole8Nazwa.QueryOperator = null;
            this.UPole8Nazwa.ResultsViewOperator = null;
            this.UPole8Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole8Nazwa.TabIndex = 108;
            this.UPole8Nazwa.UniqueId = null;
            validationCancelledOperator118.Editor = this.UPole8Nazwa;
            this.UPole8Nazwa.ValidationCancelledOperator = validationCancelledOperator118;
            // 
            // UPole9Wyr
            // 
            this.UPole9Wyr.BusinessBindingOperator = businessBindingOperator85;
            this.UPole9Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole9Wyr", true));
            this.UPole9Wyr.EmptyResultsOperator = null;
            this.UPole9Wyr.ExtraActionsOperator = null;
            this.UPole9Wyr.IsAccepting = false;
            this.UPole9Wyr.IsValidating = false;
            this.UPole9Wyr.Location = new System.Drawing.Point(925, 368);
            this.UPole9Wyr.Name = "UPole9Wyr";
            this.UPole9Wyr.Properties.AcceptLookupText = false;
            this.UPole9Wyr.Properties.ActLikePopupLink = false;
            this.UPole9Wyr.Properties.BusinessBindingOperator = businessBindingOperator85;
            this.UPole9Wyr.Properties.CustomReadOnly = false;
            this.UPole9Wyr.Properties.CustomValidationFirst = false;
            this.UPole9Wyr.Properties.ExtraActionsOperator = null;
            this.UPole9Wyr.Properties.QueryOperator = null;
            this.UPole9Wyr.QueryOperator = null;
            this.UPole9Wyr.ResultsViewOperator = null;
            this.UPole9Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole9Wyr.TabIndex = 112;
            this.UPole9Wyr.UniqueId = null;
            validationCancelledOperator119.Editor = this.UPole9Wyr;
            this.UPole9Wyr.ValidationCancelledOperator = validationCancelledOperator119;
            // 
            // UPole9Nazwa
            // 
            this.UPole9Nazwa.BusinessBindingOperator = businessBindingOperator86;
            this.UPole9Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole9Nazwa", true));
            this.UPole9Nazwa.EmptyResultsOperator = null;
            this.UPole9Nazwa.ExtraActionsOperator = null;
            this.UPole9Nazwa.IsAccepting = false;
            this.UPole9Nazwa.IsValidating = false;
            this.UPole9Nazwa.Location = new System.Drawing.Point(583, 368);
            this.UPole9Nazwa.Name = "UPole9Nazwa";
            this.UPole9Nazwa.Properties.AcceptLookupText = false;
            this.UPole9Nazwa.Properties.ActLikePopupLink = false;
            this.UPole9Nazwa.Properties.BusinessBindingOperator = businessBindingOperator86;
            this.UPole9Nazwa.Properties.CustomReadOnly = false;
            this.UPole9Nazwa.Properties.CustomValidationFirst = false;
            this.UPole9Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole9Nazwa.Properties.QueryOperator = null;
            this.UPole9Nazwa.QueryOperator = null;
            this.UPole9Nazwa.ResultsViewOperator = null;
            this.UPole9Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole9Nazwa.TabIndex = 111;
            this.UPole9Nazwa.UniqueId = null;
            validationCancelledOperator120.Editor = this.UPole9Nazwa;
            this.UPole9Nazwa.ValidationCancelledOperator = validationCancelledOperator120;
            // 
            // UPole10Wyr
            // 
            this.UPole10Wyr.BusinessBindingOperator = businessBindingOperator87;
            this.UPole10Wyr.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole10Wyr", true));
            this.UPole10Wyr.EmptyResultsOperator = null;
            this.UPole10Wyr.ExtraActionsOperator = null;
            this.UPole10Wyr.IsAccepting = false;
            this.UPole10Wyr.IsValidating = false;
            this.UPole10Wyr.Location = new System.Drawing.Point(925, 394);
            this.UPole10Wyr.Name = "UPole10Wyr";
            this.UPole10Wyr.Properties.AcceptLookupText = false;
            this.UPole10Wyr.Properties.ActLikePopupLink = false;
            this.UPole10Wyr.Properties.BusinessBindingOperator = businessBindingOperator87;
            this.UPole10Wyr.Properties.CustomReadOnly = false;
            this.UPole10Wyr.Properties.CustomValidationFirst = false;
            this.UPole10Wyr.Properties.ExtraActionsOperator = null;
            this.UPole10Wyr.Properties.QueryOperator = null;
            this.UPole10Wyr.QueryOperator = null;
            this.UPole10Wyr.ResultsViewOperator = null;
            this.UPole10Wyr.Size = new System.Drawing.Size(78, 20);
            this.UPole10Wyr.TabIndex = 115;
            this.UPole10Wyr.UniqueId = null;
            validationCancelledOperator121.Editor = this.UPole10Wyr;
            this.UPole10Wyr.ValidationCancelledOperator = validationCancelledOperator121;
            // 
            // UPole10Nazwa
            // 
            this.UPole10Nazwa.BusinessBindingOperator = businessBindingOperator88;
            this.UPole10Nazwa.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "UPole10Nazwa", true));
            this.UPole10Nazwa.EmptyResultsOperator = null;
            this.UPole10Nazwa.ExtraActionsOperator = null;
            this.UPole10Nazwa.IsAccepting = false;
            this.UPole10Nazwa.IsValidating = false;
            this.UPole10Nazwa.Location = new System.Drawing.Point(583, 394);
            this.UPole10Nazwa.Name = "UPole10Nazwa";
            this.UPole10Nazwa.Properties.AcceptLookupText = false;
            this.UPole10Nazwa.Properties.ActLikePopupLink = false;
            this.UPole10Nazwa.Properties.BusinessBindingOperator = businessBindingOperator88;
            this.UPole10Nazwa.Properties.CustomReadOnly = false;
            this.UPole10Nazwa.Properties.CustomValidationFirst = false;
            this.UPole10Nazwa.Properties.ExtraActionsOperator = null;
            this.UPole10Nazwa.Properties.QueryOperator = null;
            this.UPole10Nazwa.QueryOperator = null;
            this.UPole10Nazwa.ResultsViewOperator = null;
            this.UPole10Nazwa.Size = new System.Drawing.Size(145, 20);
            this.UPole10Nazwa.TabIndex = 114;
            this.UPole10Nazwa.UniqueId = null;
            validationCancelledOperator122.Editor = this.UPole10Nazwa;
            this.UPole10Nazwa.ValidationCancelledOperator = validationCancelledOperator122;
            // 
            // nazwaTextEdit
            // 
            this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.nazwaTextEdit.Location = new System.Drawing.Point(60, 3);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaTextEdit.TabIndex = 1;
            // 
            // dProgramTextEdit
            // 
            this.dProgramTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DProgram", true));
            this.dProgramTextEdit.Location = new System.Drawing.Point(91, 60);
            this.dProgramTextEdit.Name = "dProgramTextEdit";
            this.dProgramTextEdit.Size = new System.Drawing.Size(100, 20);
            this.dProgramTextEdit.TabIndex = 3;
            // 
            // dProgramArgsTextEdit
            // 
            this.dProgramArgsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DProgramArgs", true));
            this.dProgramArgsTextEdit.Location = new System.Drawing.Point(91, 86);
            this.dProgramArgsTextEdit.Name = "dProgramArgsTextEdit";
            this.dProgramArgsTextEdit.Size = new System.Drawing.Size(100, 20);
            this.dProgramArgsTextEdit.TabIndex = 5;
            // 
            // dPlikTextEdit
            // 
            this.dPlikTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPlik", true));
            this.dPlikTextEdit.Location = new System.Drawing.Point(269, 86);
            this.dPlikTextEdit.Name = "dPlikTextEdit";
            this.dPlikTextEdit.Size = new System.Drawing.Size(100, 20);
            this.dPlikTextEdit.TabIndex = 9;
            // 
            // DPole1Roz
            // 
            this.DPole1Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole1Roz", true));
            this.DPole1Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole1Roz.Location = new System.Drawing.Point(269, 134);
            this.DPole1Roz.Name = "DPole1Roz";
            this.DPole1Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole1Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole1Roz.TabIndex = 13;
            // 
            // uProgramTextEdit
            // 
            this.uProgramTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UProgram", true));
            this.uProgramTextEdit.Location = new System.Drawing.Point(643, 64);
            this.uProgramTextEdit.Name = "uProgramTextEdit";
            this.uProgramTextEdit.Size = new System.Drawing.Size(100, 20);
            this.uProgramTextEdit.TabIndex = 15;
            // 
            // uProgramArgsTextEdit
            // 
            this.uProgramArgsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UProgramArgs", true));
            this.uProgramArgsTextEdit.Location = new System.Drawing.Point(643, 90);
            this.uProgramArgsTextEdit.Name = "uProgramArgsTextEdit";
            this.uProgramArgsTextEdit.Size = new System.Drawing.Size(100, 20);
            this.uProgramArgsTextEdit.TabIndex = 17;
            // 
            // uPlikTextEdit
            // 
            this.uPlikTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPlik", true));
            this.uPlikTextEdit.Location = new System.Drawing.Point(826, 90);
            this.uPlikTextEdit.Name = "uPlikTextEdit";
            this.uPlikTextEdit.Size = new System.Drawing.Size(100, 20);
            this.uPlikTextEdit.TabIndex = 21;
            // 
            // DPole2Roz
            // 
            this.DPole2Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole2Roz", true));
            this.DPole2Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole2Roz.Location = new System.Drawing.Point(269, 160);
            this.DPole2Roz.Name = "DPole2Roz";
            this.DPole2Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole2Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole2Roz.TabIndex = 23;
            // 
            // DPole3Roz
            // 
            this.DPole3Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole3Roz", true));
            this.DPole3Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole3Roz.Location = new System.Drawing.Point(269, 186);
            this.DPole3Roz.Name = "DPole3Roz";
            this.DPole3Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole3Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole3Roz.TabIndex = 25;
            // 
            // DPole4Roz
            // 
            this.DPole4Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole4Roz", true));
            this.DPole4Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole4Roz.Location = new System.Drawing.Point(269, 212);
            this.DPole4Roz.Name = "DPole4Roz";
            this.DPole4Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole4Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole4Roz.TabIndex = 27;
            // 
            // DPole5Roz
            // 
            this.DPole5Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole5Roz", true));
            this.DPole5Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole5Roz.Location = new System.Drawing.Point(269, 238);
            this.DPole5Roz.Name = "DPole5Roz";
            this.DPole5Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole5Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole5Roz.TabIndex = 29;
            // 
            // UPole1Roz
            // 
            this.UPole1Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole1Roz", true));
            this.UPole1Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole1Roz.Location = new System.Drawing.Point(819, 160);
            this.UPole1Roz.Name = "UPole1Roz";
            this.UPole1Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole1Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole1Roz.TabIndex = 31;
            // 
            // UPole2Roz
            // 
            this.UPole2Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole2Roz", true));
            this.UPole2Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole2Roz.Location = new System.Drawing.Point(819, 186);
            this.UPole2Roz.Name = "UPole2Roz";
            this.UPole2Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole2Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole2Roz.TabIndex = 33;
            // 
            // UPole3Roz
            // 
            this.UPole3Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole3Roz", true));
            this.UPole3Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole3Roz.Location = new System.Drawing.Point(819, 212);
            this.UPole3Roz.Name = "UPole3Roz";
            this.UPole3Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole3Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole3Roz.TabIndex = 35;
            // 
            // UPole4Roz
            // 
            this.UPole4Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole4Roz", true));
            this.UPole4Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole4Roz.Location = new System.Drawing.Point(819, 238);
            this.UPole4Roz.Name = "UPole4Roz";
            this.UPole4Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole4Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole4Roz.TabIndex = 37;
            // 
            // UPole5Roz
            // 
            this.UPole5Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole5Roz", true));
            this.UPole5Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole5Roz.Location = new System.Drawing.Point(819, 264);
            this.UPole5Roz.Name = "UPole5Roz";
            this.UPole5Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole5Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole5Roz.TabIndex = 39;
            // 
            // folderTextEdit
            // 
            this.folderTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Folder", true));
            this.folderTextEdit.Location = new System.Drawing.Point(399, 26);
            this.folderTextEdit.Name = "folderTextEdit";
            this.folderTextEdit.Size = new System.Drawing.Size(100, 20);
            this.folderTextEdit.TabIndex = 73;
            // 
            // DPole6Roz
            // 
            this.DPole6Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole6Roz", true));
            this.DPole6Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole6Roz.Location = new System.Drawing.Point(269, 264);
            this.DPole6Roz.Name = "DPole6Roz";
            this.DPole6Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole6Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole6Roz.TabIndex = 86;
            // 
            // DPole7Roz
            // 
            this.DPole7Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole7Roz", true));
            this.DPole7Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole7Roz.Location = new System.Drawing.Point(269, 290);
            this.DPole7Roz.Name = "DPole7Roz";
            this.DPole7Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole7Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole7Roz.TabIndex = 89;
            // 
            // DPole8Roz
            // 
            this.DPole8Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole8Roz", true));
            this.DPole8Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole8Roz.Location = new System.Drawing.Point(269, 316);
            this.DPole8Roz.Name = "DPole8Roz";
            this.DPole8Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole8Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole8Roz.TabIndex = 92;
            // 
            // DPole9Roz
            // 
            this.DPole9Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole9Roz", true));
            this.DPole9Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole9Roz.Location = new System.Drawing.Point(269, 342);
            this.DPole9Roz.Name = "DPole9Roz";
            this.DPole9Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole9Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole9Roz.TabIndex = 95;
            // 
            // DPole10Roz
            // 
            this.DPole10Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DPole10Roz", true));
            this.DPole10Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPole10Roz.Location = new System.Drawing.Point(269, 368);
            this.DPole10Roz.Name = "DPole10Roz";
            this.DPole10Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPole10Roz.Size = new System.Drawing.Size(100, 20);
            this.DPole10Roz.TabIndex = 98;
            // 
            // UPole6Roz
            // 
            this.UPole6Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole6Roz", true));
            this.UPole6Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole6Roz.Location = new System.Drawing.Point(819, 290);
            this.UPole6Roz.Name = "UPole6Roz";
            this.UPole6Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole6Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole6Roz.TabIndex = 101;
            // 
            // UPole7Roz
            // 
            this.UPole7Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole7Roz", true));
            this.UPole7Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole7Roz.Location = new System.Drawing.Point(819, 316);
            this.UPole7Roz.Name = "UPole7Roz";
            this.UPole7Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole7Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole7Roz.TabIndex = 104;
            // 
            // UPole8Roz
            // 
            this.UPole8Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole8Roz", true));
            this.UPole8Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole8Roz.Location = new System.Drawing.Point(819, 342);
            this.UPole8Roz.Name = "UPole8Roz";
            this.UPole8Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole8Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole8Roz.TabIndex = 107;
            // 
            // UPole9Roz
            // 
            this.UPole9Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole9Roz", true));
            this.UPole9Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole9Roz.Location = new System.Drawing.Point(819, 368);
            this.UPole9Roz.Name = "UPole9Roz";
            this.UPole9Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole9Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole9Roz.TabIndex = 110;
            // 
            // UPole10Roz
            // 
            this.UPole10Roz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UPole10Roz", true));
            this.UPole10Roz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UPole10Roz.Location = new System.Drawing.Point(819, 394);
            this.UPole10Roz.Name = "UPole10Roz";
            this.UPole10Roz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UPole10Roz.Size = new System.Drawing.Size(100, 20);
            this.UPole10Roz.TabIndex = 113;
            // 
            // USeparator
            // 
            this.USeparator.BusinessBindingOperator = businessBindingOperator89;
            this.USeparator.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "USeparator", true));
            this.USeparator.EmptyResultsOperator = null;
            this.USeparator.ExtraActionsOperator = null;
            this.USeparator.IsAccepting = false;
            this.USeparator.IsValidating = false;
            this.USeparator.Location = new System.Drawing.Point(826, 64);
            this.USeparator.Name = "USeparator";
            this.USeparator.Properties.AcceptLookupText = false;
            this.USeparator.Properties.ActLikePopupLink = false;
            this.USeparator.Properties.BusinessBindingOperator = businessBindingOperator89;
            this.USeparator.Properties.CustomReadOnly = false;
            this.USeparator.Properties.CustomValidationFirst = false;
            this.USeparator.Properties.ExtraActionsOperator = null;
            this.USeparator.Properties.QueryOperator = null;
            this.USeparator.QueryOperator = null;
            this.USeparator.ResultsViewOperator = null;
            this.USeparator.Size = new System.Drawing.Size(100, 20);
            this.USeparator.TabIndex = 116;
            this.USeparator.UniqueId = null;
            validationCancelledOperator123.Editor = this.USeparator;
            this.USeparator.ValidationCancelledOperator = validationCancelledOperator123;
            // 
            // DSeparator
            // 
            this.DSeparator.BusinessBindingOperator = businessBindingOperator90;
            this.DSeparator.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DSeparator", true));
            this.DSeparator.EmptyResultsOperator = null;
            this.DSeparator.ExtraActionsOperator = null;
            this.DSeparator.IsAccepting = false;
            this.DSeparator.IsValidating = false;
            this.DSeparator.Location = new System.Drawing.Point(269, 60);
            this.DSeparator.Name = "DSeparator";
            this.DSeparator.Properties.AcceptLookupText = false;
            this.DSeparator.Properties.ActLikePopupLink = false;
            this.DSeparator.Properties.BusinessBindingOperator = businessBindingOperator90;
            this.DSeparator.Properties.CustomReadOnly = false;
            this.DSeparator.Properties.CustomValidationFirst = false;
            this.DSeparator.Properties.ExtraActionsOperator = null;
            this.DSeparator.Properties.QueryOperator = null;
            this.DSeparator.QueryOperator = null;
            this.DSeparator.ResultsViewOperator = null;
            this.DSeparator.Size = new System.Drawing.Size(145, 20);
            this.DSeparator.TabIndex = 117;
            this.DSeparator.UniqueId = null;
            validationCancelledOperator124.Editor = this.DSeparator;
            this.DSeparator.ValidationCancelledOperator = validationCancelledOperator124;
            // 
            // pdcDefinicjaKolektoraEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DSeparator);
            this.Controls.Add(this.USeparator);
            this.Controls.Add(this.UPole10Wyr);
            this.Controls.Add(this.UPole10Nazwa);
            this.Controls.Add(this.UPole10Roz);
            this.Controls.Add(this.UPole9Wyr);
            this.Controls.Add(this.UPole9Nazwa);
            this.Controls.Add(this.UPole9Roz);
            this.Controls.Add(this.UPole8Wyr);
            this.Controls.Add(this.UPole8Nazwa);
            this.Controls.Add(this.UPole8Roz);
            this.Controls.Add(this.UPole7Wyr);
            this.Controls.Add(this.UPole7Nazwa);
            this.Controls.Add(this.UPole7Roz);
            this.Controls.Add(this.UPole6Wyr);
            this.Controls.Add(this.UPole6Nazwa);
            this.Controls.Add(this.UPole6Roz);
            this.Controls.Add(this.DPole10Wyr);
            this.Controls.Add(this.DPole10Nazwa);
            this.Controls.Add(this.DPole10Roz);
            this.Controls.Add(this.DPole9Wyr);
            this.Controls.Add(this.DPole9Nazwa);
            this.Controls.Add(this.DPole9Roz);
            this.Controls.Add(this.DPole8Wyr);
            this.Controls.Add(this.DPole8Nazwa);
            this.Controls.Add(this.DPole8Roz);
            this.Controls.Add(this.DPole7Wyr);
            this.Controls.Add(this.DPole7Nazwa);
            this.Controls.Add(this.DPole7Roz);
            this.Controls.Add(this.DPole6Wyr);
            this.Controls.Add(this.DPole6Nazwa);
            this.Controls.Add(this.DPole6Roz);
            this.Controls.Add(this.UKodowanie);
            this.Controls.Add(this.DKodowanie);
            this.Controls.Add(this.UPole5Wyr);
            this.Controls.Add(this.UPole4Wyr);
            this.Controls.Add(this.UPole3Wyr);
            this.Controls.Add(this.UPole2Wyr);
            this.Controls.Add(this.UPole1Wyr);
            this.Controls.Add(this.DPole5Wyr);
            this.Controls.Add(this.DPole4Wyr);
            this.Controls.Add(this.DPole3Wyr);
            this.Controls.Add(this.DPole2Wyr);
            this.Controls.Add(this.DPole1Wyr);
            this.Controls.Add(folderLabel);
            this.Controls.Add(this.folderTextEdit);
            this.Controls.Add(this.UPole5Nazwa);
            this.Controls.Add(this.UPole4Nazwa);
            this.Controls.Add(this.UPole3Nazwa);
            this.Controls.Add(this.UPole2Nazwa);
            this.Controls.Add(this.UPole1Nazwa);
            this.Controls.Add(this.DPole5Nazwa);
            this.Controls.Add(this.DPole4Nazwa);
            this.Controls.Add(this.DPole3Nazwa);
            this.Controls.Add(this.DPole2Nazwa);
            this.Controls.Add(this.DPole1Nazwa);
            this.Controls.Add(uPole5SzerLabel);
            this.Controls.Add(this.UPole5Roz);
            this.Controls.Add(uPole4SzerLabel);
            this.Controls.Add(this.UPole4Roz);
            this.Controls.Add(uPole3SzerLabel);
            this.Controls.Add(this.UPole3Roz);
            this.Controls.Add(uPole2SzerLabel);
            this.Controls.Add(this.UPole2Roz);
            this.Controls.Add(uPole1SzerLabel);
            this.Controls.Add(this.UPole1Roz);
            this.Controls.Add(dPole5SzerLabel);
            this.Controls.Add(this.DPole5Roz);
            this.Controls.Add(dPole4SzerLabel);
            this.Controls.Add(this.DPole4Roz);
            this.Controls.Add(dPole3SzerLabel);
            this.Controls.Add(this.DPole3Roz);
            this.Controls.Add(dPole2SzerLabel);
            this.Controls.Add(this.DPole2Roz);
            this.Controls.Add(uPlikLabel);
            this.Controls.Add(this.uPlikTextEdit);
            this.Controls.Add(uSeparatorLabel);
            this.Controls.Add(uProgramArgsLabel);
            this.Controls.Add(this.uProgramArgsTextEdit);
            this.Controls.Add(uProgramLabel);
            this.Controls.Add(this.uProgramTextEdit);
            this.Controls.Add(dPole1SzerLabel);
            this.Controls.Add(this.DPole1Roz);
            this.Controls.Add(dPlikLabel);
            this.Controls.Add(this.dPlikTextEdit);
            this.Controls.Add(dSeparatorLabel);
            this.Controls.Add(dProgramArgsLabel);
            this.Controls.Add(this.dProgramArgsTextEdit);
            this.Controls.Add(dProgramLabel);
            this.Controls.Add(this.dProgramTextEdit);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.nazwaTextEdit);
            this.Name = "pdcDefinicjaKolektoraEditorControl";
            this.Size = new System.Drawing.Size(1157, 554);
            ((System.ComponentModel.ISupportInitialize)(this.DPole1Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole2Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole3Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole4Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole5Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole1Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole2Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole3Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole4Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole5Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole1Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole2Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole3Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole4Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole5Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole1Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole2Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole3Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole4Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole5Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DKodowanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UKodowanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole6Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole6Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole7Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole7Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole8Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole8Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole9Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole9Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole10Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole10Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole6Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole6Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole7Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole7Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole8Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole8Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole9Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole9Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole10Wyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole10Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dProgramTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dProgramArgsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPlikTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole1Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uProgramTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uProgramArgsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPlikTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole2Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole3Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole4Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole5Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole1Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole2Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole3Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole4Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole5Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole6Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole7Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole8Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole9Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPole10Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole6Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole7Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole8Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole9Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPole10Roz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.USeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSeparator.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
 
        #endregion 

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
        private DevExpress.XtraEditors.TextEdit dProgramTextEdit;
        private DevExpress.XtraEditors.TextEdit dProgramArgsTextEdit;
        private DevExpress.XtraEditors.TextEdit dPlikTextEdit;
        private DevExpress.XtraEditors.SpinEdit DPole1Roz;
        private DevExpress.XtraEditors.TextEdit uProgramTextEdit;
        private DevExpress.XtraEditors.TextEdit uProgramArgsTextEdit;
        private DevExpress.XtraEditors.TextEdit uPlikTextEdit;
        private DevExpress.XtraEditors.SpinEdit DPole2Roz;
        private DevExpress.XtraEditors.SpinEdit DPole3Roz;
        private DevExpress.XtraEditors.SpinEdit DPole4Roz;
        private DevExpress.XtraEditors.SpinEdit DPole5Roz;
        private DevExpress.XtraEditors.SpinEdit UPole1Roz;
        private DevExpress.XtraEditors.SpinEdit UPole2Roz;
        private DevExpress.XtraEditors.SpinEdit UPole3Roz;
        private DevExpress.XtraEditors.SpinEdit UPole4Roz;
        private DevExpress.XtraEditors.SpinEdit UPole5Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole1Nazwa;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole2Nazwa;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole3Nazwa;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole4Nazwa;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole5Nazwa;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole1Nazwa;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole2Nazwa;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole3Nazwa;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole4Nazwa;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole5Nazwa;
        private DevExpress.XtraEditors.TextEdit folderTextEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole1Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole2Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole3Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole4Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole5Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole1Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole2Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole3Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole4Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole5Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DKodowanie;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UKodowanie;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole6Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole6Nazwa;
        private DevExpress.XtraEditors.SpinEdit DPole6Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole7Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole7Nazwa;
        private DevExpress.XtraEditors.SpinEdit DPole7Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole8Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole8Nazwa;
        private DevExpress.XtraEditors.SpinEdit DPole8Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole9Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole9Nazwa;
        private DevExpress.XtraEditors.SpinEdit DPole9Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole10Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DPole10Nazwa;
        private DevExpress.XtraEditors.SpinEdit DPole10Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole6Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole6Nazwa;
        private DevExpress.XtraEditors.SpinEdit UPole6Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole7Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole7Nazwa;
        private DevExpress.XtraEditors.SpinEdit UPole7Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole8Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole8Nazwa;
        private DevExpress.XtraEditors.SpinEdit UPole8Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole9Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole9Nazwa;
        private DevExpress.XtraEditors.SpinEdit UPole9Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole10Wyr;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UPole10Nazwa;
        private DevExpress.XtraEditors.SpinEdit UPole10Roz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor USeparator;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DSeparator;
    }
}
