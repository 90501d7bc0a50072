namespace SELTENIX.Core.Client.DxGui.UiImplementations {
    partial class QuickSearch {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent () {
            this.buttonSearch = new System.Windows.Forms.Button ();
            this.searchBox = new System.Windows.Forms.TextBox ();
            this.checkBoxWielkoscLiter = new System.Windows.Forms.CheckBox ();
            this.SuspendLayout ();
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point (226, 13);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size (75, 23);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "Szukaj";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler (this.buttonSearch_Click);
            // 
            // searchBox
            // 
            this.searchBox.Location = new System.Drawing.Point (35, 13);
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new System.Drawing.Size (169, 21);
            this.searchBox.TabIndex = 0;
            this.searchBox.KeyDown += new System.Windows.Forms.KeyEventHandler (this.searchBox_KeyUp);
            // 
            // checkBoxWielkoscLiter
            // 
            this.checkBoxWielkoscLiter.AutoSize = true;
            this.checkBoxWielkoscLiter.Location = new System.Drawing.Point (35, 41);
            this.checkBoxWielkoscLiter.Name = "checkBoxWielkoscLiter";
            this.checkBoxWielkoscLiter.Size = new System.Drawing.Size (146, 17);
            this.checkBoxWielkoscLiter.TabIndex = 2;
            this.checkBoxWielkoscLiter.Text = "Uwzględniaj wielkość liter";
            this.checkBoxWielkoscLiter.UseVisualStyleBackColor = true;
            // 
            // QuickSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (337, 68);
            this.Controls.Add (this.checkBoxWielkoscLiter);
            this.Controls.Add (this.searchBox);
            this.Controls.Add (this.buttonSearch);
            this.Name = "QuickSearch";
            this.Text = "QuickSearch";
            this.TopMost = true;
            this.ResumeLayout (false);
            this.PerformLayout ();

        }

        #endregion

        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.TextBox searchBox;
        private System.Windows.Forms.CheckBox checkBoxWielkoscLiter;
    }
}
