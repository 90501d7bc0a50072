namespace SELTENIX.Core.Client.DxGui
{
    partial class DxMessageBox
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxMessage = new DevExpress.XtraEditors.MemoEdit();
            this.panelImages = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.moreInfoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlForText = new DevExpress.XtraEditors.PanelControl();
            this.splitter = new DevExpress.XtraEditors.SplitterControl();
            this.buttonsPanel = new SELTENIX.Core.Controls.Controls.PicturePanel();
            this.linkMail = new SELTENIX.Core.Controls.Controls.GinaLink();
            this.linkScreenShot = new SELTENIX.Core.Controls.Controls.GinaLink();
            this.linkCancel = new SELTENIX.Core.Controls.Controls.GinaLink();
            this.linkNo = new SELTENIX.Core.Controls.Controls.GinaLink();
            this.linkYes = new SELTENIX.Core.Controls.Controls.GinaLink();
            this.linkOk = new SELTENIX.Core.Controls.Controls.GinaLink();
            this.linkMoreInfo = new SELTENIX.Core.Controls.Controls.GinaLink();
            this.checkDebug = new DevExpress.XtraEditors.CheckEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonYes = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMessage.Properties)).BeginInit();
            this.panelImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moreInfoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlForText)).BeginInit();
            this.panelControlForText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonsPanel)).BeginInit();
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebug.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMessage.Location = new System.Drawing.Point(2, 2);
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textBoxMessage.Properties.Appearance.Options.UseFont = true;
            this.textBoxMessage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textBoxMessage.Properties.ReadOnly = true;
            this.textBoxMessage.Size = new System.Drawing.Size(394, 236);
            this.textBoxMessage.TabIndex = 2;
            // 
            // panelImages
            // 
            this.panelImages.Controls.Add(this.pictureBox1);
            this.panelImages.Controls.Add(this.pictureBox2);
            this.panelImages.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelImages.Location = new System.Drawing.Point(0, 42);
            this.panelImages.Name = "panelImages";
            this.panelImages.Size = new System.Drawing.Size(153, 320);
            this.panelImages.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(153, 154);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox2.Location = new System.Drawing.Point(0, 154);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(153, 166);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // moreInfoEdit
            // 
            this.moreInfoEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.moreInfoEdit.Location = new System.Drawing.Point(2, 243);
            this.moreInfoEdit.Name = "moreInfoEdit";
            this.moreInfoEdit.Properties.ReadOnly = true;
            this.moreInfoEdit.Size = new System.Drawing.Size(394, 75);
            this.moreInfoEdit.TabIndex = 5;
            this.moreInfoEdit.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelTitle);
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.simpleButton2);
            this.panelControl2.Controls.Add(this.simpleButton3);
            this.panelControl2.Controls.Add(this.simpleButton4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(551, 42);
            this.panelControl2.TabIndex = 6;
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Location = new System.Drawing.Point(22, 10);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(84, 16);
            this.labelTitle.TabIndex = 4;
            this.labelTitle.Text = "MessageTitle";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(22, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(529, 10);
            this.panelControl5.TabIndex = 8;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(22, 42);
            this.panelControl4.TabIndex = 7;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Location = new System.Drawing.Point(352, 54);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Visible = false;
            // 
            // simpleButton2
            // 
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.No;
            this.simpleButton2.Location = new System.Drawing.Point(270, 54);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "No";
            this.simpleButton2.Visible = false;
            // 
            // simpleButton3
            // 
            this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton3.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButton3.Location = new System.Drawing.Point(188, 54);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = "Yes";
            this.simpleButton3.Visible = false;
            // 
            // simpleButton4
            // 
            this.simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton4.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton4.Location = new System.Drawing.Point(106, 54);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = "Ok";
            this.simpleButton4.Visible = false;
            // 
            // panelControlForText
            // 
            this.panelControlForText.Controls.Add(this.textBoxMessage);
            this.panelControlForText.Controls.Add(this.splitter);
            this.panelControlForText.Controls.Add(this.moreInfoEdit);
            this.panelControlForText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlForText.Location = new System.Drawing.Point(153, 42);
            this.panelControlForText.Name = "panelControlForText";
            this.panelControlForText.Size = new System.Drawing.Size(398, 320);
            this.panelControlForText.TabIndex = 7;
            // 
            // splitter
            // 
            this.splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter.Location = new System.Drawing.Point(2, 238);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(394, 5);
            this.splitter.TabIndex = 6;
            this.splitter.TabStop = false;
            this.splitter.Visible = false;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Alpha = 1F;
            this.buttonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonsPanel.Controls.Add(this.linkMail);
            this.buttonsPanel.Controls.Add(this.linkScreenShot);
            this.buttonsPanel.Controls.Add(this.linkCancel);
            this.buttonsPanel.Controls.Add(this.linkNo);
            this.buttonsPanel.Controls.Add(this.linkYes);
            this.buttonsPanel.Controls.Add(this.linkOk);
            this.buttonsPanel.Controls.Add(this.linkMoreInfo);
            this.buttonsPanel.Controls.Add(this.checkDebug);
            this.buttonsPanel.Controls.Add(this.buttonCancel);
            this.buttonsPanel.Controls.Add(this.buttonNo);
            this.buttonsPanel.Controls.Add(this.buttonYes);
            this.buttonsPanel.Controls.Add(this.buttonOk);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Image = null;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 362);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Offset = new System.Drawing.Point(0, 0);
            this.buttonsPanel.Size = new System.Drawing.Size(551, 43);
            this.buttonsPanel.TabIndex = 0;
            // 
            // linkMail
            // 
            this.linkMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkMail.AutoSize = true;
            this.linkMail.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.linkMail.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkMail.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkMail.Location = new System.Drawing.Point(514, 21);
            this.linkMail.Name = "linkMail";
            this.linkMail.Size = new System.Drawing.Size(25, 13);
            this.linkMail.TabIndex = 12;
            this.linkMail.TabStop = true;
            this.linkMail.Text = "Mail";
            this.linkMail.Visible = false;
            this.linkMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ginaLink2_LinkClicked);
            // 
            // linkScreenShot
            // 
            this.linkScreenShot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkScreenShot.AutoSize = true;
            this.linkScreenShot.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.linkScreenShot.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkScreenShot.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkScreenShot.Location = new System.Drawing.Point(449, 21);
            this.linkScreenShot.Name = "linkScreenShot";
            this.linkScreenShot.Size = new System.Drawing.Size(62, 13);
            this.linkScreenShot.TabIndex = 11;
            this.linkScreenShot.TabStop = true;
            this.linkScreenShot.Text = "ScreenShot";
            this.linkScreenShot.Visible = false;
            this.linkScreenShot.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ginaLink1_LinkClicked);
            // 
            // linkCancel
            // 
            this.linkCancel.AutoSize = true;
            this.linkCancel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.linkCancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.linkCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkCancel.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
            this.linkCancel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkCancel.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkCancel.Location = new System.Drawing.Point(336, 9);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.Size = new System.Drawing.Size(53, 17);
            this.linkCancel.TabIndex = 9;
            this.linkCancel.TabStop = true;
            this.linkCancel.Text = "Cancel";
            this.linkCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkCancel.Visible = false;
            this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
            this.linkCancel.Click += new System.EventHandler(this.linkOk_Click);
            this.linkCancel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkKeyDown);
            // 
            // linkNo
            // 
            this.linkNo.AutoSize = true;
            this.linkNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.linkNo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.linkNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkNo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkNo.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkNo.Location = new System.Drawing.Point(246, 9);
            this.linkNo.Name = "linkNo";
            this.linkNo.Size = new System.Drawing.Size(28, 17);
            this.linkNo.TabIndex = 8;
            this.linkNo.TabStop = true;
            this.linkNo.Text = "No";
            this.linkNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkNo.Visible = false;
            this.linkNo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
            this.linkNo.Click += new System.EventHandler(this.linkOk_Click);
            this.linkNo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkKeyDown);
            // 
            // linkYes
            // 
            this.linkYes.AutoSize = true;
            this.linkYes.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.linkYes.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.linkYes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkYes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkYes.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkYes.Location = new System.Drawing.Point(185, 9);
            this.linkYes.Name = "linkYes";
            this.linkYes.Size = new System.Drawing.Size(32, 17);
            this.linkYes.TabIndex = 7;
            this.linkYes.TabStop = true;
            this.linkYes.Text = "Yes";
            this.linkYes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkYes.Visible = false;
            this.linkYes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
            this.linkYes.Click += new System.EventHandler(this.linkOk_Click);
            this.linkYes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkKeyDown);
            // 
            // linkOk
            // 
            this.linkOk.AutoSize = true;
            this.linkOk.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.linkOk.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.linkOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkOk.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkOk.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkOk.Location = new System.Drawing.Point(150, 9);
            this.linkOk.Name = "linkOk";
            this.linkOk.Size = new System.Drawing.Size(27, 17);
            this.linkOk.TabIndex = 6;
            this.linkOk.TabStop = true;
            this.linkOk.Text = "Ok";
            this.linkOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkOk.Visible = false;
            this.linkOk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
            this.linkOk.Click += new System.EventHandler(this.linkOk_Click);
            this.linkOk.Paint += new System.Windows.Forms.PaintEventHandler(this.linkOk_Paint);
            this.linkOk.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkKeyDown);
            // 
            // linkMoreInfo
            // 
            this.linkMoreInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkMoreInfo.AutoSize = true;
            this.linkMoreInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.linkMoreInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkMoreInfo.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkMoreInfo.Location = new System.Drawing.Point(449, 7);
            this.linkMoreInfo.Name = "linkMoreInfo";
            this.linkMoreInfo.Size = new System.Drawing.Size(92, 13);
            this.linkMoreInfo.TabIndex = 10;
            this.linkMoreInfo.TabStop = true;
            this.linkMoreInfo.Text = "More Information";
            this.linkMoreInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMoreInfo_LinkClicked);
            // 
            // checkDebug
            // 
            this.checkDebug.Location = new System.Drawing.Point(5, 7);
            this.checkDebug.Name = "checkDebug";
            this.checkDebug.Properties.Caption = "Debug";
            this.checkDebug.Size = new System.Drawing.Size(75, 19);
            this.checkDebug.TabIndex = 4;
            this.checkDebug.TabStop = false;
            this.checkDebug.Visible = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(352, 54);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Visible = false;
            // 
            // buttonNo
            // 
            this.buttonNo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNo.Location = new System.Drawing.Point(270, 54);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(75, 23);
            this.buttonNo.TabIndex = 2;
            this.buttonNo.Text = "No";
            this.buttonNo.Visible = false;
            // 
            // buttonYes
            // 
            this.buttonYes.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonYes.Location = new System.Drawing.Point(188, 54);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(75, 23);
            this.buttonYes.TabIndex = 1;
            this.buttonYes.Text = "Yes";
            this.buttonYes.Visible = false;
            // 
            // buttonOk
            // 
            this.buttonOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(106, 54);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Visible = false;
            // 
            // DxMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 405);
            this.Controls.Add(this.panelControlForText);
            this.Controls.Add(this.panelImages);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.buttonsPanel);
            this.KeyPreview = true;
            this.Name = "DxMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DefaultMessageBox";
            this.Activated += new System.EventHandler(this.DxMessageBox_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMessage.Properties)).EndInit();
            this.panelImages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moreInfoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlForText)).EndInit();
            this.panelControlForText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonsPanel)).EndInit();
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebug.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
