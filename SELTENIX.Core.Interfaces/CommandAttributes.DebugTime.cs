using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Oznacza klasę dostawcy poleceń diagnostycznych programisty (jego polecenia mają
    /// GinaCommand z IsDeveloper: poza trybem programisty są ukryte).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public partial class DebugTimeCommandsAttribute : Attribute
    {
    }
}
