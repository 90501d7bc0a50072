/*
 * Provides grid commands for view scopes: copying the focused cell or row to the clipboard, naming
 * a grid, editing a column's system elements, print preview, and saving a grid's layout
 * configuration to a file. Each command first calls FindFocusedGrids and acts on the first grid it
 * returns. A command calls cec.Finished itself, setting CancelIt first when no grid or GridView is
 * found. The naming command instead hands cec.FinishedAsyncHandler to its dialog.
 */
using Csla;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Commands;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.DxGui.Commands
{
	class GridDevCommands : RegisteredCommandsProvider
	{
		/// <summary>
		/// Read in AfterCommandsRegistered; when false, cmdEditColumnInSystemElements is disabled
		/// under the status key EditSystemElementsIsOff.
		/// </summary>
		static StaticConfigurationKeyRef<bool> editSysElements = new StaticConfigurationKeyRef<bool>("SELTENIX.Core.EditSystemElements");

		/// <summary>
		/// Limiting the provider to ViewScope is what lets the commands call Scope.AsViewScope.
		/// </summary>
		public override bool FitsScope(Scope scope)
		{
			return scope is ViewScope;
		}

		public override void AfterCommandsRegistered()
		{
			if (!editSysElements.Value)
				Scope.Commands[cmdEditColumnInSystemElements].SetStatus("EditSystemElementsIsOff", GinaCommandStatus.Disabled);
		}

		#region helpers

		/// <summary>
		/// Looks among the form's active controls first, then anywhere inside the view form.
		/// Returns null silently when the scope has no view form, and null after the
		/// NoGridsToConfigure message when no grid is found. Callers treat null as a cancel.
		/// </summary>
		private IEnumerable<System.Windows.Forms.Control> FindFocusedGrids()
		{
			IEnumerable<System.Windows.Forms.Control> grids = null;

			if (Scope.AsViewScope().ViewForm == null)
				return null;

			grids = Scope.AsViewScope().ViewForm.GetForm().GetActiveControls().Where(c => c is DevExpress.XtraGrid.GridControl);

			if (!grids.Any())
			{
				grids = (Scope.AsViewScope().ViewForm as Control).FindInControl(c => c is DevExpress.XtraGrid.GridControl);
			}
			if (!grids.Any())
			{
				Cops.Ui.MsgRaw("NoGridsToConfigure");
				return null;
			}
			return grids;
		}

		private IEnumerable<System.Windows.Forms.Control> FindFocusedLookups()
		{
			IEnumerable<System.Windows.Forms.Control> grids = null;
			
			if (Scope.AsViewScope().ViewForm == null)
				return null;

			grids = Scope.AsViewScope().ViewForm.GetForm().GetActiveControls().Where(c => c is SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor);

			if (!grids.Any())
			{
				Cops.Ui.MsgRaw("NoLookupsToConfigure");
				return null;
			}
			return grids;
		}

		#endregion



		public class AskName
		{
			internal ViewScope controlScope;
			internal DevExpress.XtraGrid.GridControl Control;

			[Bind]
			public string DistinctName { get; set; }

			[GinaCommand]
			public void cmdOk()
			{
				// Turns an empty entry into null, so SetControlDistinctName gets null rather than
				// an empty string.
				if (DistinctName == "")
					DistinctName = null;
				controlScope.ViewForm.SetControlDistinctName(Control, DistinctName);
			}
		}
		/// <summary>
		/// Prefills the GiveControlDistincName dialog with the grid's current distinct name.
		/// Completion is left to the dialog through cec.FinishedAsyncHandler, and the AskName
		/// instance supplies its OK command.
		/// </summary>
		[GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Grid")]
		public void cmdSetgriDistincNameConfiguration(CommandExecutionContext cec)
		{
			var grids = FindFocusedGrids();
			if (grids == null)
			{
				cec.CancelIt = true;
				cec.Finished();
			}
			else
			{
				var firstGrid = grids.First() as DevExpress.XtraGrid.GridControl;

				var dna = new AskName()
				{
					Control = firstGrid,
					DistinctName = Scope.AsViewScope().ViewForm.GetControlDistinctName(firstGrid),
					controlScope = this.Scope.AsViewScope()
				};
				dna.BeginShowEx("GiveControlDistincName", cec.FinishedAsyncHandler, vs => vs.AddInputCommands(dna));
			}
		}


		/// <summary>
		/// Copies the focused cell's display (formatted) text of the grid's default view. Empty
		/// text clears the clipboard, so no stale content stays. The command is cancelled when the
		/// default view is not a GridView.
		/// </summary>
		[GinaCommand(RootKey = "GridUserCommands"), CommandLocalization(DisplayName = "Kopiuj zawartość komórki do schowka", LanguageSymbol = "Pl")]
		public void cmdCopyCellToClibpoard(CommandExecutionContext cec)
		{
			var grids = FindFocusedGrids();
			if (grids == null)
			{
				cec.CancelIt = true;
				cec.Finished();
			}
			else
			{
				var firstGrid = grids.First() as DevExpress.XtraGrid.GridControl;
				var gv = firstGrid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
				if (gv != null)
				{
					var val = gv.GetFocusedDisplayText();
					if (val.IsNullOrEmpty())
						Clipboard.Clear();
					else Clipboard.SetText(val.ToString());
					cec.Finished();
				}
				else
				{
					cec.CancelIt = true;
					cec.Finished();
				}
			}
		}



		/// <summary>
		/// Opens the SystemElementsConfigurator with an adapter wrapping the focused column. The
		/// command finishes as soon as BeginRun starts the form, and errors from that run are shown
		/// by the callback.
		/// </summary>
		[GinaCommand(RootKey = "GridUserCommands", IsDeveloper = true)]
		public void cmdEditColumnInSystemElements(CommandExecutionContext cec)
		{
			var grids = FindFocusedGrids();
			if (grids == null)
			{
				cec.CancelIt = true;
				cec.Finished();
			}
			else
			{
				var firstGrid = grids.First() as DevExpress.XtraGrid.GridControl;
				var gv = firstGrid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
				if (gv != null)
				{
					var col = gv.FocusedColumn;
					var fs = new FormScope(Scope,"SystemElementsConfigurator");
					fs.Elements["Adapter"] = new SELTENIX.Core.Controls.Controls.SystemElementGridColumnAdapter() 
					{
						col = col,
						Scope = Scope
					};
					fs.BeginRun((o2, e2) => { e2.WhenErrorThenShow(); });
					cec.Finished();
				}
				else
				{
					cec.CancelIt = true;
					cec.Finished();
				}
			}
		}


		/// <summary>
		/// Yields the view's VisibleColumns in their on-screen order.
		/// </summary>
		private IEnumerable<GridColumn> getShownColumns(GridView gv)
		{

			for (int i = 0; i < gv.VisibleColumns.Count; i++)
			{
				var col = gv.VisibleColumns[i];
				yield return col;
			}
		}




		/// <summary>
		/// Writes one line per visible column, each holding the cell's display text. For example,
		/// Name=Apple and Qty=5 give "Apple" and "5" on separate lines. An empty cell still adds a
		/// newline, so the clipboard is skipped only when no column is visible.
		/// </summary>
		[GinaCommand(RootKey = "GridUserCommands", IsDeveloper = true)]
		public void cmdCopyRowToClibpoard(CommandExecutionContext cec)
		{
			var grids = FindFocusedGrids();
			if (grids == null)
			{
				cec.CancelIt = true;
				cec.Finished();
			}
			else
			{
				var firstGrid = grids.First() as DevExpress.XtraGrid.GridControl;
				var gv = firstGrid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
				if (gv != null)
				{
					var row = gv.GetFocusedRow();
					StringBuilder sb = new StringBuilder();
					foreach (var col in getShownColumns(gv))
					{
						if (!col.Visible)
							continue;
						sb.AppendLine(gv.GetFocusedRowCellDisplayText(col));
					}
					if (sb.Length>0)
						Clipboard.SetText(sb.ToString());
					cec.Finished();
				}
				else
				{
					cec.CancelIt = true;
					cec.Finished();
				}
			}
		}





		[GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Grid")]
		public void cmdPrintGrid(CommandExecutionContext cec)
		{
			var grids = FindFocusedGrids();
			if (grids == null)
			{
				cec.CancelIt = true;
				cec.Finished();
			}
			else
			{
				var firstGrid = grids.First() as DevExpress.XtraGrid.GridControl;
				firstGrid.ShowPrintPreview();
				cec.Finished();
			}
		}


		/// <summary>
		/// A GinaGridControl that has not been painted yet is cancelled. Otherwise the operations
		/// provider saves the layout into p. The result goes under the Paths/GridConfigurations
		/// local folder when that setting exists, and through a save dialog when it does not.
		/// </summary>
		[GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Grid")]
		public void cmdSaveGridConfiguration(CommandExecutionContext cec)
		{
			var grids = FindFocusedGrids();
			if (grids == null)
			{
				cec.CancelIt = true;
				cec.Finished();
			}
			else
			{
				var firstGrid = grids.First() as DevExpress.XtraGrid.GridControl;

				if (firstGrid is SELTENIX.Core.Controls.Controls.GinaGridControl)
				{
					if (!(firstGrid as SELTENIX.Core.Controls.Controls.GinaGridControl).Painted)
					{
						cec.CancelIt = true;
						cec.Finished();
						return;
					}
				}

				var op = SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations.OperationsProviders.GetProvider(firstGrid);

				StoreControlConfigurationParameters p = new StoreControlConfigurationParameters();

				// A distinct name is prefixed with the control name: grid gcOrders with name
				// Archive gives gcOrders_Archive. Without a distinct name, null is passed on.
				string distinctName = Scope.AsViewScope().ViewForm.GetControlDistinctName(firstGrid);
				if(distinctName!=null)
					distinctName = firstGrid.Name + "_" + distinctName;
				op.SaveControlConfiguration(firstGrid, true, this.Scope.ConfigurationName, p, this.Scope, distinctName);
				if (p.Saved)
				{
					string folder = SELTENIX.Core.Interfaces.Ops.LocalSettings.GetKeyValue("Paths", "GridConfigurations");
					if (folder != null)
					{
						// Builds the file path from module, group and name: folder Cfg, module
						// Sales, group Grids and name Orders give Cfg\Sales\Grids.Orders.
						// MemoryStream content gets a .MemoryStream_Xml suffix.
						string filename = System.IO.Path.Combine(folder, this.Scope.ModuleName + "\\" + p.ConfGroup + "." + p.ConfName);
						if (p.ConfObject is System.IO.MemoryStream)
							filename += ".MemoryStream_Xml";

						System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
						var fs = new System.IO.FileStream(filename, System.IO.FileMode.OpenOrCreate);
						// OpenOrCreate keeps the old bytes, so the length is cut to zero first.
						// Without this, a shorter configuration would leave the tail of the
						// previous file.
						fs.SetLength(0);
						fs.Seek(0, System.IO.SeekOrigin.Begin);
						// A MemoryStream is rewound so CopyTo starts at its first byte. Any other
						// object is written in its string form, and StreamWriter.Close also closes
						// fs.
						if (p.ConfObject is System.IO.MemoryStream)
						{
							(p.ConfObject as System.IO.MemoryStream).Position = 0;
							(p.ConfObject as System.IO.MemoryStream).CopyTo(fs);
						}
						else
						{
							var sw = new System.IO.StreamWriter(fs);
							sw.Write(p.ConfObject);
							sw.Close();
						}
						fs.Close();

						new MsgBox() { MessageText = "Zapisano do pliku : " + filename }.Show();
					}
					else
					{
						// The suggested name keeps the Module\Group.Name form and the suffix.
						// Nothing is written unless the dialog returns OK.
						var sfd = DialogOps.CreateSaveFileDialog();
						sfd.FileName = this.Scope.ModuleName + "\\" + p.ConfGroup + "." + p.ConfName;
						if (folder != null)
							sfd.InitialDirectory = folder;

						if (p.ConfObject is System.IO.MemoryStream)
							sfd.FileName += ".MemoryStream_Xml";
						if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							var fs = new System.IO.FileStream(sfd.FileName, System.IO.FileMode.OpenOrCreate);
							fs.SetLength(0);
							fs.Seek(0, System.IO.SeekOrigin.Begin);

							if (p.ConfObject is System.IO.MemoryStream)
							{
								(p.ConfObject as System.IO.MemoryStream).Position = 0;
								(p.ConfObject as System.IO.MemoryStream).CopyTo(fs);
							}
							else
							{
								var sw = new System.IO.StreamWriter(fs);
								sw.Write(p.ConfObject);
								sw.Close();
							}
							fs.Close();
						}
					}
				}
				cec.Finished();
			}
		}


		/// <summary>
		/// Copies in 32768-byte chunks from the start of input, so input must be seekable.
		/// </summary>
		public static void CopyStream(System.IO.Stream input, System.IO.Stream output)
		{
			input.Position = 0;
			byte[] buffer = new byte[32768];
			int read;
			while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
			{
				output.Write(buffer, 0, read);
			}
		}
	}
}
