using System.ComponentModel;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Jeden moduł kodu (nazwany fragment) w tekście złożonym z modułów.</summary>
    public partial class CodeModule : INotifyPropertyChanged
    {
        private string name;
        private string code;

        public string Name
        {
            get { return name; }
            set { name = value; OnPropertyChanged("Name"); }
        }

        public string Code
        {
            get { return code; }
            set { code = value; OnPropertyChanged("Code"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
