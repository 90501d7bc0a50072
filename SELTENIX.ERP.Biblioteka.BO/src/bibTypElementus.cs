using System;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// List of all library element types (the library client caches it by IdTypu).
    /// </summary>
    [Serializable]
    public class bibTypElementus : BLBase<bibTypElementus, bibTypElementu>
    {
        private bibTypElementus()
        { /* require use of factory method */
        }

        public static void BeginGet(EventHandler<DataPortalResult<bibTypElementus>> handlercompleted)
        {
            DataPortal.BeginFetch<bibTypElementus>(handlercompleted);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                RaiseListChangedEvents = false;
                foreach (var row in ctx.bibTypElementus.ToList())
                    Add(DataPortal.FetchChild<bibTypElementu>(row));
                RaiseListChangedEvents = true;
            }
        }
    }
}
