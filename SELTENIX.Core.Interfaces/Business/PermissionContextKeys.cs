using System;
using System.Collections;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A context the permissions are granted for: a module's key with the actions allowed on it.
    /// </summary>
    public partial class PermissionContextKey
    {
        public string ModuleName { get; set; }
        public string Key { get; set; }
        public string[] Actions { get; set; }
    }

    /// <summary>
    /// The permission contexts a module declares (a static field the permissions editor collects):
    /// one per business object, keyed by the object's type name, with the data portal operations.
    /// </summary>
    public partial class PermissionContextKeyContainer : IEnumerable<PermissionContextKey>
    {
        private static readonly string[] BoActions = { "Fetch", BoServerPermissions.Create, BoServerPermissions.Update, "Delete" };

        private readonly List<PermissionContextKey> keys = new List<PermissionContextKey>();

        public PermissionContextKeyContainer()
        {
        }

        public PermissionContextKeyContainer(Type[] businessObjects)
        {
            foreach (Type type in businessObjects)
                Add(type);
        }

        public PermissionContextKeyContainer AddBos<T>()
        {
            Add(typeof(T));
            return this;
        }

        /// <summary>
        /// The module is the object's namespace without its ".BO" part (e.g. SELTENIX.ERP.Tag).
        /// </summary>
        private void Add(Type type)
        {
            string module = type.Namespace;
            if (module != null && module.EndsWith(".BO"))
                module = module.Substring(0, module.Length - 3);
            keys.Add(new PermissionContextKey { ModuleName = module, Key = type.Name, Actions = BoActions });
        }

        public IEnumerator<PermissionContextKey> GetEnumerator()
        {
            return keys.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
