namespace SELTENIX.ERP.Synchro.BO
{
    /// <summary>
    /// Połączenie modułu synchronizacji: dane czyta z bazy modułu Mag.
    /// </summary>
    internal static class ConstantsBusinessEntities
    {
        public static string ConnectionString
        {
            get { return SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities.ConnectionString; }
        }
    }
}
