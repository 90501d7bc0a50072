using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Server-side check of the current user's right to an operation on a business object, run by the
    /// objects' data portal methods inside their transaction: a refusal throws and the change is rolled back.
    /// </summary>
    public static partial class BoServerPermissions
    {
        public const string Create = "Create";
        public const string Update = "Update";

        /// <summary>
        /// The rights source the server installs (the permissions module): answers whether the current
        /// user may run the operation on the object. Until one is installed no right is restricted.
        /// </summary>
        public static Func<object, string, bool> Checker;

        public static void CheckOne(object businessObject, string operation)
        {
            if (Checker != null && !Checker(businessObject, operation))
                throw new System.Security.SecurityException(operation + ": " + businessObject.GetType().Name);
        }
    }
}
