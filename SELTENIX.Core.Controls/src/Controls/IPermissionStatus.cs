/*
 * Contract for objects carrying a readable, writable PermissionStatusEnum value.
 */
namespace SELTENIX.Core.Controls.Controls
{
    public interface IPermissionStatus
    {
        PermissionStatusEnum PermissionStatus { get; set; }
    }
}
