/*
 * Shows a KeyValuesWithHierarchy tree as rows in a vertical grid that the user cannot edit.
 * SetInfo builds the rows once. Each node with children becomes a category row whose children are
 * built recursively, and each leaf becomes an editor row holding its value. SetPresentedObject
 * later walks the existing rows and rewrites the values by position, so it needs an object shaped
 * like the one given to SetInfo. A context menu on the grid opens a print preview.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Interfaces;

using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Views.Layout;
using System.Windows.Forms;
using SELTENIX.Core.Controls;

namespace SELTENIX.Core.Client.DxGui.PresentationControls
{
	public partial class KeyValuesWithHierarchyPresentationControl : UserControl, IAcceptPresentedObject 
	{
		private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
		private DevExpress.Utils.ImageCollection checkImageCollection;
		private System.ComponentModel.IContainer components = null;

		public KeyValuesWithHierarchyPresentationControl ()
		{
			InitializeComponent();

			// The check edit draws checked values with image index 0 of this collection, as set in
			// InitializeComponent.
			int size = UiHelper.ScaleImage(16);
			this.checkImageCollection.Images.Add(Cops.Ui.GetSizedImage("tak", size));

			AttachPrintPreviewMenu();
		}

		private void AttachPrintPreviewMenu()
		{
			ContextMenuStrip cms = new ContextMenuStrip();
			ToolStripItem ptpMenu = cms.Items.Add(Cops.Localization.LocalizeString("CommandDisplayName", "ShowPrintPreview"));
			this.vGridControl1.ContextMenuStrip = cms;

			ptpMenu.Click += (o, e) => 
			{
				// The preview is handed to Sync.SyncDelayed rather than run directly inside the
				// click handler.
				Sync.SyncDelayed = () =>
				{
					// Each click builds a new printing system and link around the grid, so the
					// preview shows the grid's current rows.
					DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
					DevExpress.XtraPrinting.PrintableComponentLink pcl = new DevExpress.XtraPrinting.PrintableComponentLink();
					ps.Links.Add(pcl);
					pcl.Component = this.vGridControl1;
					pcl.ShowPreviewDialog();
				};
			};

		}

		internal void SetInfo (KeyValuesWithHierarchy keyValuesWithHierarchy)
		{
			MakeRows (null, keyValuesWithHierarchy);
		}

		/// <summary>
		/// A null cr means the row goes at the top level of the grid. A node counts as a leaf when
		/// Kvs is null or empty.
		/// </summary>
		private void MakeRows (CategoryRow cr, KeyValuesWithHierarchy keyValuesWithHierarchy)
		{
			if (keyValuesWithHierarchy.Kvs == null || keyValuesWithHierarchy.Kvs.Count == 0) {
				EditorRow er = new EditorRow();

				er.Tag = keyValuesWithHierarchy;
				er.Name = keyValuesWithHierarchy.Key;

				// The caption falls back to Key when KeyDisplayString is null.
				string caption = keyValuesWithHierarchy.KeyDisplayString ?? keyValuesWithHierarchy.Key;
				er.Properties.ReadOnly = keyValuesWithHierarchy.ReadOnly;
				er.Properties.Caption = caption;

				if (keyValuesWithHierarchy.ValueFormat != null) {
					// "MultiLine" gets its own word-wrapping memo editor, registered with the
					// grid, and a resizable row. Any other format is passed to FormattingHelper.
					if (keyValuesWithHierarchy.ValueFormat == "MultiLine") {
						er.OptionsRow.AllowSize = true;
						DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rim = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit ();
						er.Properties.RowEdit = rim;
						rim.WordWrap = true;
						vGridControl1.RepositoryItems.Add(rim);
					} else SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, keyValuesWithHierarchy.ValueFormat, er.Properties);
				} 

				er.Properties.Value = keyValuesWithHierarchy.Value;

				// A bool value replaces any editor chosen above with the check edit, so a
				// formatted bool still shows as a check box.
				if (keyValuesWithHierarchy.Value != null && keyValuesWithHierarchy.Value is bool) er.Properties.RowEdit = repositoryItemCheckEdit;


				if (cr == null) {
					vGridControl1.Rows.Add(er);
				} else cr.ChildRows.Add(er);
			} else {
				CategoryRow newCr = new CategoryRow();

				newCr.Tag = keyValuesWithHierarchy;

				string caption = keyValuesWithHierarchy.KeyDisplayString ?? keyValuesWithHierarchy.Key;
				newCr.Properties.Caption = caption;

				if (cr == null) {
					vGridControl1.Rows.Add(newCr);
				} else cr.ChildRows.Add(newCr);

				// Children are added depth-first in Kvs order, and RefreshRow relies on that order
				// to match rows to nodes.
				foreach (KeyValuesWithHierarchy kv in keyValuesWithHierarchy.Kvs) {
					MakeRows(newCr, kv);
				}
			}
		}

		public void SetPresentedObject (object ob)
		{
			RefreshRows ((KeyValuesWithHierarchy)ob);

		}

		private void RefreshRows (KeyValuesWithHierarchy keyValuesWithHierarchy)
		{
			// Each SetInfo call adds exactly one top-level row for the root, so each top-level row
			// is refreshed against the same root object.
			foreach (BaseRow r in this.vGridControl1.Rows) {
				RefreshRow (r, keyValuesWithHierarchy);
			}

			vGridControl1.Refresh ();
		}

		/// <summary>
		/// Child rows are paired with Kvs entries by index. The category row must have at least as
		/// many children as Kvs has entries, or the indexer fails.
		/// </summary>
		private void RefreshRow (BaseRow row, KeyValuesWithHierarchy keyValuesWithHierarchy)
		{
			if (row is EditorRow) {
				row.Properties.Value = keyValuesWithHierarchy.Value;
			} else if (row is CategoryRow) {
				CategoryRow cr = row as CategoryRow;
				for (int i = 0; i < keyValuesWithHierarchy.Kvs.Count; i++) {
					BaseRow childRow = cr.ChildRows[i];
					KeyValuesWithHierarchy kv = keyValuesWithHierarchy.Kvs [i];
					RefreshRow(childRow, kv);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyValuesWithHierarchyPresentationControl));
			this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
			this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.checkImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkImageCollection)).BeginInit();
			this.SuspendLayout();
			// 
			// vGridControl1
			// 
			this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
			this.vGridControl1.Location = new System.Drawing.Point(0, 0);
			this.vGridControl1.Name = "vGridControl1";
			this.vGridControl1.OptionsBehavior.Editable = false;
			this.vGridControl1.OptionsBehavior.ResizeRowHeaders = false;
			this.vGridControl1.OptionsBehavior.ResizeRowValues = false;
			this.vGridControl1.OptionsView.ShowFocusedFrame = false;
			this.vGridControl1.OptionsView.ShowHorzLines = false;
			this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemCheckEdit});
			this.vGridControl1.Size = new System.Drawing.Size(328, 316);
			this.vGridControl1.TabIndex = 0;
			// 
			// repositoryItemCheckEdit
			// 
			this.repositoryItemCheckEdit.AutoHeight = false;
			this.repositoryItemCheckEdit.Caption = "";
			this.repositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.repositoryItemCheckEdit.ImageIndexChecked = 0;
			this.repositoryItemCheckEdit.Images = this.checkImageCollection;
			this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
			// 
			// checkImageCollection
			// 
			this.checkImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("checkImageCollection.ImageStream")));
			// 
			// KeyValuesWithHierarchyPresentationControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.vGridControl1);
			this.Name = "KeyValuesWithHierarchyPresentationControl";
			this.Size = new System.Drawing.Size(328, 316);
			((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkImageCollection)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
