namespace SELTENIX.ERP.Mag.BO
{
	public partial class PozycjaRozliczenia
	{
		[System.NonSerialized]
		private bool obliczenie;

		/// <summary>
		/// Zaznaczenie i kwota idą za sobą, jak w oknie wyboru rozrachunków: zaznaczenie rozlicza całe
		/// <see cref="DoRozliczania"/>, odznaczenie zeruje kwotę; kwota wpisana zaznacza (cała), odznacza (zero) albo
		/// daje null (część). <see cref="Pozostalo"/> to co zostaje z pozycji po kwocie rozliczenia.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (obliczenie || (propertyName != RozliczProperty.Name && propertyName != KwotaRozliczeniaProperty.Name))
				return;
			obliczenie = true;
			try
			{
				if (propertyName == RozliczProperty.Name)
				{
					if (Rozlicz.HasValue)
						KwotaRozliczenia = Rozlicz.Value ? DoRozliczania : 0;
				}
				else if (DoRozliczania == KwotaRozliczenia)
					Rozlicz = true;
				else
					Rozlicz = KwotaRozliczenia == 0 ? false : (bool?)null;
				LoadProperty(PozostaloProperty, DoRozliczania - KwotaRozliczenia);
				base.OnPropertyChanged(PozostaloProperty.Name);
			}
			finally
			{
				obliczenie = false;
			}
		}
	}
}
