using System.Collections.Generic;

namespace SELTENIX.ERP.Konwertery.SubiektGT
{
    /// <summary>
    /// What the loaders of one conversion share: the price type names by their number (from 1).
    /// </summary>
    public class SubiektHelperSingleton
    {
        public static readonly SubiektHelperSingleton Instance = new SubiektHelperSingleton();

        private readonly Dictionary<int, string> typyCen = new Dictionary<int, string>();

        public Dictionary<int, string> TypyCen
        {
            get { return typyCen; }
        }
    }
}
