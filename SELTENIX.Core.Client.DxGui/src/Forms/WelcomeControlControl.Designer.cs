namespace SELTENIX.Core.Client.DxGui.Forms
{
    partial class WelcomeControlControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.lookupControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.gp = new SELTENIX.Core.Controls.Controls.BackgroundPanel();
            this.leftTopInfoLabel = new System.Windows.Forms.Label();
            this.leftBottomInfoLabel = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.usersLinkBar = new SELTENIX.Core.Controls.Controls.TransparentLinkBar();
            this.labelMostFrequent = new System.Windows.Forms.Label();
            this.labelLast = new System.Windows.Forms.Label();
            this.linkBarMostFrequent = new SELTENIX.Core.Controls.Controls.TransparentLinkBar();
            this.linkBarLast = new SELTENIX.Core.Controls.Controls.TransparentLinkBar();
            this.pb2 = new SELTENIX.Core.Controls.Controls.TransparentControl();
            this.lcgp = new System.Windows.Forms.Panel();
            this.checkPolecenia = new DevExpress.XtraEditors.CheckEdit();
            this.checkDane = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.gp.SuspendLayout();
            this.lcgp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPolecenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDane.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookupControl
            // 
            this.lookupControl.BusinessBindingOperator = businessBindingOperator1;
            this.lookupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookupControl.EmptyResultsOperator = null;
            this.lookupControl.ExtraActionsOperator = null;
            this.lookupControl.IsAccepting = false;
            this.lookupControl.IsValidating = false;
            this.lookupControl.Location = new System.Drawing.Point(0, 0);
            this.lookupControl.Name = "lookupControl";
            this.lookupControl.Properties.AcceptLookupText = false;
            this.lookupControl.Properties.ActLikePopupLink = false;
            this.lookupControl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lookupControl.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lookupControl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lookupControl.Properties.Appearance.Options.UseBackColor = true;
            this.lookupControl.Properties.Appearance.Options.UseBorderColor = true;
            this.lookupControl.Properties.Appearance.Options.UseFont = true;
            this.lookupControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookupControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.lookupControl.Properties.CustomReadOnly = false;
            this.lookupControl.Properties.CustomValidationFirst = false;
            this.lookupControl.Properties.ExtraActionsOperator = null;
            this.lookupControl.Properties.QueryOperator = null;
            this.lookupControl.QueryOperator = null;
            this.lookupControl.ResultsViewOperator = null;
            this.lookupControl.Size = new System.Drawing.Size(557, 26);
            this.lookupControl.TabIndex = 1;
            this.lookupControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.lookupControl;
            this.lookupControl.ValidationCancelledOperator = validationCancelledOperator1;
            this.lookupControl.Enter += new System.EventHandler(this.lookupControl_Enter);
            // 
            // gp
            // 
            this.gp.Controls.Add(this.leftTopInfoLabel);
            this.gp.Controls.Add(this.leftBottomInfoLabel);
            this.gp.Controls.Add(this.labelUser);
            this.gp.Controls.Add(this.usersLinkBar);
            this.gp.Controls.Add(this.labelMostFrequent);
            this.gp.Controls.Add(this.labelLast);
            this.gp.Controls.Add(this.linkBarMostFrequent);
            this.gp.Controls.Add(this.linkBarLast);
            this.gp.Controls.Add(this.pb2);
            this.gp.Controls.Add(this.lcgp);
            this.gp.Location = new System.Drawing.Point(62, 18);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(858, 584);
            this.gp.TabIndex = 0;
            this.gp.SizeChanged += new System.EventHandler(this.gp_SizeChanged);
            this.gp.Paint += new System.Windows.Forms.PaintEventHandler(this.gp_Paint);
            // 
            // leftTopInfoLabel
            // 
            this.leftTopInfoLabel.AutoSize = true;
            this.leftTopInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.leftTopInfoLabel.ForeColor = System.Drawing.Color.DimGray;
            this.leftTopInfoLabel.Location = new System.Drawing.Point(3, 5);
            this.leftTopInfoLabel.Name = "leftTopInfoLabel";
            this.leftTopInfoLabel.Size = new System.Drawing.Size(84, 13);
            this.leftTopInfoLabel.TabIndex = 8;
            this.leftTopInfoLabel.Text = "leftTopInfoLabel";
            this.leftTopInfoLabel.Visible = false;
            // 
            // leftBottomInfoLabel
            // 
            this.leftBottomInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.leftBottomInfoLabel.AutoSize = true;
            this.leftBottomInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.leftBottomInfoLabel.ForeColor = System.Drawing.Color.DimGray;
            this.leftBottomInfoLabel.Location = new System.Drawing.Point(3, 557);
            this.leftBottomInfoLabel.Name = "leftBottomInfoLabel";
            this.leftBottomInfoLabel.Size = new System.Drawing.Size(98, 13);
            this.leftBottomInfoLabel.TabIndex = 0;
            this.leftBottomInfoLabel.Text = "leftBottomInfoLabel";
            this.leftBottomInfoLabel.Visible = false;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.BackColor = System.Drawing.Color.Transparent;
            this.labelUser.Location = new System.Drawing.Point(236, 157);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(35, 13);
            this.labelUser.TabIndex = 7;
            this.labelUser.Text = "label1";
            // 
            // usersLinkBar
            // 
            this.usersLinkBar.AllowDrop = true;
            this.usersLinkBar.BackColor = System.Drawing.Color.Transparent;
            this.usersLinkBar.DrawBackground = true;
            this.usersLinkBar.Location = new System.Drawing.Point(239, 173);
            this.usersLinkBar.Name = "usersLinkBar";
            this.usersLinkBar.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Vertical;
            this.usersLinkBar.Size = new System.Drawing.Size(230, 234);
            this.usersLinkBar.TabIndex = 1;
            this.usersLinkBar.Visible = false;
            this.usersLinkBar.DragDrop += new System.Windows.Forms.DragEventHandler(this.transparentLinkBar1_DragDrop);
            this.usersLinkBar.DragOver += new System.Windows.Forms.DragEventHandler(this.transparentLinkBar1_DragOver);
            // 
            // labelMostFrequent
            // 
            this.labelMostFrequent.AutoSize = true;
            this.labelMostFrequent.BackColor = System.Drawing.Color.Transparent;
            this.labelMostFrequent.Location = new System.Drawing.Point(472, 157);
            this.labelMostFrequent.Name = "labelMostFrequent";
            this.labelMostFrequent.Size = new System.Drawing.Size(35, 13);
            this.labelMostFrequent.TabIndex = 6;
            this.labelMostFrequent.Text = "label2";
            // 
            // labelLast
            // 
            this.labelLast.AutoSize = true;
            this.labelLast.BackColor = System.Drawing.Color.Transparent;
            this.labelLast.Location = new System.Drawing.Point(3, 157);
            this.labelLast.Name = "labelLast";
            this.labelLast.Size = new System.Drawing.Size(35, 13);
            this.labelLast.TabIndex = 5;
            this.labelLast.Text = "label1";
            // 
            // linkBarMostFrequent
            // 
            this.linkBarMostFrequent.BackColor = System.Drawing.Color.Transparent;
            this.linkBarMostFrequent.DrawBackground = true;
            this.linkBarMostFrequent.Location = new System.Drawing.Point(475, 173);
            this.linkBarMostFrequent.Name = "linkBarMostFrequent";
            this.linkBarMostFrequent.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Vertical;
            this.linkBarMostFrequent.Size = new System.Drawing.Size(230, 234);
            this.linkBarMostFrequent.TabIndex = 4;
            this.linkBarMostFrequent.Visible = false;
            // 
            // linkBarLast
            // 
            this.linkBarLast.BackColor = System.Drawing.Color.Transparent;
            this.linkBarLast.DrawBackground = true;
            this.linkBarLast.Location = new System.Drawing.Point(3, 173);
            this.linkBarLast.Name = "linkBarLast";
            this.linkBarLast.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Vertical;
            this.linkBarLast.Size = new System.Drawing.Size(230, 234);
            this.linkBarLast.TabIndex = 0;
            this.linkBarLast.Visible = false;
            // 
            // pb2
            // 
            this.pb2.DrawBackground = false;
            this.pb2.HeaderText = null;
            this.pb2.Image = null;
            this.pb2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pb2.Location = new System.Drawing.Point(200, 5);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(292, 111);
            this.pb2.TabIndex = 0;
            this.pb2.TabStop = false;
            // 
            // lcgp
            // 
            this.lcgp.BackColor = System.Drawing.Color.Transparent;
            this.lcgp.Controls.Add(this.lookupControl);
            this.lcgp.Controls.Add(this.checkPolecenia);
            this.lcgp.Controls.Add(this.checkDane);
            this.lcgp.Location = new System.Drawing.Point(0, 120);
            this.lcgp.Name = "lcgp";
            this.lcgp.Size = new System.Drawing.Size(705, 28);
            this.lcgp.TabIndex = 2;
            this.lcgp.Visible = false;
            // 
            // checkPolecenia
            // 
            this.checkPolecenia.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkPolecenia.EditValue = true;
            this.checkPolecenia.Location = new System.Drawing.Point(557, 0);
            this.checkPolecenia.Name = "checkPolecenia";
            this.checkPolecenia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkPolecenia.Properties.Appearance.Options.UseFont = true;
            this.checkPolecenia.Properties.AutoWidth = true;
            this.checkPolecenia.Properties.Caption = "Polecenia";
            this.checkPolecenia.Size = new System.Drawing.Size(89, 24);
            this.checkPolecenia.TabIndex = 4;
            // 
            // checkDane
            // 
            this.checkDane.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkDane.Location = new System.Drawing.Point(646, 0);
            this.checkDane.Name = "checkDane";
            this.checkDane.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkDane.Properties.Appearance.Options.UseFont = true;
            this.checkDane.Properties.AutoWidth = true;
            this.checkDane.Properties.Caption = "Dane";
            this.checkDane.Size = new System.Drawing.Size(59, 24);
            this.checkDane.TabIndex = 5;
            // 
            // WelcomeControlControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gp);
            this.Name = "WelcomeControlControl";
            this.Size = new System.Drawing.Size(973, 660);
            ((System.ComponentModel.ISupportInitialize)(this.lookupControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            this.lcgp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkPolecenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDane.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELTENIX.Core.Controls.Controls.BackgroundPanel gp;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor lookupControl;
        private System.Windows.Forms.Panel lcgp;
        private DevExpress.XtraEditors.CheckEdit checkDane;
        private DevExpress.XtraEditors.CheckEdit checkPolecenia;
        private SELTENIX.Core.Controls.Controls.TransparentLinkBar linkBarLast;
        private SELTENIX.Core.Controls.Controls.TransparentLinkBar linkBarMostFrequent;
        private SELTENIX.Core.Controls.Controls.TransparentControl pb2;
        private System.Windows.Forms.Label labelMostFrequent;
        private System.Windows.Forms.Label labelLast;
        private SELTENIX.Core.Controls.Controls.TransparentLinkBar usersLinkBar;
        private System.Windows.Forms.Label labelUser;
        private DevExpress.Utils.ToolTipController toolTipController;
        private System.Windows.Forms.Label leftBottomInfoLabel;
        private System.Windows.Forms.Label leftTopInfoLabel;
    }
}
