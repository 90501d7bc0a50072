/*
 * Plain holder of three public boolean flags, Read, Write and Show, with no logic.
 */
namespace SELTENIX.Core.Controls.Controls
{
    public class ColumnPermissionStatus
    {
        public bool Read;
        public bool Write;
        public bool Show;
    }
}
