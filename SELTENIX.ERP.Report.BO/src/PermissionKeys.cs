/*
 * Holds one shared permission context key container, built from an empty type array, so it
 * registers no types.
 */
using SELTENIX.Core.Interfaces;
using System;


namespace SELTENIX.ERP.Report.BO
{
    public static class PermissionKeys
    {
		public static SELTENIX.Core.Interfaces.PermissionContextKeyContainer ginaMagBusinessContexts = new SELTENIX.Core.Interfaces.PermissionContextKeyContainer(new Type[]{
        });
    }
}
