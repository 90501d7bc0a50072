using System;
using System.ComponentModel;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Postęp zadania pokazywany w oknie postępu (wiązany: AktualnaWartosc, Status): zakres
    /// wartości, zadanie do uruchomienia po pokazaniu okna, przerwanie przez użytkownika i
    /// zakończenie. Zadanie serwerowe wskazuje <see cref="IdZadania"/>.
    /// </summary>
    public partial class Podstep : INotifyPropertyChanged
    {
        public Guid IdZadania { get; set; }

        public int MinimalnaWartosc { get; set; }

        public int MaximalnaWartosc { get; set; }

        private int aktualnaWartosc;
        public int AktualnaWartosc
        {
            get { return aktualnaWartosc; }
            set { aktualnaWartosc = value; OnPropertyChanged("AktualnaWartosc"); }
        }

        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; OnPropertyChanged("Status"); }
        }

        /// <summary>Zadanie uruchamiane przez okno postępu.</summary>
        public Action ZadanieDoUruchomienia { get; set; }

        /// <summary>Użytkownik przerwał zadanie; zadanie sprawdza to przed kolejnym krokiem.</summary>
        public bool CzyPrzerwane { get; private set; }

        public void Przerwij()
        {
            CzyPrzerwane = true;
        }

        /// <summary>Zgłaszane, gdy zadanie się skończyło (okno postępu się wtedy zamyka).</summary>
        public event EventHandler Zakonczone;

        public void OnZakonczone()
        {
            if (Zakonczone != null) Zakonczone(this, EventArgs.Empty);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
