using System;

namespace SELTENIX.Core.Interfaces
{
    public partial class PermissionsBusinessAttribute
    {
        public PermissionsBusinessAttribute() { }

        /// <summary>Uprawnienie <paramref name="actionEnum"/> do obiektów typu <paramref name="boType"/>.</summary>
        public PermissionsBusinessAttribute(Type boType, PermissionBusinessActionEnum actionEnum)
        {
            BoType = boType;
            ActionEnum = actionEnum;
        }
    }
}
