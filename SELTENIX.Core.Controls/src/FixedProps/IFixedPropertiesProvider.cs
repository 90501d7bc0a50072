using System.Collections.Generic;

namespace SELTENIX.Core.Controls.FixedProps
{
    /// <summary>
    /// Lists the saved property sets that belong to a control.
    /// </summary>
    public interface IFixedPropertiesProvider
    {
        /// <summary>
        /// Returns collection of fixed properties related to the control
        /// </summary>
        ICollection<FixedProperties> GetFixedProperties();
    }
}
