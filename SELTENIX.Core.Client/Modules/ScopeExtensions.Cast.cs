using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public static partial class ScopeExtensions
    {
        /// <summary>Zakres jako zakres podanego rodzaju (wyjątek rzutowania, gdy nim nie jest).</summary>
        public static T Cast<T>(this Scope scope) where T : Scope
        {
            return (T)scope;
        }
    }
}
