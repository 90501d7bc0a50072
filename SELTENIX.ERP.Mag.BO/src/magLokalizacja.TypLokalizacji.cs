using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public static class Enums
	{
		/// <summary>Rodzaje lokalizacji magazynowych.</summary>
		public enum TypLokalizacji
		{
			Magazyn = 1,
			CentralnyMagazynSamochodowy = 2
		}
	}

	public partial class magLokalizacja
	{
		/// <summary>
		/// Rodzaj lokalizacji, jak go czyta zapytanie lookupu: tabela magLokalizacja (048) trzyma lokalizacje magazynowe
		/// i nie zapisuje innego rodzaju, więc każda jest <see cref="Enums.TypLokalizacji.Magazyn"/>.
		/// </summary>
		public static readonly QueryColumnInfo TypLokalizacji = new QueryColumnInfo("TypLokalizacji", "[dbo].[magLokalizacja]", "IdLokalizacji",
			"cast(" + (int)Enums.TypLokalizacji.Magazyn + " as int)");
	}
}
