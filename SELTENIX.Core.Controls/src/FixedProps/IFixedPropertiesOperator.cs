using System.Windows.Forms;

namespace SELTENIX.Core.Controls.FixedProps
{
    /// <summary>
    /// Saves, restores and reads option state of one control kind.
    /// </summary>
    public interface IFixedPropertiesOperator
    {
        /// <summary>
        /// Preserve (save) properties state of a control
        /// </summary>
        void PreserveProperties(FixedProperties properties);

        /// <summary>
        /// Restores state of the control
        /// </summary>
        void AssignProperties(FixedProperties properties, bool fixedOnly);

        /// <summary>
        /// Reads properties from the current control state
        /// </summary>
        FixedProperties ReadFromCurrentState(FixedProperties properties);
    }
}
