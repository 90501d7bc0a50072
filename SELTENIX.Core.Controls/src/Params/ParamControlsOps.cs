/*
 * Holds one process-wide IParamValueCollectionManager type; the type is null until
 * RegisterDefaultValueManagerType<T> stores typeof(T), and each later call replaces it.
 */
using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Params
{
    public static class ParamControlsOps
    {
        public static Type DefaultValueManagerType
        {
            get;
            private set;
        }

        public static void RegisterDefaultValueManagerType<T>()
            where T : IParamValueCollectionManager
        {
            DefaultValueManagerType = typeof(T);
        }
    }
}
