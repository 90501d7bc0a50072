using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaDokumentuMagazynowego
	{
		/// <summary>
		/// Największa ilość, jaką pozycja może zrealizować z pozycji zamówienia (rezerwacja albo ilość
		/// pozostała); nie zapisywana.
		/// </summary>
		public decimal IloscMaksymalnaDoRealizacji
		{
			get { return GetProperty(IloscMaksymalnaDoRealizacjiProperty); }
			set { SetProperty(IloscMaksymalnaDoRealizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> IloscMaksymalnaDoRealizacjiProperty = RegisterBusinessProperty<decimal>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<decimal>("IloscMaksymalnaDoRealizacji"));

		/// <summary>Waga brutto jednostki miary pozycji, z której liczy się jej waga brutto; nie zapisywana.</summary>
		public decimal? WagaBruttoJednostki
		{
			get { return GetProperty(WagaBruttoJednostkiProperty); }
			set { SetProperty(WagaBruttoJednostkiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WagaBruttoJednostkiProperty = RegisterBusinessProperty<decimal?>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<decimal?>("WagaBruttoJednostki"));

		/// <summary>Nazwa rodzaju towaru pozycji (słownik rodzajów towaru); nie zapisywana.</summary>
		public string NazwaRodzajuTowaru
		{
			get { return GetProperty(NazwaRodzajuTowaruProperty); }
			set { SetProperty(NazwaRodzajuTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaRodzajuTowaruProperty = RegisterBusinessProperty<string>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<string>("NazwaRodzajuTowaru"));

		/// <summary>Indeks towaru pozycji (kolumna Indeks).</summary>
		public static BusinessPropertyInfo<string> IndeksTowaruProperty
		{
			get { return IndeksProperty; }
		}

		/// <summary>Nazwa stawki VAT wczytana na pozycję przed wczytaniem samej stawki.</summary>
		public static BusinessPropertyInfo<string> NazwaStawkiVatProperty = RegisterBusinessProperty<string>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<string>("NazwaStawkiVat"));
	}
}
