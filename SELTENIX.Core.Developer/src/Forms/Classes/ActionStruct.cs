/*
 * Recognises seven standard action names and maps each to its first letter as a code, returning
 * '\0' for any other name; IsStdAction relies on that sentinel.
 */
using System;
using System.Linq;

namespace SELTENIX.Core.Developer.Forms.Classes
{
    public class ActionStruct
    {
        static string[] stdActionS = new string[] { "Read", "Create", "Update", "Delete", "Print", "Open", "Execute" };

        public string Name { get; set; }

        public static char GetStdCode(string actionName)
        {
            // The match is exact and case-sensitive: "Print" gives 'P', while "print" or null
            // gives '\0'.
            if (stdActionS.Contains(actionName))
                return actionName[0];
            else
                return '\0';
        }

        public bool IsStdAction
        {
            get
            {
                char c = ActionStruct.GetStdCode(this.Name);
                if (c == '\0')
                    return false;
                else
                    return true;

            }
        }
    }
}
