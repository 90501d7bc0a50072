/*
 * Collects every permission key that the loaded assemblies declare, writes one XML structure file
 * per module, and then shows the collected list. GetPermissionKeys scans each type by reflection
 * and wraps each key it finds in a PermissionPack. WriteXmls groups these packs by module name and
 * calls CreatePermissionsXmlFor once for each module. That call merges packs that share a context
 * into one node with distinct actions. The files are saved before the list is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using System.Windows.Forms;
using SELTENIX.Core;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client;
using System.Xml;
using System.Reflection;
using System.IO;

namespace SELTENIX.Core.Developer.Commands
{
    class PermissionsCommands:RegisteredCommandsProvider
    {
        [GinaCommand(RootKey="Developer", IsDeveloper=true, CategoryKey="Permissions", MakesProcessing=true)]
        public void cmdFindPermissionKeys()
        {
            var pks = GetPermissionKeys();

            // Saving comes first, so an exception while writing any module's file stops the list
            // from being shown.
            WriteXmls(pks);  

            pks.BeginShowEx("PermissionContextKeys", null, (vs) =>
            {
            });
        }
        /// <summary>
        /// Wraps one PermissionContextKey and exposes its parts as read-only properties for
        /// display; every getter reads through key, so key must be set first.
        /// </summary>
        public class PermissionPack {
            public SELTENIX.Core.Interfaces.PermissionContextKey key;
            public string ModuleName { get { return key.ModuleName; } }
            public string Key { get { return key.Key; } }
            /// <summary>
            /// Joins the actions with commas and no spaces, e.g. {"Open", "Delete"} gives
            /// "Open,Delete"; an empty array gives an empty string and a null array gives null.
            /// </summary>
            public string Actions 
            {
                get {
                    if (key.Actions != null)
                    {
                        var sb = new StringBuilder();
                       
                            foreach (var action in key.Actions)
                            {
                                if (sb.Length > 0) sb.Append(",");
                                sb.Append(action);
                            }
                        
                        return sb.ToString();
                    }
                    return null;
                }
            }
        }

        private void WriteXmls(List<PermissionPack> pcs)
        {
            // Serves only as a set of distinct module names and the bool is never read; a pack
            // whose ModuleName is null makes ContainsKey throw ArgumentNullException.
            var modules = new Dictionary<string, bool>();
            foreach (var pk in pcs)
            {
                if (!modules.ContainsKey(pk.ModuleName)) modules[pk.ModuleName] = true;
            }
            foreach (var mod in modules.Keys)
            {
                var doc = CreatePermissionsXmlFor(mod, pcs);
                // The target is <RepositoryPath>\Permissions\ModulePermissionsStructure.xml, where
                // RepositoryPath is that module's developer setting; the folder is created if
                // missing, and an existing file is replaced on every run.
                var settingsPath = DevSettings.GetKeyValue(mod, "RepositoryPath");

                var path = settingsPath + "\\Permissions";
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                doc.Save(path + "\\ModulePermissionsStructure.xml");
            }
        }

        /// <summary>
        /// Builds a Permissions root with a Module attribute, one Context per distinct Key among
        /// the packs of module mn, and one Action per distinct action under it. For example, packs
        /// ("Orders", [Open]) and ("Orders", [Open, Delete]) give a single Orders context with Open
        /// and then Delete.
        /// </summary>
        private XmlDocument CreatePermissionsXmlFor(string mn, List<PermissionPack> pcs)
        {
            XmlNode dom = XmlHelper.MakeXml("Permissions");
            dom.SetAttributeValue("Module", mn);
            ExtendedDictionary<string, List<string>> cabObjs = new ExtendedDictionary<string, List<string>>();
            foreach (var pc in pcs)
            {
                if (pc.ModuleName != mn) continue;
                List<String> list;
                // A context is registered even when its pack has no actions, so it still appears
                // as an empty Context node.
                if (!cabObjs.TryGetValue(pc.Key, out list))
                {
                    list = new List<string>();
                    cabObjs[pc.Key] = list;
                }
                if (pc.key.Actions != null)
                {
                    foreach (var action in pc.key.Actions)
                    {
                        if (!list.Contains(action)) list.Add(action);
                    }
                }
            }
            foreach (var obj in cabObjs)
            {
                var contextNode = dom.CreateChildNodeWithName("Context");
                contextNode.SetAttributeValue("Name", obj.Key);
                if (obj.Value != null)
                {
                    foreach (var action in obj.Value)
                    {
                        var actionNode = contextNode.CreateChildNodeWithName("Action");
                        actionNode.SetAttributeValue("Name", action);
                    }
                }
            }
            // MakeXml returns the root node, so the document that owns it is what the caller
            // saves.
            return dom.OwnerDocument;
        }

        /// <summary>
        /// Gathers keys from every type of every loaded assembly: class attributes, public fields
        /// typed as keys or key containers, and PermissionsAttribute on public methods. Duplicates
        /// are kept here and merged only in the XML.
        /// </summary>
        private List<PermissionPack> GetPermissionKeys()
        {
            var sl = new List<PermissionPack>();
            //look throug formcontrol attributes - add open command for each form
            //look for permission attributes - add commands for each permission attr
            //look for key fields with value type PermissionContextKey or PermissionContextKeyContainer - add keys
            var tPermission = typeof(SELTENIX.Core.Interfaces.PermissionContextKey);
            var tContainer = typeof(SELTENIX.Core.Interfaces.PermissionContextKeyContainer);

            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                // If GetTypes fails for an assembly, for example because some of its types cannot
                // be loaded, the whole assembly is skipped.
                try
                {
                    foreach (Type t in a.GetTypes())
                    {
                        // Form keys and method-level keys use the scanned type's module name,
                        // while a type-level PermissionsAttribute supplies its own ModuleName.
                        var module = SELTENIX.Core.Client.Interfaces.Scope.GetModuleName(t);

                        foreach (var attr in t.GetCustomAttributes(false))
                        {
                            if (attr is FormControlAttribute)
                            {
                                var at = attr as FormControlAttribute;
                                // A form contributes one key named after the form, with the single
                                // action Open, and only when UseFormPermissions is set.
                                if (at.UseFormPermissions)
                                {
                                    var pc = new SELTENIX.Core.Interfaces.PermissionContextKey
                                        {
                                            ModuleName = module,
                                            Key = at.Name,
                                            Actions = new string[] { "Open" }
                                        };
                                    sl.Add(new PermissionPack { key = pc });
                                }
                            }
                            else if (attr is SELTENIX.Core.Interfaces.PermissionsAttribute)
                            {
                                var at = attr as SELTENIX.Core.Interfaces.PermissionsAttribute;
                                var pc = new SELTENIX.Core.Interfaces.PermissionContextKey
                                {
                                    ModuleName = at.ModuleName,
                                    Key = (at.Context),
                                    Actions = new string[] { at.Action }
                                };
                                sl.Add(new PermissionPack { key = pc });

                            }
                        }
                        // Fields and methods share one try block, so the first exception in a type
                        // stops scanning of that type's remaining fields and methods; its
                        // attribute keys are already added by then.
                        try
                        {
                            foreach (var fi in t.GetFields())
                            {
                                // The field type must match exactly, so a field declared with a
                                // base or derived type is not picked up.
                                if (fi.FieldType == tPermission)
                                {
                                    // GetValue(null) reads a static field; on an instance field it
                                    // throws, and the catch below then skips the rest of the type.
                                    var pc = fi.GetValue(null) as SELTENIX.Core.Interfaces.PermissionContextKey;
                                    sl.Add(new PermissionPack { key = pc });

                                }
                                if (fi.FieldType == tContainer)
                                {
                                    var pc = fi.GetValue(null) as SELTENIX.Core.Interfaces.PermissionContextKeyContainer;
                                    foreach (var pk in pc)
                                    {
                                        sl.Add(new PermissionPack { key = pk });
                                    }
                                }
                            }
                            // GetMethods also returns inherited public methods, so an attributed
                            // base method is reported again under each derived type, with that
                            // type's module.
                            foreach (var fi in t.GetMethods())
                            {
                                foreach (var attr in fi.GetCustomAttributes(false))
                                {

                                    var at = attr as SELTENIX.Core.Interfaces.PermissionsAttribute;
                                    // Method attributes without a Context are ignored, whereas
                                    // type-level ones are added whatever their Context is.
                                    if (at != null && at.Context != null)
                                    {
                                        var pc = new SELTENIX.Core.Interfaces.PermissionContextKey
                                        {
                                            ModuleName = module,
                                            Key = (at.Context),
                                            Actions = new string[] { at.Action }
                                            
                                        };
                                        sl.Add(new PermissionPack {key=pc });
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
                catch { }
            }
            return sl;
        }

        public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {
           return scope.IsMainScope;
        }
    }
}
