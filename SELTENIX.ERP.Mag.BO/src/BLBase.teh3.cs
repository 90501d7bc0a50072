using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO
{
    public partial class BLBase<T, C>
    {
        /// <summary>Elementy usunięte z listy, do usunięcia z bazy przy jej zapisie.</summary>
        public List<C> GetDeletedList()
        {
            return DeletedList;
        }
    }
}
