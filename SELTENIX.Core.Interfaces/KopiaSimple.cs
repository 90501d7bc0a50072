using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Tells a copy built from a business object (a *Simple class) whether it is being built into a child list of
    /// another copy. Such a copy leaves its owners to the copy that builds it, which sets the back-reference, so a
    /// graph whose objects point back at their owners is copied once instead of without end.
    /// </summary>
    public static class KopiaSimple
    {
        [ThreadStatic]
        private static bool _wLiscie;

        public static bool WLiscie { get { return _wLiscie; } }

        public static T DoListy<T>(Func<T> kopia)
        {
            bool wLiscie = _wLiscie;
            _wLiscie = true;
            try
            {
                return kopia();
            }
            finally
            {
                _wLiscie = wLiscie;
            }
        }
    }
}
