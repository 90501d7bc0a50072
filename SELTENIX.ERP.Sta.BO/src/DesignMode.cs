namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// Set while a designer hosts the module's objects: their data portal reads then load nothing.
    /// </summary>
    internal static class DesignMode
    {
        public static bool stop;
    }
}
