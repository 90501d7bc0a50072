/*
 * Holds one context's name, group, settings strings and flags, plus its action and property lists.
 */
using System.Collections.Generic;

namespace SELTENIX.Core.Developer.Forms.Classes
{
    public class ContextStruct
    {
        
        public string Name { get; set; }
        /// <summary>
        /// The list is created with the object, so this is not null at first, but the public field
        /// behind it can be replaced.
        /// </summary>
        public List<ActionStruct> Actions {get{return _Actions;}}
        public List<PropertyStruct> Props {get{return _Props;}}

        public string Group { get; set; }

        public string StdActions { get; set; }
        public string AppVars { get; set; }

        public bool AllowConditionals { get; set; }

        public bool IsNew { get; set; }

        public bool MakeIt { get; set; }

        public List<ActionStruct> _Actions = new List<ActionStruct>();
        public List<PropertyStruct> _Props = new List<PropertyStruct>();
    }
}
