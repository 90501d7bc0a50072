namespace SELTENIX.Core.Interfaces
{
    public static partial class Extenders
    {
        /// <summary>Pokazuje błąd wyniku (<see cref="Process"/>), jeśli jest; true, gdy był błąd.</summary>
        public static bool WhenErrorThenShow(AsyncArgs e)
        {
            if (e.Error == null) return false;
            e.Process();
            return true;
        }
    }
}
