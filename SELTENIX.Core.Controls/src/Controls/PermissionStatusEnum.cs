/*
 * Three distinct permission states: On, ReadOnly and Off. Every other member is an alias equal to
 * On.
 */
namespace SELTENIX.Core.Controls.Controls
{
    public enum PermissionStatusEnum
    {
        On
        ,ReadOnly
        , Off
        , Enabled = On
        , Granted = On
        , Permitted = On
        , None = On
        , ReadWrite = On
        , Writable = On
        , Normal = On
        , NO_SPECIAL_COMMENTS = On
        , Default = On
        , Authorized = On
        , NotSet = On
        , FullAccess = On
        , Full = On
    }
}
