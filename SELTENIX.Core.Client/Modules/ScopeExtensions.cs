using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>Rozszerzenia zakresów.</summary>
    public static partial class ScopeExtensions
    {
        /// <summary>Zakres jako zakres jednego obiektu biznesowego (null, gdy nim nie jest).</summary>
        public static SingleBusinessViewScope AsSingleBusinessViewScope(this Scope scope)
        {
            return scope as SingleBusinessViewScope;
        }
    }
}
