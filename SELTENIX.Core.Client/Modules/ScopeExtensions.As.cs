using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public static partial class ScopeExtensions
    {
        /// <summary>Zakres jako zakres danego rodzaju (null, gdy nim nie jest).</summary>
        public static T As<T>(this Scope scope) where T : Scope
        {
            return scope as T;
        }
    }
}
