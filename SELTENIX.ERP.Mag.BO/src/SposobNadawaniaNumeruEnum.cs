namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Sposób nadawania numeru dokumentu (wartości lookupa SposobNadawaniaNumeru: 0 automatyczny, 1 ręczny).
	/// Automatyczny: numer nadaje przy zapisie numeracja typu dokumentu (<see cref="Numeracja"/>); ręczny: numer wpisuje
	/// użytkownik. Pozostałe nazwy, pod którymi wołają go dokumenty, są tymi samymi wartościami.
	/// </summary>
	public enum SposobNadawaniaNumeruEnum
	{
		Automatyczny = 0,
		Automatyczne = Automatyczny,
		Automat = Automatyczny,
		/// <summary>Numer nadawany przez serwer przy zapisie (dokument z numerem "&lt;auto&gt;").</summary>
		SposobNadawaniaNumeruRemote = Automatyczny,

		Reczny = 1,
		Recznie = Reczny,
		Reczne = Reczny,
		/// <summary>Nie nadawaj numeru, wpisz ręcznie.</summary>
		NieNadawajWrecz = Reczny,
		/// <summary>Numer wpisany ręcznie, ciągłość numeracji pilnowana przez numerację.</summary>
		RecznieICiagle = Reczny,
	}
}
