namespace SELTENIX.ERP.Konwertery.Client.Views
{
    partial class ParametryKonwersjiControl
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
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paramsTree = new SELTENIX.Core.Controls.Params.ParamsControl();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // paramsTree
            // 
            this.paramsTree.ConfigurationKey = null;
            this.paramsTree.DescriptionVisible = false;
            this.paramsTree.Location = new System.Drawing.Point(0, 0);
            this.paramsTree.Name = "paramsTree";
            this.paramsTree.RequiredVisible = false;
            this.paramsTree.Size = new System.Drawing.Size(560, 372);
            this.paramsTree.TabIndex = 0;
            this.paramsTree.UseValueVisible = false;
            // 
            // ParametryKonwersjiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paramsTree);
            this.Name = "ParametryKonwersjiControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELTENIX.Core.Controls.Params.ParamsControl paramsTree;
    }
}
