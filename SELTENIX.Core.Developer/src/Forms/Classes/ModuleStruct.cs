/*
 * Describes a module: its name, root path, permissions file path and the contexts it contains.
 */
using System.Collections.Generic;

namespace SELTENIX.Core.Developer.Forms.Classes
{
    public class ModuleStruct
    {
        public string Name { get; set; }
        public List<ContextStruct> Contexts
        { get { return _Contexts; } }

        /// <summary>
        /// Starts as an empty list, which the Contexts getter returns.
        /// </summary>
        public List<ContextStruct> _Contexts = new List<ContextStruct>();

        public string RootPath { get; set; }

        public string PermissionsFileInternalPath { get; set; }
        
    }
}
