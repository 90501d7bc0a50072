/*
 * Plain data holder for a property entry: a name, an AppVars string and four boolean flags.
 */
namespace SELTENIX.Core.Developer.Forms.Classes
{
    public class PropertyStruct
    {

        public string Name { get; set; }

        public bool FromDb { get; set; }

        public bool MakeIt { get; set; }

        public bool IsNew { get; set; }

        public bool InUi { get; set; }

        public string AppVars { get; set; }
    }
}
