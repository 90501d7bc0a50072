using System.Collections.Generic;
using System.ComponentModel;

namespace SELTENIX.ERP.PDC.BO
{
    /// <summary>
    /// What the send-goods dialog sends: the collector, the goods chosen and whether their sale
    /// price (of a price type) and stock (of a warehouse) go with them.
    /// </summary>
    public class WyslijTowaryNaKolektor : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void Changed(string name)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        private int idKolektora;
        public int IdKolektora
        {
            get { return idKolektora; }
            set { idKolektora = value; Changed("IdKolektora"); }
        }

        private List<long> idWybranychTowarow;
        public List<long> IdWybranychTowarow
        {
            get { return idWybranychTowarow; }
            set { idWybranychTowarow = value; Changed("IdWybranychTowarow"); Changed("IloscWybranychTowarow"); }
        }

        /// <summary>How many goods are chosen.</summary>
        public int IloscWybranychTowarow
        {
            get { return idWybranychTowarow == null ? 0 : idWybranychTowarow.Count; }
        }

        private bool czyWyslacCeneSprzedazy;
        public bool CzyWyslacCeneSprzedazy
        {
            get { return czyWyslacCeneSprzedazy; }
            set { czyWyslacCeneSprzedazy = value; Changed("CzyWyslacCeneSprzedazy"); }
        }

        private int idTypuCeny;
        public int IdTypuCeny
        {
            get { return idTypuCeny; }
            set { idTypuCeny = value; Changed("IdTypuCeny"); }
        }

        private bool czyWysylacStany;
        public bool CzyWysylacStany
        {
            get { return czyWysylacStany; }
            set { czyWysylacStany = value; Changed("CzyWysylacStany"); }
        }

        private long idMagazynu;
        public long IdMagazynu
        {
            get { return idMagazynu; }
            set { idMagazynu = value; Changed("IdMagazynu"); }
        }
    }
}
