namespace SELTENIX.Core.Developer.Forms
{
	sealed partial class FQMTControl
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Poziom");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Uzycie");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Udostępnij", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeMain = new System.Windows.Forms.TreeView();
            this.treeContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.UsuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReload = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxAvalName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.treeContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAvalName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(429, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(293, 312);
            this.panel1.TabIndex = 1;
            // 
            // treeMain
            // 
            this.treeMain.ContextMenuStrip = this.treeContext;
            this.treeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMain.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.treeMain.LabelEdit = true;
            this.treeMain.Location = new System.Drawing.Point(0, 0);
            this.treeMain.Margin = new System.Windows.Forms.Padding(2);
            this.treeMain.Name = "treeMain";
            treeNode1.Name = "Node1";
            treeNode1.Text = "Poziom";
            treeNode2.Name = "Node2";
            treeNode2.Text = "Uzycie";
            treeNode3.Name = "Node0";
            treeNode3.Text = "Udostępnij";
            this.treeMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.treeMain.RightToLeftLayout = true;
            this.treeMain.ShowLines = false;
            this.treeMain.Size = new System.Drawing.Size(293, 312);
            this.treeMain.TabIndex = 59;
            this.treeMain.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeMain_DrawNode);
            this.treeMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeMain_AfterSelect);
            this.treeMain.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeMain_AfterLabelEdit);
            // 
            // treeContext
            // 
            this.treeContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UsuńToolStripMenuItem});
            this.treeContext.Name = "treeContext";
            this.treeContext.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.treeContext.Size = new System.Drawing.Size(108, 26);
            // 
            // UsuńToolStripMenuItem
            // 
            this.UsuńToolStripMenuItem.Name = "UsuńToolStripMenuItem";
            this.UsuńToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.UsuńToolStripMenuItem.Text = "Usuń";
            this.UsuńToolStripMenuItem.Click += new System.EventHandler(this.UsuńToolStripMenuItem_Click);
            // 
            // btnReload
            // 
            this.btnReload.Location = new System.Drawing.Point(334, 5);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(75, 23);
            this.btnReload.TabIndex = 60;
            this.btnReload.Text = "Odśwież";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // comboBoxAvalName
            // 
            this.comboBoxAvalName.Location = new System.Drawing.Point(3, 5);
            this.comboBoxAvalName.Name = "comboBoxAvalName";
            this.comboBoxAvalName.Properties.AutoHeight = false;
            this.comboBoxAvalName.Size = new System.Drawing.Size(130, 20);
            this.comboBoxAvalName.TabIndex = 61;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(136, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 62;
            this.btnSave.Text = "Zapisz";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FQMTControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.comboBoxAvalName);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FQMTControl";
            this.Size = new System.Drawing.Size(722, 312);
            this.panel1.ResumeLayout(false);
            this.treeContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAvalName.Properties)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeMain;
        private System.Windows.Forms.TreeNode treeNode1;
        private System.Windows.Forms.TreeNode treeNode2;
        private System.Windows.Forms.TreeNode treeNode3;
        private System.Windows.Forms.ContextMenuStrip treeContext;
        private System.Windows.Forms.ToolStripMenuItem UsuńToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnReload;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxAvalName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
