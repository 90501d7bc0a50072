namespace SELTENIX.ERP.Mag.BO
{
	public partial class SemaforCriteria
	{
		/// <summary>
		/// Zakłada semafor sesji na podmiocie (wspPodmiot: kontrahent, pracownik, urząd), gdy nie trzyma go inna
		/// sesja; blokada tej samej sesji jest odnawiana. Gdy podmiot trzyma inna sesja, rzuca wyjątek z jej
		/// użytkownikiem.
		/// </summary>
		internal void ZalozSemaforPodmiotu()
		{
			ZalozSemafor("wspPodmiot", "IdPodmiotu");
		}
	}
}
