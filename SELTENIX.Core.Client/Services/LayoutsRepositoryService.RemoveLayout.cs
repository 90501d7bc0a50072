using System;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface ILayoutsRepositoryService
    {
        /// <summary>
        /// Usuwa układy użytkownika modułu dla konfiguracji; nazwa zakończona "*" obejmuje wszystkie
        /// konfiguracje o tym początku.
        /// </summary>
        void BeginRemoveUserLayout(string moduleName, string configurationName, AsyncHandler finished);
    }

    public partial class LayoutsRepositoryService
    {
        public void BeginRemoveUserLayout(string moduleName, string configurationName, AsyncHandler finished)
        {
            var pattern = configurationName ?? "";
            var isPrefix = pattern.EndsWith("*");
            if (isPrefix) pattern = pattern.Substring(0, pattern.Length - 1);
            lock (resources)
            {
                foreach (var key in resources.Keys.ToList())
                {
                    var parts = key.Split('|');
                    if (parts[0] != moduleName) continue;
                    if (isPrefix ? parts[1].StartsWith(pattern, StringComparison.Ordinal) : parts[1] == pattern)
                        resources.Remove(key);
                }
            }
            if (finished != null) finished(this, AsyncArgs.Empty);
        }
    }
}
