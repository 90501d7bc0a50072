using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    /// <summary>
    /// The source's warehouses and which of them are converted; the base warehouse's products win
    /// when an index appears in several warehouses.
    /// </summary>
    public class ParametryWFMagDos
    {
        public ParametryWFMagDos()
        {
            MagazynyFirmy = new List<MagazynWFMagDos>();
        }

        /// <summary>Whether each warehouse keeps its own data, so only one is converted at a time.</summary>
        public bool CzyMagazynyNiezalezne { get; set; }

        public List<MagazynWFMagDos> MagazynyFirmy { get; set; }

        public IEnumerable<MagazynWFMagDos> ZaznaczoneMagazyny
        {
            get { return MagazynyFirmy.Where(m => m.Zaznaczony); }
        }

        public IEnumerable<MagazynWFMagDos> ZaznaczoneMagazynyBezBazowego
        {
            get { return ZaznaczoneMagazyny.Where(m => !m.CzyBazowy); }
        }

        /// <summary>Subfolder of the selected base warehouse (null when none is marked).</summary>
        public string SciezkaDoMagazynuBazowego
        {
            get { return ZaznaczoneMagazyny.Where(m => m.CzyBazowy).Select(m => m.Sciezka).FirstOrDefault(); }
        }
    }
}
