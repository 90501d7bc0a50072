using System.ComponentModel;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    /// <summary>
    /// Dane okna rabatu dokumentu: kwota do zapłaty dokumentu bez rabatu i rabat, który użytkownik nadaje.
    /// </summary>
    public class RabatDokumentu : INotifyPropertyChanged
    {
        private decimal _DoZaplatyDokumentu;
        private decimal _Rabat;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Kwota do zapłaty dokumentu.</summary>
        public decimal DoZaplatyDokumentu
        {
            get { return _DoZaplatyDokumentu; }
            set { _DoZaplatyDokumentu = value; OnPropertyChanged("DoZaplatyDokumentu"); }
        }

        /// <summary>Rabat dokumentu.</summary>
        public decimal Rabat
        {
            get { return _Rabat; }
            set { _Rabat = value; OnPropertyChanged("Rabat"); }
        }

        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
