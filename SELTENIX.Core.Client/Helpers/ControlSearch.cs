using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Helpers
{
    public static partial class ControlSearch
    {
        /// <summary>Kontrolki wewnątrz <paramref name="parent"/> (na każdym poziomie), które spełniają warunek.</summary>
        public static IEnumerable<Control> FindInControl(this Control parent, Func<Control, bool> condition)
        {
            foreach (Control child in parent.Controls)
            {
                if (condition(child)) yield return child;
                foreach (var inner in child.FindInControl(condition)) yield return inner;
            }
        }
    }
}
