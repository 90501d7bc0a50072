using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>Rodzaj towaru pozycji (kolumna RodzajTowaru), jak RodzajTowaruEnum.</summary>
		public enum EnumRodzajTowaru : byte
		{
			Towar = RodzajTowaruEnum.Towar,
			Usługa = RodzajTowaruEnum.Usługa,
			Produkt = RodzajTowaruEnum.Produkt,
			Kompozycja = RodzajTowaruEnum.Kompozycja
		}

		/// <summary>Metoda wydawania towaru pozycji (kolumna IdMetodyWydawaniaTowaru), jak MetodaWydawaniaTowaruEnum.</summary>
		public enum EnumMetodaWydawaniaTowaru
		{
			FIFO = MetodaWydawaniaTowaruEnum.FifoOparta,
			LIFO = MetodaWydawaniaTowaruEnum.LifoOparta,
			NowaPartia = MetodaWydawaniaTowaruEnum.NowaPartia,
			WskazanaPartia = MetodaWydawaniaTowaruEnum.WskazanaPartia
		}

		/// <summary>Pozycja dokumentu magazynowego, z której powstała ta pozycja (faktura do WZ); nie zapisywana.</summary>
		public long? IdPozycjiDokumentuMagazynowego
		{
			get { return GetProperty<long?>(IdPozycjiDokumentuMagazynowegoProperty); }
			set { SetProperty<long?>(IdPozycjiDokumentuMagazynowegoProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdPozycjiDokumentuMagazynowegoProperty = RegisterBusinessProperty<long?>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<long?>("IdPozycjiDokumentuMagazynowego"));

		/// <summary>Koszt (wartość zakupu netto) pozycji wyliczony z partii; nie zapisywany.</summary>
		public decimal? Koszt
		{
			get { return GetProperty<decimal?>(KosztProperty); }
			set { SetProperty<decimal?>(KosztProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KosztProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<decimal?>("Koszt"));

		/// <summary>Koszt brutto (wartość zakupu brutto) pozycji wyliczony z partii; nie zapisywany.</summary>
		public decimal? KosztBrutto
		{
			get { return GetProperty<decimal?>(KosztBruttoProperty); }
			set { SetProperty<decimal?>(KosztBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KosztBruttoProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<decimal?>("KosztBrutto"));
	}
}
