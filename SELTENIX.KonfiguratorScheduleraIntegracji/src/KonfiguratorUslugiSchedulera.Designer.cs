namespace KonfiguratorScheduleraIntegracji
{
	partial class KonfiguratorUslugiSchedulera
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
			this.buttonKonfiguruj = new System.Windows.Forms.Button();
			this.labelInfo = new System.Windows.Forms.Label();
			this.buttonsPanel = new System.Windows.Forms.Panel();
			this.buttonInstaluj = new System.Windows.Forms.Button();
			this.buttonUruchom = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.processingControl = new SELTENIX.Processing.ProcessingControl();
			this.buttonSposobUruchamiania = new System.Windows.Forms.Button();
			this.buttonsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonKonfiguruj
			// 
			this.buttonKonfiguruj.AutoSize = true;
			this.buttonKonfiguruj.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonKonfiguruj.Location = new System.Drawing.Point(555, 3);
			this.buttonKonfiguruj.Name = "buttonKonfiguruj";
			this.buttonKonfiguruj.Size = new System.Drawing.Size(139, 30);
			this.buttonKonfiguruj.TabIndex = 5;
			this.buttonKonfiguruj.Text = "Konfiguruj serwis";
			this.buttonKonfiguruj.UseVisualStyleBackColor = true;
			this.buttonKonfiguruj.Click += new System.EventHandler(this.buttonInstallSimple_Click);
			// 
			// labelInfo
			// 
			this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelInfo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelInfo.ForeColor = System.Drawing.Color.Black;
			this.labelInfo.Location = new System.Drawing.Point(204, 109);
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.Padding = new System.Windows.Forms.Padding(5);
			this.labelInfo.Size = new System.Drawing.Size(403, 96);
			this.labelInfo.TabIndex = 8;
			this.labelInfo.Text = "label1";
			this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonsPanel
			// 
			this.buttonsPanel.Controls.Add(this.buttonInstaluj);
			this.buttonsPanel.Controls.Add(this.buttonSposobUruchamiania);
			this.buttonsPanel.Controls.Add(this.buttonUruchom);
			this.buttonsPanel.Controls.Add(this.buttonKonfiguruj);
			this.buttonsPanel.Controls.Add(this.buttonClose);
			this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonsPanel.Location = new System.Drawing.Point(0, 324);
			this.buttonsPanel.Margin = new System.Windows.Forms.Padding(6);
			this.buttonsPanel.Name = "buttonsPanel";
			this.buttonsPanel.Padding = new System.Windows.Forms.Padding(3);
			this.buttonsPanel.Size = new System.Drawing.Size(740, 36);
			this.buttonsPanel.TabIndex = 10;
			// 
			// buttonInstaluj
			// 
			this.buttonInstaluj.AutoSize = true;
			this.buttonInstaluj.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonInstaluj.Location = new System.Drawing.Point(227, 3);
			this.buttonInstaluj.Name = "buttonInstaluj";
			this.buttonInstaluj.Size = new System.Drawing.Size(108, 30);
			this.buttonInstaluj.TabIndex = 11;
			this.buttonInstaluj.Text = "Zainstaluj serwis";
			this.buttonInstaluj.UseVisualStyleBackColor = true;
			this.buttonInstaluj.Click += new System.EventHandler(this.buttonInstaluj_Click);
			// 
			// buttonUruchom
			// 
			this.buttonUruchom.AutoSize = true;
			this.buttonUruchom.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonUruchom.Location = new System.Drawing.Point(447, 3);
			this.buttonUruchom.Name = "buttonUruchom";
			this.buttonUruchom.Size = new System.Drawing.Size(108, 30);
			this.buttonUruchom.TabIndex = 12;
			this.buttonUruchom.Text = "Uruchom serwis";
			this.buttonUruchom.UseVisualStyleBackColor = true;
			this.buttonUruchom.Click += new System.EventHandler(this.buttonUruchom_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.AutoSize = true;
			this.buttonClose.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonClose.Location = new System.Drawing.Point(694, 3);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(43, 30);
			this.buttonClose.TabIndex = 9;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			// 
			// processingControl
			// 
			this.processingControl.AllowAutoSize = true;
			this.processingControl.AllowCancel = false;
			this.processingControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.processingControl.Cancelled = false;
			this.processingControl.Location = new System.Drawing.Point(284, 247);
			this.processingControl.Name = "processingControl";
			this.processingControl.Size = new System.Drawing.Size(271, 68);
			this.processingControl.TabIndex = 11;
			this.processingControl.Visible = false;
			// 
			// buttonSposobUruchamiania
			// 
			this.buttonSposobUruchamiania.AutoSize = true;
			this.buttonSposobUruchamiania.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonSposobUruchamiania.Location = new System.Drawing.Point(335, 3);
			this.buttonSposobUruchamiania.Name = "buttonSposobUruchamiania";
			this.buttonSposobUruchamiania.Size = new System.Drawing.Size(112, 30);
			this.buttonSposobUruchamiania.TabIndex = 13;
			this.buttonSposobUruchamiania.Text = "Uruchamiaj Ręcznie";
			this.buttonSposobUruchamiania.UseVisualStyleBackColor = true;
			this.buttonSposobUruchamiania.Click += new System.EventHandler(this.buttonSposobUruchamiania_Click);
			// 
			// KonfiguratorUslugiSchedulera
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.processingControl);
			this.Controls.Add(this.buttonsPanel);
			this.Controls.Add(this.labelInfo);
			this.DoubleBuffered = true;
			this.Name = "KonfiguratorUslugiSchedulera";
			this.Size = new System.Drawing.Size(740, 360);
			this.buttonsPanel.ResumeLayout(false);
			this.buttonsPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Button buttonKonfiguruj;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Panel buttonsPanel;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonInstaluj;
		private System.Windows.Forms.Button buttonUruchom;
		private SELTENIX.Processing.ProcessingControl processingControl;
		private System.Windows.Forms.Button buttonSposobUruchamiania;
	}
}
