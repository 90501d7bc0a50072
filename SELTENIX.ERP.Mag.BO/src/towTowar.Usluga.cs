using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>
		/// Czy towar jest usługą, jak go czyta zapytanie lookupu: rodzaj towaru (kolumna Rodzaj tabeli towTowar)
		/// równy <see cref="RodzajTowaruEnum.Usługa"/> (bit; towar bez rodzaju nie jest usługą).
		/// </summary>
		public static readonly QueryColumnInfo UslugaProperty = new QueryColumnInfo("Usluga", "[dbo].[towTowar]", "IdTowaru",
			"case when {0}Rodzaj = " + (byte)RodzajTowaruEnum.Usługa + " then cast(1 as bit) else cast(0 as bit) end");
	}
}
