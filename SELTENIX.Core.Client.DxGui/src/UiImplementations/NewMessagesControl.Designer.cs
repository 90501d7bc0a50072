namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    partial class NewMessagesControl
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
            this.gsb = new SELTENIX.Core.Controls.Controls.GinaStatusButton();
            ((System.ComponentModel.ISupportInitialize)(this.gsb)).BeginInit();
            this.SuspendLayout();
            // 
            // gsb
            // 
            this.gsb.BordersSpacing = 1;
            this.gsb.Dock = System.Windows.Forms.DockStyle.Right;
            this.gsb.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
            this.gsb.Location = new System.Drawing.Point(437, 0);
            this.gsb.Name = "gsb";
            this.gsb.Size = new System.Drawing.Size(20, 20);
            this.gsb.TabIndex = 0;
            this.gsb.Click += new System.EventHandler(this.gsb_Click);
            // 
            // NewMessagesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gsb);
            this.Name = "NewMessagesControl";
            this.Size = new System.Drawing.Size(457, 20);
            ((System.ComponentModel.ISupportInitialize)(this.gsb)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELTENIX.Core.Controls.Controls.GinaStatusButton gsb;
    }
}
