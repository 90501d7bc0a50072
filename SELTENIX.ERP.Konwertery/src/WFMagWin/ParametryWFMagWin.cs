using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    /// <summary>
    /// The source company and its warehouses chosen for conversion; the base warehouse's products
    /// are read first.
    /// </summary>
    public class ParametryWFMagWin
    {
        public ParametryWFMagWin()
        {
            MagazynyFirmy = new List<MagazynWFMagWin>();
        }

        public int IdFirmy { get; set; }

        public List<MagazynWFMagWin> MagazynyFirmy { get; set; }

        public List<MagazynWFMagWin> MagazynyZaznaczone
        {
            get { return MagazynyFirmy.Where(m => m.Zaznaczony).ToList(); }
        }

        /// <summary>Id of the selected base warehouse (0 when none is marked).</summary>
        public int IdMagazynuBazowego
        {
            get { return MagazynyZaznaczone.Where(m => m.CzyBazowy).Select(m => m.Id).FirstOrDefault(); }
        }

        /// <summary>Ids of the selected warehouses, comma separated, for an IN list.</summary>
        public string MagazynyZaznaczoneWhereClause
        {
            get { return string.Join(",", MagazynyZaznaczone.Select(m => m.Id)); }
        }

        public string MagazynyZaznaczoneBezBazowegoWhereClause
        {
            get { return string.Join(",", MagazynyZaznaczone.Where(m => !m.CzyBazowy).Select(m => m.Id)); }
        }
    }
}
