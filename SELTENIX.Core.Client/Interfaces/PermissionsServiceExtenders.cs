using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class PermissionsServiceExtenders
    {
        /// <summary>Warunek praw akcji dla wierszy typu (kolumna uid) jako "in", bez właściwości kontekstu i kolumn ZD.</summary>
        public static IQueryItem GetPermissionsQueryItem(this IPermissionsService permissions, string typeName, string queryUidColumnName, string actionName)
        {
            return permissions.GetPermissionsQueryItem(typeName, queryUidColumnName, actionName, null, true, false);
        }
    }
}
