using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Krok po wczytaniu danych demonstracyjnych: odczytuje z bazy dane wczytanej firmy (lokalizacja 1), tak jak
	/// odczyta je potem klient (dane firmy i słownik kategorii klient odświeża po tym kroku); gdy danych firmy brak,
	/// kończy się błędem.
	/// </summary>
	[Serializable]
	public class AfterInsertDemoDataCommand : CommandBase
	{
		protected override void DataPortal_Execute()
		{
			DaneFirmyController.ReadDaneFirmySync();
		}
	}
}
