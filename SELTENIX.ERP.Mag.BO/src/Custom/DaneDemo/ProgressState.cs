using System;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Postęp zadania na ekranie postępu: procent wykonania i opis bieżącego kroku (ze statusu zadania sysZadanie).
	/// </summary>
	[Serializable]
	public class ProgressState : INotifyPropertyChanged
	{
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		private int _currentProgressValue;
		/// <summary>Procent wykonania (0-100).</summary>
		public int CurrentProgressValue
		{
			get { return _currentProgressValue; }
			set { _currentProgressValue = value; OnPropertyChanged("CurrentProgressValue"); }
		}

		private string _statusDescription;
		/// <summary>Opis bieżącego kroku zadania.</summary>
		public string StatusDescription
		{
			get { return _statusDescription; }
			set { _statusDescription = value; OnPropertyChanged("StatusDescription"); }
		}

		protected void OnPropertyChanged(string propertyName)
		{
			var h = PropertyChanged;
			if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
