namespace SELTENIX.ERP.Sta.BO
{
    public partial class staStatus
    {
        private string rola;

        /// <summary>
        /// The role shown in the statuses grid: the name of the status code (KodStatusu) until the
        /// role is picked again in the grid, which sets it.
        /// </summary>
        public string Rola
        {
            get
            {
                if (rola != null) return rola;
                switch (KodStatusu)
                {
                    case "1": return lkNieZrealizowane.Localize();
                    case "2": return lkCzesciowoZrealizowane.Localize();
                    case "3": return lkZrealizowane.Localize();
                    case "4": return lkAnulowane.Localize();
                    default: return lkNieSprecyzowana.Localize();
                }
            }
            set { rola = value; }
        }
    }
}
