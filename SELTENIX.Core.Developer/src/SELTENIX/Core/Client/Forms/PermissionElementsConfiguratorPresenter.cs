/*
 * Builds an editable tree of modules, contexts, actions and properties from the permission
 * repository of every business module, then writes it back as one Permissions XML file per module.
 * BeforeShow reads all repositories into a single PermissionsStructure and MakeStructures copies
 * it into the mods list that the view edits. The user can add contexts from the registered
 * business object types and properties from a table's SQL columns. cmdSave reads the same mods
 * list, so it depends on BeforeShow having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using System.Xml;
using SELTENIX.Core.Interfaces.Tools;
using SELTENIX.Core.Interfaces;
using System.IO;
using SELTENIX.Core.Developer.Forms.Classes;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using DevExpress.XtraEditors;
using SELTENIX.Core.Interfaces.Configuration;
using System.Data;
using SELTENIX.Core.Interfaces.Database;

namespace SELTENIX.Core.Client.Forms
{
	public class PermissionElementsConfiguratorPresenter : IPresenter
	{
		private PermissionElementsConfiguratorControl _view = null;
		private StaticServiceRef<IPermissionsService> Ps = new StaticServiceRef<IPermissionsService>();
		private StaticServiceRef<IRepositoryService> Rs = new StaticServiceRef<IRepositoryService>();

		public PermissionElementsConfiguratorPresenter(IView view)
		{
			_view = (PermissionElementsConfiguratorControl)view;
		}

		public IView View
		{
			get { return _view; }
			set { _view = (PermissionElementsConfiguratorControl)value; }
		}



		private ViewScope _scope;
		public ViewScope Scope { get { return _scope; } set { _scope = value; } }

		public void Created()
		{
			Scope.ModuleName = "SELTENIX.Core.Client";

		}
		List<ModuleStruct> mods = null;
		public void BeforeShow()
		{
			PermissionsStructure pms = new PermissionsStructure();
			foreach (var mod in Ops.BusinessModules)
			{
				// Every module adds its contexts to the shared pms, so one structure holds all
				// modules before the tree is built.
				ModuleRepository mr = new ModuleRepository() { ModuleName = mod.Key, Repository = Ops.Resources.GetResources(mod.Key, "Repository", Ops.VersionInfo.ApplicationCode, Ops.VersionInfo.ApplicationVersion) };
				PermissionsStructureReader.FillPermissionsStructure(mr, pms);
			}

			MakeStructures(pms);
		}


		/// <summary>
		/// Loaded contexts and properties get MakeIt set, so cmdSave writes them again unless the
		/// user clears the flag; actions carry only their names.
		/// </summary>
		void MakeStructures(PermissionsStructure pms)
		{
			mods = new List<ModuleStruct>();

			foreach (var mod in pms.modules)
			{
				ModuleStruct mst = new ModuleStruct();
				mst.Name = mod.Value.Name; mst.RootPath = mod.Value.RootPath; mst.PermissionsFileInternalPath = mod.Value.PermissionsFileName;
				mods.Add(mst);

				foreach (var ctx in mod.Value.contextsDict)
				{
					ContextStruct cst = new ContextStruct();
					cst.Name = ctx.Value.Nazwa; cst.Group = ctx.Value.Grupa; cst.StdActions = ctx.Value.StdActions; cst.AppVars = ctx.Value.AppVars; cst.AllowConditionals = ctx.Value.Conditionals;
					cst.MakeIt = true;
					mst.Contexts.Add(cst);

					foreach (var act in ctx.Value.actionsDict)
					{
						ActionStruct ast = new ActionStruct();
						ast.Name = act.Key;  
						cst.Actions.Add(ast);
					}
					foreach (var prop in ctx.Value.propertiesDict)
					{
						PropertyStruct pst = new PropertyStruct();
						pst.Name = prop.Key; pst.MakeIt = true; pst.FromDb = prop.Value.FromDb; pst.InUi = prop.Value.InUi; pst.AppVars = prop.Value.AppVars;
						cst.Props.Add(pst);
					}

				}

			}
			_view.SetSource(mods);

		}


		[GinaCommand]
		public void cmdSave(CommandExecutionContext cec) {
			// A module with no contexts is skipped and no file is written for it.
			foreach (var m in mods)
			{
				if (m.Contexts == null || m.Contexts.Count == 0) continue;
				XmlNode root = XmlHelper.MakeXml("Permissions");
				
				foreach (ContextStruct ctx in m.Contexts)
				{
					if (!ctx.MakeIt) continue;
					XmlNode contextNode = XmlHelper.CreateChildNodeWithName(root, "Context");
					XmlHelper.SetAttributeValue(contextNode, "Name", ctx.Name);
					XmlHelper.SetAttributeValue(contextNode, "Group", ctx.Group);
					if (ctx.AllowConditionals) XmlHelper.SetAttributeValue(contextNode, "Conditionals", "True");
					if (ctx.AppVars != null && ctx.AppVars != "") XmlHelper.SetAttributeValue(contextNode, "AppVars", ctx.AppVars);

					XmlNode actionsNode = null;
					if (ctx.Actions.Count > 0)
					{
						
						// Custom actions become Action elements under an Actions node made on
						// first use. Standard actions are folded into ctx.StdActions as
						// single-character codes, and a code already present is not appended
						// again. That string is kept on the context itself, so codes added during
						// one save remain on later saves.
						foreach (ActionStruct a in ctx.Actions)
						{
							if (!a.IsStdAction)
							{
								if (actionsNode == null)
									actionsNode = XmlHelper.CreateChildNodeWithName(contextNode, "Actions");
								XmlNode actionNode = XmlHelper.CreateChildNodeWithName(actionsNode, "Action");
								XmlHelper.SetAttributeValue(actionNode, "Name", a.Name);
							}
							else
							{
								char code = ActionStruct.GetStdCode(a.Name);
								if (ctx.StdActions == null) ctx.StdActions = "";
								if (! ctx.StdActions.Contains(code)) ctx.StdActions += code;
							}
						}
						
					}
					// Standard codes are written even when no action entries exist, because
					// StdActions may already have been filled from the repository.
					if (!ctx.StdActions.IsNullOrEmpty())
					{
						if (actionsNode == null)
							actionsNode = XmlHelper.CreateChildNodeWithName(contextNode, "Actions");
						XmlHelper.SetAttributeValue(actionsNode, "StdActions", ctx.StdActions);
					}

					// An empty Properties node is never written, because this checks that at least
					// one property has its MakeIt flag set.
					if (ctx.Props.Any(x => x.MakeIt))
					{
						XmlNode propertiesNode = XmlHelper.CreateChildNodeWithName(contextNode, "Properties");
						foreach (PropertyStruct p in ctx.Props)
						{
							if (!p.MakeIt) continue;
							XmlNode propertyNode = XmlHelper.CreateChildNodeWithName(propertiesNode, "Property");
							XmlHelper.SetAttributeValue(propertyNode, "Name", p.Name);
							// Attributes appear only when they differ from their defaults: FromDb
							// only when true and InUi only when false.
							if (p.FromDb)
							{
								XmlHelper.SetAttributeValue(propertyNode, "FromDb", "True");
							}
							if (!p.InUi)
							{
								XmlHelper.SetAttributeValue(propertyNode, "InUi", "False");
							}
							if (p.AppVars != null)
							{
								XmlHelper.SetAttributeValue(propertyNode, "AppVars", p.AppVars);
							}
						}
					}
				}

				// RootPath is replaced by a fixed folder named after the module. For example,
				// module "M" with no internal path saves to
				// c:\temp\Permissions\M\Permissions\ModulePermissions.xml.
				string modRootPath = m.RootPath; modRootPath = @"c:\temp\Permissions\" + m.Name;
				string permFileName = m.PermissionsFileInternalPath;
				if (permFileName == null)
				{
					permFileName = @"Permissions\ModulePermissions.xml";
				}
				string filePath = Path.Combine(modRootPath, permFileName);
				string directoryName = Path.GetDirectoryName(filePath);

				// The folder must exist before Save, which otherwise throws
				// DirectoryNotFoundException.
				if (!Directory.Exists(directoryName)) {				

					if (!Directory.Exists(Path.GetDirectoryName(directoryName)))
					{
						Directory.CreateDirectory(Path.GetDirectoryName(directoryName));
					}

					Directory.CreateDirectory(directoryName);
				}

				// Saving overwrites any file already at that path.
				root.OwnerDocument.Save(filePath);
			}
			cec.Finished();
		}

		/// <summary>
		/// Adds a context, marked IsNew, for each business object type whose key starts with the
		/// selected module's name and is not already a context. The check is a plain prefix match,
		/// so module "Sales" also picks up "SalesExtra.X". The command is cancelled when no module
		/// is selected.
		/// </summary>
		[GinaCommand] public void cmdReadBoTypes(CommandExecutionContext cec)
		{
			ModuleStruct curr = _view.Moduly.Current;
			if (curr == null)
			{
				cec.CancelIt = true; cec.Finished(); return;
			}

			List<string> existing = new List<string>();
			foreach (ContextStruct o in curr.Contexts) { existing.Add(o.Name); }

			foreach (var k in Ops.BoTypes)
			{
				if (k.Key.StartsWith(curr.Name) && !existing.Contains(k.Key))
				{
					ContextStruct cst = new ContextStruct() { Name = k.Key, IsNew = true };
					curr.Contexts.Add(cst);
				}
			}
			_view.RefreshContexts();

			cec.Finished();
		}
		[GinaCommand]
		public void cmdReadSqlProperties(CommandExecutionContext cec)
		{
			IBusinessRegistryService reg = GinaCoreService.Instance.GetService<IBusinessRegistryService>();
			ContextStruct curr = _view.Konteksty.Current;
			if (curr == null)
			{
				cec.CancelIt = true; cec.Finished(); return;
			}
			string tableName = curr.Name;
			// The table name is the text after the last dot: "Mod.Orders" gives "Orders", and a
			// name with no dot is used whole.
			for (int i = curr.Name.Length - 1; i > -1; i--) if (curr.Name[i] == '.') { tableName = curr.Name.Remove(0, i + 1); break; }
			// Quotes are doubled so the name stays inside the SQL string literal.
			reg.SQLEngines.Engines["Main"].BeginExecuteStatement("select name from sys.columns where Object_ID = Object_ID(N'" + tableName.Replace("'", "''") + "')", delegate(object o, AsyncArgs<DataSet> e)
			{
				if (e.Error == null)
				{
					DataTable t = e.Key.Tables[0];
					List<string> existing = new List<string>();
					foreach(PropertyStruct o1 in curr.Props) { existing.Add(o1.Name); }
					foreach (DataRow r in t.Rows)
					{

						// sys.columns returns "name"; DataRow column lookup ignores case, so
						// "Name" finds it.
						if (!existing.Contains((string)r["Name"]))
						{
							PropertyStruct pst = new PropertyStruct();
							pst.Name = (string)r["Name"];
							pst.IsNew = true;
							// Columns whose names begin with "Id" are not marked for the UI. Every
							// added column is marked FromDb.
							if (! pst.Name.StartsWith("Id")) pst.InUi = true;
							pst.FromDb = true;
							curr.Props.Add(pst);
						}
					}
					_view.RefreshProps(); 
				}
				// The command finishes with the engine's args on success as well as on error.
				cec.Finished(e);
			});
		}


		public void AfterShow()
		{
		}

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion


		public void BreakPlace()
		{
		}
	}
}
