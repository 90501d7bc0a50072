/*
 * Builds one shared permission context key container when the class is first used, chaining AddBos
 * with tagTag.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Tag.BO
{
    public static class PermissionKeys
    {
        public static PermissionContextKeyContainer ginaMagBusinessContexts = new PermissionContextKeyContainer()
            .AddBos<tagTag>();
    }
}
