using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
	partial class hanDokumentHandlowyEditorPresenter
	{
		/// <summary>
		/// Pobiera kontrahenta (np. dopisanego właśnie w kartotece) z danymi do dokumentu handlowego i ustawia go
		/// na bieżącym dokumencie jak wybór z podpowiedzi nabywcy; błąd pobrania pokazuje użytkownikowi.
		/// </summary>
		internal void PobierzKontrahenta(konKontrahent kon)
		{
			var dok = DokumentHandlowyCurrent;
			SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);
			konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria(kon.IdKontrahenta), (sender, e) =>
			{
				SELTENIX.ERP.Mag.Client.Cops.Ui.UnFreeze();
				if (e.Error != null)
				{
					e.Error.ShowIt();
					return;
				}
				dok.IdKontrahenta = e.Object.IdKontrahenta;
				UstawKontrahent(dok, e.Object);
			});
		}

		/// <summary>
		/// Krok prezentera po pokazaniu widoku (jak w obsłudze AfterShow z Created): stan poleceń pozycji dokumentu,
		/// np. po zamknięciu okna otwartego nad edytorem.
		/// </summary>
		internal void AfterViewShown()
		{
			EvaluatePozycjeCommands();
		}
	}
}
